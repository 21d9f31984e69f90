// Stand-in for the board library's PWM: a channel's period and duty cycle in nanoseconds,
// disabled at start. As Linux does, a duty cycle above the period is refused.
package jalmetec.hwapi;

public class PWM {
    private int period, dutyCycle;
    private boolean enabled;

    public PWM(int chip, int channel) {
    }

    private void set(int newPeriod, int newDutyCycle) {
        if (newDutyCycle > newPeriod)
            throw new IllegalArgumentException("PWM duty cycle " + newDutyCycle + " ns is above the period " + newPeriod + " ns");
        period = newPeriod;
        dutyCycle = newDutyCycle;
    }

    public synchronized void SetPWMPeriod(int ns) {
        set(ns, dutyCycle);
    }

    public synchronized void SetPWMDutyCycle(int ns) {
        set(period, ns);
    }

    public synchronized int ReadPWMPeriod() {
        return period;
    }

    public synchronized int ReadPWMDutyCycle() {
        return dutyCycle;
    }

    public synchronized void EnablePWM(boolean enable) {
        enabled = enable;
    }

    public synchronized boolean IsPWMEnabled() {
        return enabled;
    }
}
