/*
 * Exposes the Java enum jalmetec/hwapi/SystemResetSource: three constants read from the enum's
 * static fields, plus valueOf and values. Each constant getter looks up its static field ID once,
 * then fetches the field from Java on every read and wraps the returned reference. The constructor
 * is internal, so managed code only gets instances that Java already created.
 */
using Android.Runtime;
using System;

namespace Jalmetec.Hwapi
{
	[global::Android.Runtime.Register ("jalmetec/hwapi/SystemResetSource", DoNotGenerateAcw=true)]
	public sealed class SystemResetSource : global::Java.Lang.Enum
	{
		static IntPtr SYSTEM_RESET_SOURCE_POR_jfieldId;

		[global::Android.Runtime.Register ("SYSTEM_RESET_SOURCE_POR")]
		public static SystemResetSource SystemResetSourcePor
		{
			get
			{
				// The field ID is cached on first access; the other two constants follow the same
				// pattern with their own field IDs.
				if (SYSTEM_RESET_SOURCE_POR_jfieldId == IntPtr.Zero)
					SYSTEM_RESET_SOURCE_POR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SYSTEM_RESET_SOURCE_POR", "Ljalmetec/hwapi/SystemResetSource;");
				// GetObject takes over the local reference from GetStaticObjectField, so the
				// caller has nothing to release.
				return global::Java.Lang.Object.GetObject<SystemResetSource> (JNIEnv.GetStaticObjectField (class_ref, SYSTEM_RESET_SOURCE_POR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SYSTEM_RESET_SOURCE_UNKNOWN_jfieldId;

		[global::Android.Runtime.Register ("SYSTEM_RESET_SOURCE_UNKNOWN")]
		public static SystemResetSource SystemResetSourceUnknown
		{
			get
			{
				if (SYSTEM_RESET_SOURCE_UNKNOWN_jfieldId == IntPtr.Zero)
					SYSTEM_RESET_SOURCE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SYSTEM_RESET_SOURCE_UNKNOWN", "Ljalmetec/hwapi/SystemResetSource;");
				return global::Java.Lang.Object.GetObject<SystemResetSource> (JNIEnv.GetStaticObjectField (class_ref, SYSTEM_RESET_SOURCE_UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SYSTEM_RESET_SOURCE_WD_jfieldId;

		[global::Android.Runtime.Register ("SYSTEM_RESET_SOURCE_WD")]
		public static SystemResetSource SystemResetSourceWd
		{
			get
			{
				if (SYSTEM_RESET_SOURCE_WD_jfieldId == IntPtr.Zero)
					SYSTEM_RESET_SOURCE_WD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SYSTEM_RESET_SOURCE_WD", "Ljalmetec/hwapi/SystemResetSource;");
				return global::Java.Lang.Object.GetObject<SystemResetSource> (JNIEnv.GetStaticObjectField (class_ref, SYSTEM_RESET_SOURCE_WD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jalmetec/hwapi/SystemResetSource", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SystemResetSource); }
		}

		/// <summary>
		/// Only the runtime creates wrappers here, around enum constants that already exist in
		/// Java.
		/// </summary>
		internal SystemResetSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Ljalmetec/hwapi/SystemResetSource;", "")]
		public static unsafe SystemResetSource ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljalmetec/hwapi/SystemResetSource;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<SystemResetSource> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Ljalmetec/hwapi/SystemResetSource;", "")]
		public static SystemResetSource[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljalmetec/hwapi/SystemResetSource;");
			// Java's values() returns a new array on each call. It is converted to a managed array
			// of wrappers, and GetArray takes over the array reference.
			return (SystemResetSource[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (SystemResetSource));
		}
	}
}
