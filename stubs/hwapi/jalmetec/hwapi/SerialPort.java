// Stand-in for the board library's serial port: the device file is opened for reading and writing
// under the board's root, the folder that JALMETEC_ROOT names (unset: /). The line settings are
// taken as they are; the device on the other end (stubs/rs485_device.py) is not timed by them.
package jalmetec.hwapi;

import java.io.File;
import java.io.FileInputStream;
import java.io.FileOutputStream;
import java.io.IOException;
import java.io.InputStream;
import java.io.OutputStream;
import java.nio.charset.StandardCharsets;

public class SerialPort {
    private final FileInputStream in;
    private final FileOutputStream out;

    public SerialPort(File device, int baudRate, int dataBits, int stopBits) throws IOException {
        this(device, baudRate, dataBits, stopBits, 0);
    }

    public SerialPort(File device, int baudRate, int dataBits, int stopBits, int parity) throws IOException {
        this(device, baudRate, dataBits, stopBits, parity, false, false);
    }

    public SerialPort(File device, int baudRate, int dataBits, int stopBits, int parity, boolean rs485,
            boolean rs485LocalLoopback) throws IOException {
        String root = System.getenv("JALMETEC_ROOT");
        File file = root == null || root.isEmpty() ? device : new File(root, device.getPath());
        in = new FileInputStream(file);   // first, so that a missing device is not created
        out = new FileOutputStream(file);
    }

    public InputStream getInputStream() {
        return in;
    }

    public OutputStream getOutputStream() {
        return out;
    }

    public void WriteString(String text) throws IOException {
        out.write(text.getBytes(StandardCharsets.ISO_8859_1));
    }

    public void Close() throws IOException {
        in.close();
        out.close();
    }
}
