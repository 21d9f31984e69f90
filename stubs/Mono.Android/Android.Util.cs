// Stand-in for Android's log: the entries go to standard error, as logcat would show them.
namespace Android.Util
{
	public static class Log
	{
		public static int Info (string tag, string msg)
		{
			System.Console.Error.WriteLine ("I/" + tag + ": " + msg);
			return 0;
		}
	}
}
