/*
 * Checks the board-level Java API through its C# bindings: version numbers, the static hardware
 * configuration and its enum names, the refusal of unknown enum names, both UARTs' settings, and
 * the watchdog's reset source. Java exceptions arrive as JavaException, whose message is the
 * throwable's toString().
 */
using System.Linq;
using System.Threading;
using Jalmetec.Hwapi;
using Java.Interop;
using Xunit;

namespace Tests
{
	public class BoardInfoTests
	{
		[Fact]
		public void VersionsAndTheHardwareConfigurationAreRead ()
		{
			var info = new SysInfo ();
			var api = info.APIVersionInfo;
			Assert.Equal ((1, 2), (api.VersionMajor, api.VersionMinor));
			Assert.Equal ((1, 0), (info.LibraryVersionInfo.VersionMajor, info.LibraryVersionInfo.VersionMinor));
			// The setter on the returned version object must keep the new value for a later read.
			api.VersionMinor = 7;
			Assert.Equal (7, api.VersionMinor);

			try {
				SysInfo.HardwareConfiguration = HardwareConfiguration.ValueOf ("JALMETEC_TM1_TV1");
				Assert.Equal (HardwareConfiguration.JalmetecTm1Tv1, SysInfo.HardwareConfiguration);
			} finally {
				// HardwareConfiguration is static and outlives this test, so it is put back to
				// JalmetecTm1Hb5, the same configuration GpioTests restores.
				SysInfo.HardwareConfiguration = HardwareConfiguration.JalmetecTm1Hb5;
			}
			// Java's values() gives declaration order, and toString() is expected to give the
			// constant names.
			Assert.Equal (new[] { "JALMETEC_TM1_HB5", "JALMETEC_TM1_TV1" }, HardwareConfiguration.Values ().Select (c => c.ToString ()));
		}

		[Fact]
		public void ValueOfAnUnknownNameIsRefused ()
		{
			var e = Assert.Throws<JavaException> (() => GPIODefinitions.ValueOf ("GPIO_99"));
			Assert.Contains ("IllegalArgumentException", e.Message);
			Assert.Contains ("GPIO_99", e.Message);
		}
	}

	public class UartSettingsTests
	{
		[Fact]
		public void SettingsForBothUartsAreTakenAndAFifoThresholdOutOfRangeIsRefused ()
		{
			int txen = new GPIO (GPIODefinitions.Gpio422485Txen).PhysicalGPIO;
			// Record.Exception returns null when nothing throws, so this checks that none of the
			// six calls is refused.
			Assert.Null (Record.Exception (() => {
				TM1.EnableUARTDMA_ttymxc1 (true);
				TM1.EnableUARTDMA_ttymxc2 (false);
				TM1.SetUARTFIFOThreshold_ttymxc1 (1);
				TM1.SetUARTFIFOThreshold_ttymxc2 (32);
				TM1.SetUARTRS485TXENGPIO_ttymxc1 (txen);
				TM1.SetUARTRS485TXENGPIO_ttymxc2 (txen);
			}));

			// 1 and 32 were accepted above, so 33 is the first value past the upper end of the
			// accepted range.
			var e = Assert.Throws<JavaException> (() => TM1.SetUARTFIFOThreshold_ttymxc2 (33));
			Assert.Contains ("FIFO threshold 33", e.Message);
		}
	}

	public class WatchdogTests
	{
		[Fact]
		public void ResetSourceIsWatchdogOnlyOnceATimeoutWasMissed ()
		{
			var watchdog = new Watchdog ();
			watchdog.EnableWatchdog (1);
			watchdog.RefreshWatchdog ();
			watchdog.DisableWatchdog ();
			// The watchdog was refreshed and disabled before it expired, so the reset source is
			// still power-on.
			Assert.Equal (SystemResetSource.SystemResetSourcePor, watchdog.LastResetSource);

			watchdog.EnableWatchdog (1);
			// A 1.5 s sleep is expected to outlast the timeout set by EnableWatchdog(1).
			Thread.Sleep (1500);
			Assert.Equal (SystemResetSource.SystemResetSourceWd, watchdog.LastResetSource);
			watchdog.DisableWatchdog ();
		}
	}
}
