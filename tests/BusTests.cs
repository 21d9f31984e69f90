/*
 * Checks the bus bindings against the board's device files: I2C register writes and reads, both
 * with and without a register argument, then use after Close; an SPI transaction whose wiring
 * echoes what is sent; and PWM settings read back.
 */
using Jalmetec.Hwapi;
using Java.Interop;
using Xunit;

namespace Tests
{
	public class I2CTests
	{
		[Fact]
		public void RegistersAreWrittenAndReadBack ()
		{
			var bus = new I2C (new Java.IO.File ("/dev/i2c-1"));
			// -91 is the signed byte 0xA5, because -91 + 256 = 165.
			bus.WriteByte (0x50, 0x10, -91);
			Assert.Equal (-91, bus.ReadByte (0x50, 0x10));

			bus.BufferedWrite (0x50, 0x20, new byte[] { 1, 2, 3 });
			Assert.Equal (new byte[] { 1, 2, 3 }, bus.BufferedRead (0x50, 0x20, 3));

			// Without a register, a write's first byte sets the register pointer and a read goes on from it.
			bus.BufferedWrite (0x50, new byte[] { 0x30, 7, 8 });
			// Only the first byte (0x30) is sent, so the pointer moves back to 0x30 and 7 is not
			// overwritten; the 2-byte read then gives 7 and 8.
			bus.BufferedWrite (0x50, new byte[] { 0x30, 9 }, 1);
			Assert.Equal (new byte[] { 7, 8 }, bus.BufferedRead (0x50, 2));

			bus.Close ();
			Assert.Throws<JavaException> (() => bus.ReadByte (0x50, 0x10));
		}
	}

	public class SpiTests
	{
		[Fact]
		public void ATransactionReadsBackWhatTheWiringReturns ()
		{
			var spi = new SPI (new Java.IO.File ("/dev/spidev0.0"), 0, 8, 1000000);
			byte[] sent = { 0x9F, 0, 0 };
			// The wiring returns every byte that is sent, so the reply equals the request.
			Assert.Equal (sent, spi.Transaction (sent));
			spi.Close ();
		}
	}

	public class PwmTests
	{
		[Fact]
		public void PeriodDutyAndEnableAreReadBack ()
		{
			var pwm = new PWM (0, 1);
			// A new PWM starts disabled.
			Assert.False (pwm.IsPWMEnabled);
			pwm.SetPWMPeriod (1000000);
			pwm.SetPWMDutyCycle (250000);
			pwm.EnablePWM (true);
			Assert.Equal (1000000, pwm.ReadPWMPeriod ());
			Assert.Equal (250000, pwm.ReadPWMDutyCycle ());
			Assert.True (pwm.IsPWMEnabled);
		}
	}
}
