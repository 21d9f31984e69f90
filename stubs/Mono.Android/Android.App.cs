// Stand-in for the parts of Android's app and view framework that the demo's screen uses. The
// thread that creates an activity is its UI thread; work that other threads hand to
// RunOnUiThread waits there until the host runs it (PerformCreate and RunPosted are the host's part).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.Content
{
	public abstract class Context {}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation {
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
	}
}

namespace Android.OS
{
	public sealed class Bundle {}
}

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
	}

	public class Activity : Context
	{
		readonly BlockingCollection<Action> posted = new BlockingCollection<Action> ();
		Thread uiThread;

		/// <summary>
		/// The view that SetContentView gave, which the host shows.
		/// </summary>
		public View ContentView { get; private set; }

		protected virtual void OnCreate (Bundle savedInstanceState) {}

		public void SetContentView (View view) => ContentView = view;

		public void RunOnUiThread (Action action)
		{
			if (Thread.CurrentThread == uiThread)
				action ();
			else
				posted.Add (action);
		}

		/// <summary>
		/// Creates the activity on the calling thread, which becomes its UI thread.
		/// </summary>
		public void PerformCreate (Bundle savedInstanceState)
		{
			uiThread = Thread.CurrentThread;
			OnCreate (savedInstanceState);
		}

		/// <summary>
		/// Runs the next work handed to RunOnUiThread, waiting for it up to the timeout.
		/// </summary>
		public bool RunPosted (int millisecondsTimeout)
		{
			if (!posted.TryTake (out var action, millisecondsTimeout))
				return false;
			action ();
			return true;
		}
	}
}

namespace Android.Support.V7.App
{
	public class AppCompatActivity : Android.App.Activity {}
}

namespace Android.Views
{
	public class View
	{
		public View (Context context) {}

		public event EventHandler Click;

		public bool PerformClick ()
		{
			Click?.Invoke (this, EventArgs.Empty);
			return Click != null;
		}
	}

	public abstract class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		protected ViewGroup (Context context) : base (context) {}

		public void AddView (View child) => children.Add (child);

		public int ChildCount => children.Count;

		public View GetChildAt (int index) => children [index];
	}
}

namespace Android.Widget
{
	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) {}
	}

	public class TextView : View
	{
		public TextView (Context context) : base (context) {}

		public string Text { get; set; }
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context) {}
	}
}
