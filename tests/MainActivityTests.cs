using System;
using System.Linq;
using System.Text.RegularExpressions;
using Android.App;
using Android.Widget;
using AndroidHost;
using Xunit;

namespace Tests
{
	public class MainActivityTests
	{
		/// <summary>
		/// Takes the digits after "Success: " in the status text; if they are missing, ulong.Parse
		/// throws.
		/// </summary>
		static ulong ShownSuccesses (TextView status) => ulong.Parse (Regex.Match (status.Text, @"Success: (\d+)").Groups [1].Value);

		/// <summary>
		/// Calls RunPosted(50) repeatedly until the given milliseconds have passed, so the status
		/// text keeps being updated while the test waits.
		/// </summary>
		static void RunUiFor (Activity activity, int milliseconds)
		{
			var until = DateTime.UtcNow.AddMilliseconds (milliseconds);
			while (DateTime.UtcNow < until)
				activity.RunPosted (50);
		}

		[Fact]
		public void StartMakesTheShownSuccessCounterRiseAndStopStopsIt ()
		{
			using (Rs485Line.StartDevice ("SOLENOID")) {
				var activity = Host.Launch ();
				var views = Host.Views (activity.ContentView).OfType<TextView> ().ToList ();
				// Button derives from TextView, so the status is the one TextView that is not a
				// button.
				var status = views.Single (v => !(v is Button));
				Assert.StartsWith ("Run time: 0:00:00", status.Text);

				views.OfType<Button> ().Single (b => b.Text == "Start").PerformClick ();
				// RunPosted is called inside the condition so the shown counter can change between
				// checks.
				Rs485Line.WaitUntil (() => { activity.RunPosted (50); return ShownSuccesses (status) >= 5; }, "the shown success counter did not rise");

				views.OfType<Button> ().Single (b => b.Text == "Stop").PerformClick ();
				// The first 1.5 s lets an exchange already under way finish before the baseline is
				// read; the count must then stay the same for 2.5 s more.
				RunUiFor (activity, 1500);
				ulong stopped = ShownSuccesses (status);
				RunUiFor (activity, 2500);
				Assert.Equal (stopped, ShownSuccesses (status));
			}
		}
	}
}
