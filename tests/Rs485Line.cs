using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace Tests
{
	/// <summary>
	/// The board's root for this test run, a fresh folder, and the RS485 device stand-in on its
	/// /dev/ttymxc2.
	/// </summary>
	static class Rs485Line
	{
		public static string Root { get; private set; }

		[DllImport ("libc", SetLastError = true)]
		static extern int setenv (string name, string value, int overwrite);

		// Before any test runs, and so before the JVM reads its environment.
		[ModuleInitializer]
		internal static void PointTheBoardsRootAtAFolder ()
		{
			Root = Directory.CreateTempSubdirectory ("tm1-root-").FullName;
			setenv ("JALMETEC_ROOT", Root, 1);
			Environment.SetEnvironmentVariable ("JALMETEC_ROOT", Root);
		}

		/// <summary>
		/// Starts the device stand-in answering with the given name; disposing stops it.
		/// </summary>
		public static IDisposable StartDevice (string name)
		{
			string link = Path.Combine (Root, "dev", "ttymxc2");
			Directory.CreateDirectory (Path.GetDirectoryName (link));
			File.Delete (link);
			var device = Process.Start ("python3", new[] { Path.Combine (RepositoryRoot (), "stubs", "rs485_device.py"), name });
			WaitUntil (() => new FileInfo (link).LinkTarget != null, "the device stand-in made no serial line");
			return new Stopper (device);
		}

		public static void WaitUntil (Func<bool> condition, string failure, int seconds = 30)
		{
			var deadline = DateTime.UtcNow.AddSeconds (seconds);
			while (!condition ()) {
				if (DateTime.UtcNow > deadline)
					throw new TimeoutException (failure);
				Thread.Sleep (20);
			}
		}

		static string RepositoryRoot ()
		{
			var dir = new DirectoryInfo (AppContext.BaseDirectory);
			while (!File.Exists (Path.Combine (dir.FullName, "stubs", "rs485_device.py")))
				dir = dir.Parent;
			return dir.FullName;
		}

		sealed class Stopper : IDisposable
		{
			readonly Process process;
			public Stopper (Process process) { this.process = process; }
			public void Dispose ()
			{
				process.Kill ();
				process.WaitForExit ();
			}
		}
	}
}
