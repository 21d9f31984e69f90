// Stand-in for Xamarin's stream invokers: a java.io.InputStream or OutputStream seen from C# as a
// System.IO.Stream, each read or write forwarded to the Java stream.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Runtime
{
	/// <summary>
	/// Neither invoker in this stub overrides Dispose, so disposing one leaves the Java stream open
	/// and its wrapper alive, unlike Xamarin's invokers, which close the Java stream when they are
	/// disposed.
	/// </summary>
	public class InputStreamInvoker : Stream
	{
		static IntPtr java_class_handle;
		static IntPtr id_read_arrayBII;

		internal Java.Lang.Object BaseInputStream { get; }

		InputStreamInvoker (Java.Lang.Object stream) { BaseInputStream = stream; }

		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new InputStreamInvoker (new Java.Lang.Object (handle, transfer));

		public override unsafe int Read (byte[] buffer, int offset, int count)
		{
			if (id_read_arrayBII == IntPtr.Zero)
				id_read_arrayBII = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/io/InputStream", ref java_class_handle), "read", "([BII)I");
			var chunk = new byte [count];
			IntPtr native_chunk = JNIEnv.NewArray (chunk);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_chunk);
				__args [1] = new JValue (0);
				__args [2] = new JValue (count);
				int read = JNIEnv.CallIntMethod (BaseInputStream.Handle, id_read_arrayBII, __args);
				if (read <= 0)
					return 0;
				JNIEnv.CopyArray (native_chunk, chunk);
				Array.Copy (chunk, 0, buffer, offset, read);
				return read;
			} finally {
				JNIEnv.DeleteLocalRef (native_chunk);
			}
		}

		public override bool CanRead => true;
		public override bool CanSeek => false;
		public override bool CanWrite => false;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override void Flush () {}
		public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
		public override void Write (byte[] buffer, int offset, int count) => throw new NotSupportedException ();
	}

	public class OutputStreamInvoker : Stream
	{
		static IntPtr java_class_handle;
		static IntPtr id_write_arrayBII, id_flush;

		internal Java.Lang.Object BaseOutputStream { get; }

		OutputStreamInvoker (Java.Lang.Object stream) { BaseOutputStream = stream; }

		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new OutputStreamInvoker (new Java.Lang.Object (handle, transfer));

		static IntPtr class_ref => JNIEnv.FindClass ("java/io/OutputStream", ref java_class_handle);

		public override unsafe void Write (byte[] buffer, int offset, int count)
		{
			if (id_write_arrayBII == IntPtr.Zero)
				id_write_arrayBII = JNIEnv.GetMethodID (class_ref, "write", "([BII)V");
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_buffer);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (count);
				JNIEnv.CallVoidMethod (BaseOutputStream.Handle, id_write_arrayBII, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_buffer);
			}
		}

		public override void Flush ()
		{
			if (id_flush == IntPtr.Zero)
				id_flush = JNIEnv.GetMethodID (class_ref, "flush", "()V");
			JNIEnv.CallVoidMethod (BaseOutputStream.Handle, id_flush);
		}

		public override bool CanRead => false;
		public override bool CanSeek => false;
		public override bool CanWrite => true;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override int Read (byte[] buffer, int offset, int count) => throw new NotSupportedException ();
		public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
	}
}
