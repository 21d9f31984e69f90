// Stand-in for the board library's SPI: MISO is wired to MOSI, so a transaction reads back what
// it sends.
package jalmetec.hwapi;

import java.io.File;

public class SPI {
    private boolean closed;

    public SPI(File device, byte mode, byte bitsPerWord, int speedHz) {
        if (mode < 0 || mode > 3)
            throw new IllegalArgumentException("SPI mode " + mode + " is not 0 to 3");
    }

    public byte[] Transaction(byte[] data) {
        if (closed)
            throw new IllegalStateException("SPI device closed");
        return data.clone();
    }

    public void Close() {
        closed = true;
    }
}
