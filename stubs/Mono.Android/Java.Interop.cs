// Stand-in for the Java VM that Android gives an app: one JVM, started in this process on first
// use from the JDK's libjvm.so (JAVA_HOME, else the `java` on PATH), with the jars beside the
// app's assemblies on its class path, as an APK carries its bound jars.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Java.Interop
{
	/// <summary>
	/// A Java exception that reached managed code; the message is the Java throwable's toString().
	/// </summary>
	public class JavaException : Exception
	{
		public JavaException (string message) : base (message) {}
	}

	public static unsafe class JreRuntime
	{
		const int JNI_VERSION_1_8 = 0x00010008;

		struct JavaVMOption {
			public IntPtr optionString;
			public IntPtr extraInfo;
		}

		struct JavaVMInitArgs {
			public int version;
			public int nOptions;
			public JavaVMOption* options;
			public byte ignoreUnrecognized;
		}

		static readonly object gate = new object ();
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;

		/// <summary>
		/// The calling thread's JNIEnv*. The first call starts the JVM; a thread's first call
		/// attaches it as a daemon thread, so the JVM never waits for it.
		/// </summary>
		public static IntPtr CurrentEnv {
			get {
				if (env == IntPtr.Zero)
					env = Attach ();
				return env;
			}
		}

		static IntPtr Attach ()
		{
			lock (gate) {
				if (vm == IntPtr.Zero)
					return Create ();
			}
			IntPtr e;
			var invoke = *(IntPtr**) vm;
			if (((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [7]) (vm, &e, IntPtr.Zero) != 0)
				throw new JavaException ("this thread could not be attached to the Java VM");
			return e;
		}

		static IntPtr Create ()
		{
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>)
				NativeLibrary.GetExport (NativeLibrary.Load (FindLibJvm ()), "JNI_CreateJavaVM");
			string[] options = {
				"-Djava.class.path=" + string.Join (":", Directory.GetFiles (AppContext.BaseDirectory, "*.jar")),
				"-Xrs",   // signals such as SIGINT and SIGTERM stay with .NET
			};
			var opts = stackalloc JavaVMOption [options.Length];
			for (int i = 0; i < options.Length; i++)
				opts [i] = new JavaVMOption { optionString = Marshal.StringToCoTaskMemUTF8 (options [i]), extraInfo = IntPtr.Zero };
			var args = new JavaVMInitArgs { version = JNI_VERSION_1_8, nOptions = options.Length, options = opts };
			IntPtr v, e;
			int rc = create (&v, &e, &args);
			for (int i = 0; i < options.Length; i++)
				Marshal.FreeCoTaskMem (opts [i].optionString);
			if (rc != 0)
				throw new JavaException ("JNI_CreateJavaVM failed: " + rc);
			vm = v;
			return e;
		}

		static string FindLibJvm ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				foreach (var dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')) {
					var java = new FileInfo (Path.Combine (dir, "java"));
					if (!java.Exists)
						continue;
					var real = java.ResolveLinkTarget (true)?.FullName ?? java.FullName;
					home = Path.GetDirectoryName (Path.GetDirectoryName (real));
					break;
				}
			}
			var lib = Path.Combine (home ?? "", "lib", "server", "libjvm.so");
			if (!File.Exists (lib))
				throw new FileNotFoundException ("No JVM found: set JAVA_HOME or put a JDK's java on PATH", lib);
			return lib;
		}
	}
}
