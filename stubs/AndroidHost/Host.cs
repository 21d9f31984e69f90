// Stand-in for the Android host's part in running an app, and no more: it creates the app's
// MainLauncher activity and calls OnCreate, prints the screen (each text; a button as [Start]),
// then reads lines: a button's text clicks that button, an empty line prints the screen again.
// At the end of input it ends the process, as Android ends an app's.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
	public static class Host
	{
		/// <summary>
		/// Creates the MainLauncher activity of the app beside the host, on the calling thread.
		/// </summary>
		public static Activity Launch ()
		{
			foreach (var file in Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
				Assembly assembly;
				try {
					assembly = Assembly.LoadFrom (file);
					if (!assembly.GetReferencedAssemblies ().Any (a => a.Name == "Mono.Android"))
						continue;
				} catch (BadImageFormatException) {
					continue;
				}
				foreach (var type in assembly.GetTypes ()) {
					if (type.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher != true)
						continue;
					var activity = (Activity) Activator.CreateInstance (type);
					activity.PerformCreate (null);
					return activity;
				}
			}
			throw new InvalidOperationException ("No activity beside the host has MainLauncher = true");
		}

		public static IEnumerable<View> Views (View view)
		{
			yield return view;
			if (view is ViewGroup group)
				for (int i = 0; i < group.ChildCount; i++)
					foreach (var child in Views (group.GetChildAt (i)))
						yield return child;
		}

		static void Print (Activity activity)
		{
			foreach (var view in Views (activity.ContentView)) {
				if (view is Button button)
					Console.WriteLine ("[" + button.Text + "]");
				else if (view is TextView text)
					Console.WriteLine (text.Text);
			}
			Console.WriteLine ();
		}

		static void Input (Activity activity, string line)
		{
			if (line.Length == 0)
				Print (activity);
			else
				Views (activity.ContentView).OfType<Button> ().FirstOrDefault (b => b.Text == line)?.PerformClick ();
		}

		static void Main ()
		{
			// The UI thread; the JVM is not run on a process's first thread.
			var ui = new Thread (() => {
				var activity = Launch ();
				Print (activity);
				new Thread (() => {
					string line;
					while ((line = Console.ReadLine ()) != null) {
						string input = line.Trim ();
						activity.RunOnUiThread (() => Input (activity, input));
					}
					activity.RunOnUiThread (() => Environment.Exit (0));
				}) { IsBackground = true }.Start ();
				while (true)
					activity.RunPosted (Timeout.Infinite);
			}, 16 * 1024 * 1024);
			ui.Start ();
			ui.Join ();
		}
	}
}
