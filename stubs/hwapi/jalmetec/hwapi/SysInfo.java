// Stand-in for the board library's system information: the versions are this stand-in's own, and
// the hardware configuration is kept in memory for the process, TM1_HB5 at start.
package jalmetec.hwapi;

public class SysInfo {
    private static final int API_VERSION_MAJOR = 1, API_VERSION_MINOR = 2;
    private static final int LIBRARY_VERSION_MAJOR = 1, LIBRARY_VERSION_MINOR = 0;

    private static HardwareConfiguration hardwareConfiguration = HardwareConfiguration.JALMETEC_TM1_HB5;

    public class Version {
        public int VersionMajor;
        public int VersionMinor;
    }

    private Version version(int major, int minor) {
        Version version = new Version();
        version.VersionMajor = major;
        version.VersionMinor = minor;
        return version;
    }

    public Version getAPIVersionInfo() {
        return version(API_VERSION_MAJOR, API_VERSION_MINOR);
    }

    public Version getLibraryVersionInfo() {
        return version(LIBRARY_VERSION_MAJOR, LIBRARY_VERSION_MINOR);
    }

    public static synchronized HardwareConfiguration getHardwareConfiguration() {
        return hardwareConfiguration;
    }

    public static synchronized void setHardwareConfiguration(HardwareConfiguration configuration) {
        hardwareConfiguration = configuration;
    }
}
