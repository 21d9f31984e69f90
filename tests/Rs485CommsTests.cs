using TM1HB5_AC1_RS485Demo;
using Xunit;

namespace Tests
{
	public class Rs485CommsTests
	{
		[Fact]
		public void ExchangesWithTheSolenoidCountAsSuccesses ()
		{
			using (Rs485Line.StartDevice ("SOLENOID")) {
				var comms = new RS485Comms ();
				comms.StartComms ();
				try {
					Rs485Line.Assert (() => comms.getRS485TransactionSuccessCounter () >= 5, "no exchange succeeded");
				} finally {
					comms.StopComms ();
				}
			}
		}

		[Fact]
		public void RepliesFromAnotherDeviceCountAsErrors ()
		{
			using (Rs485Line.StartDevice ("VALVE")) {
				var comms = new RS485Comms ();
				comms.StartComms ();
				try {
					Rs485Line.Assert (() => comms.getRS485TransactionErrorCounter () >= 5, "no exchange failed");
				} finally {
					comms.StopComms ();
				}
				Assert.Equal (0UL, comms.getRS485TransactionSuccessCounter ());
			}
		}
	}
}
