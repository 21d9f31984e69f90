// Stand-in for the board library's system information: the hardware configuration is kept in
// memory for the process, TM1_HB5 at start.
package jalmetec.hwapi;

public class SysInfo {
    private static HardwareConfiguration hardwareConfiguration = HardwareConfiguration.JALMETEC_TM1_HB5;

    public static synchronized HardwareConfiguration getHardwareConfiguration() {
        return hardwareConfiguration;
    }

    public static synchronized void setHardwareConfiguration(HardwareConfiguration configuration) {
        hardwareConfiguration = configuration;
    }
}
