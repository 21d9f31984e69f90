// Stand-in for the board library's logical GPIO names.
package jalmetec.hwapi;

public enum GPIODefinitions {
    GPIO_0, GPIO_1, GPIO_2, GPIO_3, GPIO_4, GPIO_5, GPIO_6, GPIO_7, GPIO_8, GPIO_9, GPIO_10, GPIO_11,
    GPIO_422_485_TXEN, GPIO_USER_LED
}
