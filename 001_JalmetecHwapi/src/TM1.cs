/*
 * Wraps the Java class jalmetec/hwapi/TM1, whose members here besides constructors are all static.
 * There are six calls, each passing one bool or int to a Java static method and returning nothing.
 * Each call resolves the class reference and its static method ID on first use, then caches the ID
 * in a dedicated static field. It packs the single argument into a stack-allocated JValue and
 * calls through JNI. Apart from the cached IDs no managed state is kept, so the calls have no
 * required order on this side.
 */
using System;
using Android.Runtime;

namespace Jalmetec.Hwapi
{
	[global::Android.Runtime.Register ("jalmetec/hwapi/TM1", DoNotGenerateAcw=true)]
	public class TM1 : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jalmetec/hwapi/TM1", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TM1); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java TM1 object already made elsewhere.
		/// </summary>
		protected TM1 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public TM1 ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime has already bound a Java object to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created through its own Java peer type and not through TM1's
			// cached constructor ID.
			if (GetType () != typeof (TM1)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_EnableUARTDMA_ttymxc1_Z;
		[global::Android.Runtime.Register ("EnableUARTDMA_ttymxc1", "(Z)V", "")]
		public static unsafe void EnableUARTDMA_ttymxc1 (bool p0)
		{
			// Static methods need no instance, so only the class reference and this cached method
			// ID are used. The _ttymxc2 variant below differs only in the Java method it names.
			if (id_EnableUARTDMA_ttymxc1_Z == IntPtr.Zero)
				id_EnableUARTDMA_ttymxc1_Z = JNIEnv.GetStaticMethodID (class_ref, "EnableUARTDMA_ttymxc1", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool is passed to Java as a jboolean inside the JValue; nothing is returned.
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_EnableUARTDMA_ttymxc1_Z, __args);
		}

		static IntPtr id_EnableUARTDMA_ttymxc2_Z;
		[global::Android.Runtime.Register ("EnableUARTDMA_ttymxc2", "(Z)V", "")]
		public static unsafe void EnableUARTDMA_ttymxc2 (bool p0)
		{
			if (id_EnableUARTDMA_ttymxc2_Z == IntPtr.Zero)
				id_EnableUARTDMA_ttymxc2_Z = JNIEnv.GetStaticMethodID (class_ref, "EnableUARTDMA_ttymxc2", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_EnableUARTDMA_ttymxc2_Z, __args);
		}

		static IntPtr id_SetUARTFIFOThreshold_ttymxc1_I;
		[global::Android.Runtime.Register ("SetUARTFIFOThreshold_ttymxc1", "(I)V", "")]
		public static unsafe void SetUARTFIFOThreshold_ttymxc1 (int p0)
		{
			// Same pattern with an int argument. The value goes to Java unchanged, and no range
			// check is made here.
			if (id_SetUARTFIFOThreshold_ttymxc1_I == IntPtr.Zero)
				id_SetUARTFIFOThreshold_ttymxc1_I = JNIEnv.GetStaticMethodID (class_ref, "SetUARTFIFOThreshold_ttymxc1", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_SetUARTFIFOThreshold_ttymxc1_I, __args);
		}

		static IntPtr id_SetUARTFIFOThreshold_ttymxc2_I;
		[global::Android.Runtime.Register ("SetUARTFIFOThreshold_ttymxc2", "(I)V", "")]
		public static unsafe void SetUARTFIFOThreshold_ttymxc2 (int p0)
		{
			if (id_SetUARTFIFOThreshold_ttymxc2_I == IntPtr.Zero)
				id_SetUARTFIFOThreshold_ttymxc2_I = JNIEnv.GetStaticMethodID (class_ref, "SetUARTFIFOThreshold_ttymxc2", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_SetUARTFIFOThreshold_ttymxc2_I, __args);
		}

		static IntPtr id_SetUARTRS485TXENGPIO_ttymxc1_I;
		[global::Android.Runtime.Register ("SetUARTRS485TXENGPIO_ttymxc1", "(I)V", "")]
		public static unsafe void SetUARTRS485TXENGPIO_ttymxc1 (int p0)
		{
			// Same static-call pattern; p0 is forwarded as a jint without checks.
			if (id_SetUARTRS485TXENGPIO_ttymxc1_I == IntPtr.Zero)
				id_SetUARTRS485TXENGPIO_ttymxc1_I = JNIEnv.GetStaticMethodID (class_ref, "SetUARTRS485TXENGPIO_ttymxc1", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_SetUARTRS485TXENGPIO_ttymxc1_I, __args);
		}

		static IntPtr id_SetUARTRS485TXENGPIO_ttymxc2_I;
		[global::Android.Runtime.Register ("SetUARTRS485TXENGPIO_ttymxc2", "(I)V", "")]
		public static unsafe void SetUARTRS485TXENGPIO_ttymxc2 (int p0)
		{
			// Identical to the _ttymxc1 variant except for the Java method name and its own cached
			// ID.
			if (id_SetUARTRS485TXENGPIO_ttymxc2_I == IntPtr.Zero)
				id_SetUARTRS485TXENGPIO_ttymxc2_I = JNIEnv.GetStaticMethodID (class_ref, "SetUARTRS485TXENGPIO_ttymxc2", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_SetUARTRS485TXENGPIO_ttymxc2_I, __args);
		}
	}
}
