/*
 * Wraps the Java class jalmetec/hwapi/SPI so managed code can construct it, call Close and
 * exchange byte arrays through Transaction. Each call resolves the Java class reference and method
 * ID once, caches them in static fields, then invokes through JNI. When a managed subclass
 * overrides Close or Transaction, Java reaches it through the n_ callbacks, which the Register
 * attributes point to via the Get...Handler methods. Every instance call acts on the Java peer
 * handle that a constructor sets.
 */
using System;
using Android.Runtime;
using Java.IO;

namespace Jalmetec.Hwapi
{
	[global::Android.Runtime.Register ("jalmetec/hwapi/SPI", DoNotGenerateAcw=true)]
	public class SPI : global::Java.Lang.Object
	{
		/// <summary>
		/// Global reference to the Java class. JNIEnv.FindClass fills it through class_ref on first
		/// use, and it is reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jalmetec/hwapi/SPI", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SPI); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected SPI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_io_File_BBI;
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/File;BBI)V", "")]
		public unsafe SPI (File p0, sbyte p1, sbyte p2, int p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime builds this wrapper for an object that
			// Java created, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// A managed subclass needs its own Java peer type, so it is created by that type's JNI
			// signature and not through the base class's cached constructor ID.
			if (GetType () != typeof (SPI)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;BBI)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;BBI)V", __args);
				return;
			}

			if (id_ctor_Ljava_io_File_BBI == IntPtr.Zero)
				id_ctor_Ljava_io_File_BBI = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;BBI)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_BBI, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_BBI, __args);
		}

		static Delegate cb_Close;
		/// <summary>
		/// Lazily builds and caches the delegate that the runtime registers as the native
		/// implementation of Close for Java peers of managed subclasses.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_Close == null)
				cb_Close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_Close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			SPI __this = global::Java.Lang.Object.GetObject<SPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

		static IntPtr id_Close;
		[global::Android.Runtime.Register ("Close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			if (id_Close == IntPtr.Zero)
				id_Close = JNIEnv.GetMethodID (class_ref, "Close", "()V");

			// When the runtime type is exactly SPI the call is virtual. For a subclass it calls
			// the Java SPI implementation nonvirtually, so a managed override that calls
			// base.Close does not loop back into itself through Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_Close);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Close", "()V"));
		}

		static Delegate cb_Transaction_arrayB;
		static Delegate GetTransaction_arrayBHandler ()
		{
			if (cb_Transaction_arrayB == null)
				cb_Transaction_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Transaction_arrayB);
			return cb_Transaction_arrayB;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides Transaction. It converts the Java
		/// array to a managed copy, runs the override and returns the result as a new Java array.
		/// It then copies p0 back, so changes the override made to the input reach the caller's
		/// Java array.
		/// </summary>
		static IntPtr n_Transaction_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SPI __this = global::Java.Lang.Object.GetObject<SPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.Transaction (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		static IntPtr id_Transaction_arrayB;
		[global::Android.Runtime.RegisterAttribute ("Transaction", "([B)[B", "GetTransaction_arrayBHandler")]
		public virtual unsafe byte[] Transaction (byte[] p0)
		{
			if (id_Transaction_arrayB == IntPtr.Zero)
				id_Transaction_arrayB = JNIEnv.GetMethodID (class_ref, "Transaction", "([B)[B");
			// The managed array is copied into a new Java array; with a null p0, nothing is copied
			// back in the finally block.
			IntPtr native_p0 = JNIEnv.NewArray(p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				byte[] __rm;
				if (GetType () == ThresholdType)
					__rm = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_Transaction_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__rm = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Transaction", "([B)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rm;
			} finally {
				if (p0 != null) {
					// Copies the Java array back into p0 after the call, so any bytes the Java
					// side wrote into its argument appear in the caller's array. It then releases
					// the local reference.
					JNIEnv.CopyArray(native_p0, p0);
					JNIEnv.DeleteLocalRef(native_p0);
				}
			}
		}
	}

}
