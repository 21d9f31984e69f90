/*
 * Drives GPIO pins through the bindings. A pin opened by its definition and the same pin opened by
 * its physical number see each other's output. The physical number depends on the static hardware
 * configuration, which each test puts back to JalmetecTm1Hb5. Driving an input fails with the Java
 * IOException text.
 */
using Jalmetec.Hwapi;
using Java.Interop;
using Xunit;

// The board's state (pins, hardware configuration, watchdog, serial line) is one for the process.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Tests
{
	public class GpioTests
	{
		[Fact]
		public void PinsOpenedByDefinitionAndByNumberAreDrivenAndReadBack ()
		{
			var led = new GPIO (GPIODefinitions.GpioUserLed);
			led.InitialiseGPIO (GPIO.GPIODirection.Output);
			led.SetOutput (GPIO.GPIOValue.High);

			// A second GPIO on the same physical number addresses the same pin, so each object
			// sees the other's writes.
			var samePin = new GPIO (led.PhysicalGPIO);
			Assert.Equal (GPIO.GPIOValue.High, samePin.ReadInput ());
			samePin.SetOutput (GPIO.GPIOValue.Low);
			Assert.Equal (GPIO.GPIOValue.Low, led.ReadInput ());
			led.CloseGPIO ();
		}

		[Fact]
		public void PhysicalNumberFollowsTheHardwareConfiguration ()
		{
			try {
				SysInfo.HardwareConfiguration = HardwareConfiguration.JalmetecTm1Hb5;
				int hb5 = new GPIO (GPIODefinitions.Gpio3).PhysicalGPIO;
				// Under HB5, Gpio4 is expected to be the physical pin after Gpio3.
				Assert.Equal (hb5 + 1, new GPIO (GPIODefinitions.Gpio4).PhysicalGPIO);

				SysInfo.HardwareConfiguration = HardwareConfiguration.JalmetecTm1Tv1;
				Assert.NotEqual (hb5, new GPIO (GPIODefinitions.Gpio3).PhysicalGPIO);
			} finally {
				SysInfo.HardwareConfiguration = HardwareConfiguration.JalmetecTm1Hb5;
			}
		}

		[Fact]
		public void DrivingAnInputRaisesTheJavaExceptionWithItsMessage ()
		{
			var pin = new GPIO (GPIODefinitions.Gpio0);
			pin.InitialiseGPIO (GPIO.GPIODirection.Input);

			// The message carries both the Java exception class and its text, which includes the
			// physical pin number.
			var e = Assert.Throws<JavaException> (() => pin.SetOutput (GPIO.GPIOValue.High));
			Assert.Contains ("java.io.IOException", e.Message);
			Assert.Contains ("GPIO " + pin.PhysicalGPIO + " is an input", e.Message);
		}
	}
}
