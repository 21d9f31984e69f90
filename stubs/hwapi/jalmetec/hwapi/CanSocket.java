// Stand-in for the board library's SocketCAN sockets: an in-memory bus per interface (can0 and
// can1). A frame sent goes to every other socket bound to its interface or to all interfaces,
// and back to its sender only with both loopback and own-messages modes on.
package jalmetec.hwapi;

import java.io.Closeable;
import java.io.IOException;
import java.util.List;
import java.util.concurrent.CopyOnWriteArrayList;
import java.util.concurrent.LinkedBlockingQueue;

public final class CanSocket implements Closeable {
    public static final int CAN_MTU = 16;
    public static final int CAN_FD_MTU = 72;

    private static final List<String> INTERFACES = List.of("can0", "can1");

    /** Interface index 0: a socket bound to it receives from every interface. */
    public static final CanInterface CAN_ALL_INTERFACES = new CanInterface(0, null);

    private static final List<CanSocket> bound = new CopyOnWriteArrayList<>();

    public enum Mode { RAW, BCM }

    private final Mode mode;
    private final LinkedBlockingQueue<CanFrame> received = new LinkedBlockingQueue<>();
    private volatile int boundIndex = -1;
    private volatile boolean loopback = true, recvOwnMsgs = false;

    public CanSocket(Mode mode) {
        this.mode = mode;
    }

    private static int indexOf(String ifName) throws IOException {
        int index = INTERFACES.indexOf(ifName);
        if (index < 0)
            throw new IOException("No such CAN interface: " + ifName);
        return index + 1;
    }

    public void bind(CanInterface canInterface) {
        boundIndex = canInterface.index;
        if (!bound.contains(this))
            bound.add(this);
    }

    public int send(CanFrame frame) {
        int index = frame.canInterface.index != 0 ? frame.canInterface.index : boundIndex;
        CanFrame arrived = new CanFrame(new CanInterface(index, INTERFACES.get(index - 1)), new CanId(frame.canId.id), frame.data);
        for (CanSocket socket : bound)
            if ((socket != this || loopback && recvOwnMsgs) && (socket.boundIndex == 0 || socket.boundIndex == index))
                socket.received.add(arrived);
        return CAN_MTU;
    }

    public CanFrame recv() throws InterruptedException {
        return received.take();
    }

    public int getMtu(String ifName) throws IOException {
        indexOf(ifName);
        return CAN_MTU;
    }

    public boolean getLoopbackMode() {
        return loopback;
    }

    public void setLoopbackMode(boolean on) {
        loopback = on;
    }

    public boolean getRecvOwnMsgsMode() {
        return recvOwnMsgs;
    }

    public void setRecvOwnMsgsMode(boolean on) {
        recvOwnMsgs = on;
    }

    @Override
    public void close() {
        bound.remove(this);
    }

    public static final class CanInterface implements Cloneable {
        private final int index;
        private final String ifName;

        private CanInterface(int index, String ifName) {
            this.index = index;
            this.ifName = ifName;
        }

        public CanInterface(CanSocket socket, String ifName) throws IOException {
            this(indexOf(ifName), ifName);
        }

        public String getIfName() {
            return ifName;
        }

        public int getInterfaceIndex() {
            return index;
        }

        /** The name that the index stands for. */
        public String resolveIfName(CanSocket socket) throws IOException {
            if (index < 1 || index > INTERFACES.size())
                throw new IOException("No CAN interface has index " + index);
            return INTERFACES.get(index - 1);
        }
    }

    public static final class CanId implements Cloneable {
        public enum StatusBits {
            EFFSFF(0x80000000), RTR(0x40000000), ERR(0x20000000);

            private final int mask;

            StatusBits(int mask) {
                this.mask = mask;
            }
        }

        private static final int SFF_MASK = 0x000007FF, EFF_MASK = 0x1FFFFFFF, ERR_MASK = 0x1FFFFFFF;

        private int id;

        public CanId(int id) {
            this.id = id;
        }

        public int getCanId_SFF() {
            return id & SFF_MASK;
        }

        public int getCanId_EFF() {
            return id & EFF_MASK;
        }

        public int getCanId_ERR() {
            return id & ERR_MASK;
        }

        private boolean isSet(StatusBits bit) {
            return (id & bit.mask) != 0;
        }

        private CanId set(StatusBits bit, boolean on) {
            id = on ? id | bit.mask : id & ~bit.mask;
            return this;
        }

        public boolean isSetEFFSFF() { return isSet(StatusBits.EFFSFF); }
        public boolean isSetRTR() { return isSet(StatusBits.RTR); }
        public boolean isSetERR() { return isSet(StatusBits.ERR); }
        public CanId setEFFSFF() { return set(StatusBits.EFFSFF, true); }
        public CanId setRTR() { return set(StatusBits.RTR, true); }
        public CanId setERR() { return set(StatusBits.ERR, true); }
        public CanId clearEFFSFF() { return set(StatusBits.EFFSFF, false); }
        public CanId clearRTR() { return set(StatusBits.RTR, false); }
        public CanId clearERR() { return set(StatusBits.ERR, false); }
    }

    public static final class CanFrame implements Cloneable {
        private final CanInterface canInterface;
        private final CanId canId;
        private final byte[] data;

        public CanFrame(CanInterface canInterface, CanId canId, byte[] data) {
            if (data.length > 8)
                throw new IllegalArgumentException("A CAN frame holds at most 8 data bytes, not " + data.length);
            this.canInterface = canInterface;
            this.canId = canId;
            this.data = data.clone();
        }

        public CanId getCanId() {
            return canId;
        }

        public CanInterface getCanInterfacae() {
            return canInterface;
        }

        public byte[] getData() {
            return data.clone();
        }
    }
}
