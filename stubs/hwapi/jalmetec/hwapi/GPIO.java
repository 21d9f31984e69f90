// Stand-in for the board library's GPIO: physical pins are kept in memory, each with a direction
// and a level, and a logical pin is mapped to a physical one by the table of the board's
// hardware configuration.
package jalmetec.hwapi;

import java.io.IOException;
import java.util.HashMap;
import java.util.Map;

public class GPIO {
    public enum GPIODirection { INPUT, OUTPUT }

    public abstract static class GPIOLogicalToPhysical {
        public abstract int getPhysicalGPIO(GPIODefinitions gpio);
    }

    /** Physical numbers in the order of GPIODefinitions. */
    private static final class PinTable extends GPIOLogicalToPhysical {
        private final int[] pins;

        PinTable(int... pins) {
            this.pins = pins;
        }

        @Override
        public int getPhysicalGPIO(GPIODefinitions gpio) {
            return pins[gpio.ordinal()];
        }
    }

    private static final GPIOLogicalToPhysical TM1_HB5 =
            new PinTable(160, 161, 162, 163, 164, 165, 166, 167, 168, 169, 170, 171, 117, 118);
    private static final GPIOLogicalToPhysical TM1_TV1 =
            new PinTable(192, 193, 194, 195, 196, 197, 198, 199, 200, 201, 202, 203, 121, 122);

    private static final class Pin {
        GPIODirection direction = GPIODirection.INPUT;
        int level;
    }

    private static final Map<Integer, Pin> pins = new HashMap<>();

    private final int physicalGPIO;

    public GPIO(int physicalGPIO) {
        this.physicalGPIO = physicalGPIO;
    }

    public GPIO(GPIODefinitions gpio) {
        this(logicalToPhysical().getPhysicalGPIO(gpio));
    }

    private static GPIOLogicalToPhysical logicalToPhysical() {
        return SysInfo.getHardwareConfiguration() == HardwareConfiguration.JALMETEC_TM1_TV1 ? TM1_TV1 : TM1_HB5;
    }

    private Pin pin() {
        return pins.computeIfAbsent(physicalGPIO, n -> new Pin());
    }

    public int getPhysicalGPIO() {
        return physicalGPIO;
    }

    public void InitialiseGPIO(GPIODirection direction) {
        SetDirection(direction);
    }

    public void SetDirection(GPIODirection direction) {
        synchronized (pins) {
            pin().direction = direction;
        }
    }

    public void SetOutput(int value) throws IOException {
        synchronized (pins) {
            Pin pin = pin();
            if (pin.direction != GPIODirection.OUTPUT)
                throw new IOException("GPIO " + physicalGPIO + " is an input: its value can't be written");
            pin.level = value != 0 ? 1 : 0;
        }
    }

    public int ReadInput() {
        synchronized (pins) {
            return pin().level;
        }
    }

    /** Releases the pin, which goes back to an input. */
    public void CloseGPIO() {
        SetDirection(GPIODirection.INPUT);
    }
}
