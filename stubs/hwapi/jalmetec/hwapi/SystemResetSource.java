// Stand-in for the board library's reset sources.
package jalmetec.hwapi;

public enum SystemResetSource {
    SYSTEM_RESET_SOURCE_POR, SYSTEM_RESET_SOURCE_WD, SYSTEM_RESET_SOURCE_UNKNOWN
}
