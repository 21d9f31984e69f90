// Stand-in for the Java.IO part of Xamarin's Mono.Android: java.io.File and
// java.io.BufferedInputStream, made in the JVM.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register ("java/io/Closeable", DoNotGenerateAcw = true)]
	public interface ICloseable : IJavaObject {}

	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_lang_String_;

		public unsafe File (string pathname) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr class_ref = JNIEnv.FindClass ("java/io/File", ref java_class_handle);
			if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_pathname);
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}
	}

	[Register ("java/io/BufferedInputStream", DoNotGenerateAcw = true)]
	public class BufferedInputStream : Java.Lang.Object
	{
		static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_io_InputStream_, id_read, id_available;

		static IntPtr class_ref => JNIEnv.FindClass ("java/io/BufferedInputStream", ref java_class_handle);

		/// <summary>
		/// Buffers a Java input stream that came to C# as a Stream (an InputStreamInvoker).
		/// </summary>
		public unsafe BufferedInputStream (System.IO.Stream @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor_Ljava_io_InputStream_ == IntPtr.Zero)
				id_ctor_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/InputStream;)V");
			JValue* __args = stackalloc JValue [1];
			// Unlike Xamarin's binding, which converts any Stream into a Java InputStream and
			// wraps non-Java streams in an adapter, this stub only accepts an InputStreamInvoker;
			// any other Stream fails here with an InvalidCastException.
			__args [0] = new JValue (((InputStreamInvoker) @in).BaseInputStream);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_InputStream_, __args);
		}

		public virtual int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
			return JNIEnv.CallIntMethod (Handle, id_read);
		}

		public virtual int Available ()
		{
			if (id_available == IntPtr.Zero)
				id_available = JNIEnv.GetMethodID (class_ref, "available", "()I");
			return JNIEnv.CallIntMethod (Handle, id_available);
		}
	}
}
