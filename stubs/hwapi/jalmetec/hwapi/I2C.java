// Stand-in for the board library's I2C: each bus holds, for every 7-bit address, a device with
// 256 byte registers and a register pointer. A write's first byte sets the pointer; reads and
// writes go on from it.
package jalmetec.hwapi;

import java.io.File;
import java.io.IOException;
import java.util.HashMap;
import java.util.Map;

public class I2C {
    private static final class Device {
        final byte[] registers = new byte[256];
        int pointer;
    }

    private static final Map<String, Device[]> buses = new HashMap<>();

    private final Device[] devices;
    private boolean closed;

    public I2C(File bus) {
        synchronized (buses) {
            devices = buses.computeIfAbsent(bus.getPath(), path -> new Device[128]);
        }
    }

    private Device device(byte address) throws IOException {
        if (closed)
            throw new IOException("I2C bus closed");
        if (address < 0)
            throw new IOException("I2C address 0x" + Integer.toHexString(address & 0xFF) + ": no acknowledge");
        synchronized (buses) {
            if (devices[address] == null)
                devices[address] = new Device();
            return devices[address];
        }
    }

    private static byte[] read(Device device, int count) {
        byte[] data = new byte[count];
        for (int i = 0; i < count; i++) {
            data[i] = device.registers[device.pointer];
            device.pointer = (device.pointer + 1) & 0xFF;
        }
        return data;
    }

    private static void write(Device device, byte[] data, int from, int to) {
        for (int i = from; i < to; i++) {
            device.registers[device.pointer] = data[i];
            device.pointer = (device.pointer + 1) & 0xFF;
        }
    }

    public byte ReadByte(byte address, byte register) throws IOException {
        return BufferedRead(address, register, (byte) 1)[0];
    }

    public void WriteByte(byte address, byte register, byte value) throws IOException {
        BufferedWrite(address, new byte[] { register, value });
    }

    /** Reads from the register pointer. */
    public byte[] BufferedRead(byte address, byte count) throws IOException {
        Device device = device(address);
        synchronized (device) {
            return read(device, count & 0xFF);
        }
    }

    public byte[] BufferedRead(byte address, byte register, byte count) throws IOException {
        Device device = device(address);
        synchronized (device) {
            device.pointer = register & 0xFF;
            return read(device, count & 0xFF);
        }
    }

    public void BufferedWrite(byte address, byte register, byte[] data) throws IOException {
        Device device = device(address);
        synchronized (device) {
            device.pointer = register & 0xFF;
            write(device, data, 0, data.length);
        }
    }

    /** The first byte sets the register pointer, the rest are written from there. */
    public void BufferedWrite(byte address, byte[] data) throws IOException {
        BufferedWrite(address, data, data.length);
    }

    public void BufferedWrite(byte address, byte[] data, int length) throws IOException {
        Device device = device(address);
        synchronized (device) {
            if (length > 0)
                device.pointer = data[0] & 0xFF;
            write(device, data, 1, length);
        }
    }

    public void Close() {
        closed = true;
    }
}
