/*
 * Binds the Java class jalmetec/hwapi/SerialPort to C# through JNI, so that managed code can
 * create the Java object, get its input and output streams, call WriteString and call Close. Each
 * member finds its JNI method ID once, keeps it in a static field, and calls the Java method
 * through JNIEnv; all members share the class's global reference through class_ref. Constructors
 * pack their arguments into JValue arrays and create the Java object in two steps: allocation,
 * then the Java constructor. Instance members compare GetType() with ThresholdType to choose
 * between a virtual call and a nonvirtual call on ThresholdClass. The n_ callbacks, with their
 * Get…Handler methods, carry calls made from Java back into the managed virtual methods.
 */
using System;
using Android.Runtime;
using Java.IO;

namespace Jalmetec.Hwapi
{
	/// <summary>
	/// Binds the existing Java serial port class. Its java.io streams come to C# as
	/// System.IO.Stream, and a managed subclass is created through its own type.
	/// </summary>
	[global::Android.Runtime.Register ("jalmetec/hwapi/SerialPort", DoNotGenerateAcw=true)]
	public class SerialPort : global::Java.Lang.Object
	{
		/// <summary>
		/// Global reference to the Java class, filled on the first read of class_ref and returned
		/// by every later read; each member also caches its own method ID in a static field on
		/// first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jalmetec/hwapi/SerialPort", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared with GetType() in each member: when they are equal the object is exactly
		/// SerialPort and a virtual Java call is made, otherwise the call goes nonvirtually to this
		/// class's Java method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SerialPort); }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether the wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		protected SerialPort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_io_File_III;
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/File;III)V", "")]
		public unsafe SerialPort (File p0, int p1, int p2, int p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments go in the order of the Java signature (File, int, int, int); the stack
			// buffer lives only for this call.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// For a managed subclass the class is found from the runtime type and the constructor
			// from its signature string, and neither result is cached, so this path repeats both
			// lookups on every construction.
			if (GetType () != typeof (SerialPort)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;III)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;III)V", __args);
				return;
			}

			if (id_ctor_Ljava_io_File_III == IntPtr.Zero)
				id_ctor_Ljava_io_File_III = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;III)V");
			// Allocation and the constructor run are separate calls, and SetHandle must come
			// between them because FinishCreateInstance works on Handle; TransferLocalRef hands
			// the new local reference to this wrapper.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_III, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_III, __args);
		}

		/// <summary>
		/// Built the same way as the four-argument constructor, with one more int argument.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_File_IIII;
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/File;IIII)V", "")]
		public unsafe SerialPort (File p0, int p1, int p2, int p3, int p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			if (GetType () != typeof (SerialPort)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;IIII)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;IIII)V", __args);
				return;
			}

			if (id_ctor_Ljava_io_File_IIII == IntPtr.Zero)
				id_ctor_Ljava_io_File_IIII = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;IIII)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_IIII, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_IIII, __args);
		}

		/// <summary>
		/// Built the same way again, with four ints followed by two booleans passed as JNI
		/// booleans.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_File_IIIIZZ;
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/File;IIIIZZ)V", "")]
		public unsafe SerialPort (File p0, int p1, int p2, int p3, int p4, bool p5, bool p6)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [7];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			if (GetType () != typeof (SerialPort)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;IIIIZZ)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;IIIIZZ)V", __args);
				return;
			}

			if (id_ctor_Ljava_io_File_IIIIZZ == IntPtr.Zero)
				id_ctor_Ljava_io_File_IIIIZZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;IIIIZZ)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_IIIIZZ, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_IIIIZZ, __args);
		}

		static IntPtr id_getInputStream;
		/// <summary>
		/// The port's java.io.InputStream, wrapped as a System.IO.Stream on every read.
		/// </summary>
		public virtual global::System.IO.Stream InputStream {
			[global::Android.Runtime.Register ("getInputStream", "()Ljava/io/InputStream;", "")]
			get {
				if (id_getInputStream == IntPtr.Zero)
					id_getInputStream = JNIEnv.GetMethodID (class_ref, "getInputStream", "()Ljava/io/InputStream;");
				// A managed subclass gets a nonvirtual call, so that Java's getInputStream runs
				// even if the subclass overrides it; that path looks up the method ID on each call
				// instead of using the cached one.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getInputStream), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInputStream", "()Ljava/io/InputStream;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getOutputStream;
		public virtual global::System.IO.Stream OutputStream {
			[global::Android.Runtime.Register ("getOutputStream", "()Ljava/io/OutputStream;", "")]
			get {
				if (id_getOutputStream == IntPtr.Zero)
					id_getOutputStream = JNIEnv.GetMethodID (class_ref, "getOutputStream", "()Ljava/io/OutputStream;");
				// Same dispatch as InputStream, and each read of the property gives a new wrapper
				// around the Java stream.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getOutputStream), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOutputStream", "()Ljava/io/OutputStream;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_WriteString_Ljava_lang_String_;
		/// <summary>
		/// Named as the connector in the Register attribute on WriteString; the delegate is built
		/// on the first request and kept in cb_WriteString_Ljava_lang_String_.
		/// </summary>
		static Delegate GetWriteString_Ljava_lang_String_Handler ()
		{
			if (cb_WriteString_Ljava_lang_String_ == null)
				cb_WriteString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteString_Ljava_lang_String_);
			return cb_WriteString_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry for a call made from the Java side: it finds the managed peer of the Java object
		/// and converts the Java string without taking ownership of the caller's references, then
		/// calls the virtual WriteString so that a managed override runs.
		/// </summary>
		static void n_WriteString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SerialPort __this = global::Java.Lang.Object.GetObject<SerialPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteString (p0);
		}

		static IntPtr id_WriteString_Ljava_lang_String_;
		[global::Android.Runtime.Register ("WriteString", "(Ljava/lang/String;)V", "GetWriteString_Ljava_lang_String_Handler")]
		public virtual unsafe void WriteString (string p0)
		{
			if (id_WriteString_Ljava_lang_String_ == IntPtr.Zero)
				id_WriteString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "WriteString", "(Ljava/lang/String;)V");
			// Creates a local reference to a new Java string, which the finally block deletes
			// whether or not the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_WriteString_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteString", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_Close;
		/// <summary>
		/// Connector delegate for Close, built once in the same way as the one for WriteString.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_Close == null)
				cb_Close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_Close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			SerialPort __this = global::Java.Lang.Object.GetObject<SerialPort> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

		static IntPtr id_Close;
		[global::Android.Runtime.Register ("Close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			if (id_Close == IntPtr.Zero)
				id_Close = JNIEnv.GetMethodID (class_ref, "Close", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_Close);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Close", "()V"));
		}
	}
}
