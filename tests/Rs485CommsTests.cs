using System;
using System.IO;
using Jalmetec.Hwapi;
using Java.Interop;
using Java.IO;
using TM1HB5_AC1_RS485Demo;
using Xunit;

namespace Tests
{
	public class Rs485CommsTests
	{
		static RS485Comms RunAgainst (string deviceName, Func<RS485Comms, bool> until, string failure)
		{
			using (Rs485Line.StartDevice (deviceName)) {
				var comms = new RS485Comms ();
				comms.StartComms ();
				// StopComms runs in finally, so a timeout does not leave the exchange running; the
				// counters are read after it stops.
				try {
					Rs485Line.WaitUntil (() => until (comms), failure);
				} finally {
					comms.StopComms ();
				}
				return comms;
			}
		}

		[Fact]
		public void ExchangesWithTheSolenoidCountAsSuccesses ()
		{
			RunAgainst ("SOLENOID", comms => comms.getRS485TransactionSuccessCounter () >= 5, "no exchange succeeded");
		}

		[Fact]
		public void RepliesFromAnotherDeviceCountAsErrors ()
		{
			var comms = RunAgainst ("VALVE", c => c.getRS485TransactionErrorCounter () >= 5, "no exchange failed");
			// A reply from the wrong device must never count as a success.
			Assert.Equal (0UL, comms.getRS485TransactionSuccessCounter ());
		}
	}

	public class SerialPortTests
	{
		[Fact]
		public void APortWritesItsDeviceFileUnderTheBoardsRootAndReadsItBack ()
		{
			string device = Path.Combine (Rs485Line.Root, "dev", "ttyfile");
			Directory.CreateDirectory (Path.GetDirectoryName (device));
			// The file is made under Rs485Line.Root, yet opened as /dev/ttyfile, so the port is
			// expected to resolve paths against that root.
			System.IO.File.WriteAllText (device, "");

			var port = new SerialPort (new Java.IO.File ("/dev/ttyfile"), 9600, 8, 1);
			port.WriteString ("$0FM\r");
			port.OutputStream.Write (new[] { (byte) '!' }, 0, 1);
			var input = new BufferedInputStream (port.InputStream);
			// "$0FM\r" is 5 bytes and "!" is 1 more, giving 6.
			Assert.Equal (6, input.Available ());
			Assert.Equal ('$', input.Read ());
			port.Close ();
			// After Close, the file holds both writes in the order they were made.
			Assert.Equal ("$0FM\r!", System.IO.File.ReadAllText (device));
		}

		[Fact]
		public void AMissingDeviceIsRefusedAndNotMade ()
		{
			var e = Assert.Throws<JavaException> (() => new SerialPort (new Java.IO.File ("/dev/ttymissing"), 9600, 8, 1, 0));
			Assert.Contains ("FileNotFoundException", e.Message);
			// Opening a missing device must fail without creating the file.
			Assert.False (System.IO.File.Exists (Path.Combine (Rs485Line.Root, "dev", "ttymissing")));
		}
	}
}
