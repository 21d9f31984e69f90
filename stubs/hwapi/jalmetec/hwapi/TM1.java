// Stand-in for the board library's TM1 UART settings, kept in memory for ttymxc1 and ttymxc2.
package jalmetec.hwapi;

public class TM1 {
    private static final class Uart {
        boolean dma;
        int fifoThreshold;
        int rs485TxenGpio;
    }

    private static final Uart ttymxc1 = new Uart(), ttymxc2 = new Uart();

    private static synchronized void setFifoThreshold(Uart uart, int threshold) {
        if (threshold < 1 || threshold > 32)
            throw new IllegalArgumentException("UART FIFO threshold " + threshold + " is not 1 to 32");
        uart.fifoThreshold = threshold;
    }

    public static synchronized void EnableUARTDMA_ttymxc1(boolean enable) {
        ttymxc1.dma = enable;
    }

    public static synchronized void EnableUARTDMA_ttymxc2(boolean enable) {
        ttymxc2.dma = enable;
    }

    public static void SetUARTFIFOThreshold_ttymxc1(int threshold) {
        setFifoThreshold(ttymxc1, threshold);
    }

    public static void SetUARTFIFOThreshold_ttymxc2(int threshold) {
        setFifoThreshold(ttymxc2, threshold);
    }

    public static synchronized void SetUARTRS485TXENGPIO_ttymxc1(int gpio) {
        ttymxc1.rs485TxenGpio = gpio;
    }

    public static synchronized void SetUARTRS485TXENGPIO_ttymxc2(int gpio) {
        ttymxc2.rs485TxenGpio = gpio;
    }
}
