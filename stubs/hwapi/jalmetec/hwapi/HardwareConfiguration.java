// Stand-in for the board library's hardware configurations.
package jalmetec.hwapi;

public enum HardwareConfiguration {
    JALMETEC_TM1_HB5, JALMETEC_TM1_TV1
}
