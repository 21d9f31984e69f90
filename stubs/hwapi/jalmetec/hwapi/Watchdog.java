// Stand-in for the board's watchdog. Had an enabled watchdog been left unrefreshed past its
// timeout, the board would have reset: from then on the last reset source is WD, else POR.
package jalmetec.hwapi;

public class Watchdog {
    private static boolean enabled, expired;
    private static long timeoutNanos, refreshedAt;

    private static void checkExpiry() {
        if (enabled && System.nanoTime() - refreshedAt > timeoutNanos)
            expired = true;
    }

    public void EnableWatchdog(byte timeoutSeconds) {
        synchronized (Watchdog.class) {
            checkExpiry();
            enabled = true;
            timeoutNanos = timeoutSeconds * 1_000_000_000L;
            refreshedAt = System.nanoTime();
        }
    }

    public void RefreshWatchdog() {
        synchronized (Watchdog.class) {
            checkExpiry();
            refreshedAt = System.nanoTime();
        }
    }

    public void DisableWatchdog() {
        synchronized (Watchdog.class) {
            checkExpiry();
            enabled = false;
        }
    }

    public SystemResetSource getLastResetSource() {
        synchronized (Watchdog.class) {
            checkExpiry();
            return expired ? SystemResetSource.SYSTEM_RESET_SOURCE_WD : SystemResetSource.SYSTEM_RESET_SOURCE_POR;
        }
    }
}
