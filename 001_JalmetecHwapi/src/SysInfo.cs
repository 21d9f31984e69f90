/*
 * Exposes the Java class jalmetec/hwapi/SysInfo to managed code: two version queries that each
 * return a nested Version object, and a static HardwareConfiguration property read and written
 * through Java static methods. Version wraps a Java inner class whose two int fields are read and
 * written directly through JNI field IDs, and its constructor needs the enclosing SysInfo
 * instance. Class references, method IDs and field IDs are looked up on first use and cached in
 * static fields. The instance getters go through n_ callbacks when a managed subclass overrides
 * them; the static property has no override path.
 */
using System;
using Android.Runtime;

namespace Jalmetec.Hwapi
{
	[global::Android.Runtime.Register ("jalmetec/hwapi/SysInfo", DoNotGenerateAcw=true)]
	public class SysInfo : global::Java.Lang.Object
	{
		/// <summary>
		/// Wraps the Java inner class SysInfo$Version. Its int fields live only on the Java object,
		/// so every read and write crosses JNI.
		/// </summary>
		[global::Android.Runtime.Register ("jalmetec/hwapi/SysInfo$Version", DoNotGenerateAcw=true)]
		public class Version : global::Java.Lang.Object
		{
			static IntPtr VersionMajor_jfieldId;

			[global::Android.Runtime.Register ("VersionMajor")]
			public int VersionMajor {
				get {
					// The field ID is looked up once and shared by the getter and setter. The
					// value itself is never cached, so each read sees the current Java field.
					if (VersionMajor_jfieldId == IntPtr.Zero)
						VersionMajor_jfieldId = JNIEnv.GetFieldID (class_ref, "VersionMajor", "I");
					return JNIEnv.GetIntField (Handle, VersionMajor_jfieldId);
				}
				set {
					if (VersionMajor_jfieldId == IntPtr.Zero)
						VersionMajor_jfieldId = JNIEnv.GetFieldID (class_ref, "VersionMajor", "I");
					// Writes straight into the Java object's field; there is no managed copy to
					// keep in sync.
					JNIEnv.SetField (Handle, VersionMajor_jfieldId, value);
				}
			}

			static IntPtr VersionMinor_jfieldId;

			[global::Android.Runtime.Register ("VersionMinor")]
			public int VersionMinor {
				get {
					// Same lookup-once pattern as VersionMajor, with its own cached field ID
					// shared by this getter and setter.
					if (VersionMinor_jfieldId == IntPtr.Zero)
						VersionMinor_jfieldId = JNIEnv.GetFieldID (class_ref, "VersionMinor", "I");
					return JNIEnv.GetIntField (Handle, VersionMinor_jfieldId);
				}
				set {
					if (VersionMinor_jfieldId == IntPtr.Zero)
						VersionMinor_jfieldId = JNIEnv.GetFieldID (class_ref, "VersionMinor", "I");
					JNIEnv.SetField (Handle, VersionMinor_jfieldId, value);
				}
			}

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jalmetec/hwapi/SysInfo$Version", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SysInfo.Version); }
			}

			/// <summary>
			/// The runtime uses this to wrap a Version object that Java already created, taking or
			/// sharing the reference as transfer says.
			/// </summary>
			protected Version (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Ljalmetec_hwapi_SysInfo_;
			/// <summary>
			/// The Java constructor of an inner class takes the enclosing instance as its one
			/// argument, so a Version is tied to the SysInfo passed as __self.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Ljalmetec/hwapi/SysInfo;)V", "")]
			public unsafe Version (SysInfo __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				if (GetType () != typeof (SysInfo.Version)) {
					// For a managed subclass, the signature is built from the JNI name of the type
					// enclosing the runtime type. For example, a subclass nested in SysInfo yields
					// (Ljalmetec/hwapi/SysInfo;)V, the same signature as the cached constructor.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					return;
				}

				if (id_ctor_Ljalmetec_hwapi_SysInfo_ == IntPtr.Zero)
					id_ctor_Ljalmetec_hwapi_SysInfo_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljalmetec/hwapi/SysInfo;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljalmetec_hwapi_SysInfo_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljalmetec_hwapi_SysInfo_, __args);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jalmetec/hwapi/SysInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SysInfo); }
		}

		protected SysInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public SysInfo ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already attached a Java object to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Subclasses are created by their own Java peer type so that Java calls can reach
			// their overrides.
			if (GetType () != typeof (SysInfo)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_getAPIVersionInfo;
		/// <summary>
		/// Builds the callback delegate once and caches it, so every registration of
		/// getAPIVersionInfo reuses the same instance.
		/// </summary>
		static Delegate GetGetAPIVersionInfoHandler ()
		{
			if (cb_getAPIVersionInfo == null)
				cb_getAPIVersionInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAPIVersionInfo);
			return cb_getAPIVersionInfo;
		}

		/// <summary>
		/// Bridges Java's getAPIVersionInfo to a managed override. It runs the managed getter and
		/// hands Java a new local reference to the result's Java object.
		/// </summary>
		static IntPtr n_GetAPIVersionInfo (IntPtr jnienv, IntPtr native__this)
		{
			SysInfo __this = global::Java.Lang.Object.GetObject<SysInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.APIVersionInfo);
		}

		static IntPtr id_getAPIVersionInfo;
		public virtual SysInfo.Version APIVersionInfo {
			[global::Android.Runtime.Register ("getAPIVersionInfo", "()Ljalmetec/hwapi/SysInfo$Version;", "GetGetAPIVersionInfoHandler")]
			get {
				if (id_getAPIVersionInfo == IntPtr.Zero)
					id_getAPIVersionInfo = JNIEnv.GetMethodID (class_ref, "getAPIVersionInfo", "()Ljalmetec/hwapi/SysInfo$Version;");

				// Exact SysInfo uses a virtual call; a subclass calls the Java base implementation
				// nonvirtually so that its own override is not re-entered. The returned local
				// reference is handed to the wrapper, which takes ownership.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<SysInfo.Version> (JNIEnv.CallObjectMethod (Handle, id_getAPIVersionInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<SysInfo.Version> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAPIVersionInfo", "()Ljalmetec/hwapi/SysInfo$Version;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getHardwareConfiguration;
		static IntPtr id_setHardwareConfiguration_Ljalmetec_hwapi_HardwareConfiguration_;
		/// <summary>
		/// Static, so it maps to Java static methods: there is no per-instance handle and no
		/// override dispatch, and the getter returns whatever the Java side gives at each call.
		/// </summary>
		public static unsafe HardwareConfiguration HardwareConfiguration
		{
			[global::Android.Runtime.Register ("getHardwareConfiguration", "()Ljalmetec/hwapi/HardwareConfiguration;", "GetGetHardwareConfigurationHandler")]
			get
			{
				if (id_getHardwareConfiguration == IntPtr.Zero)
					id_getHardwareConfiguration = JNIEnv.GetStaticMethodID (class_ref, "getHardwareConfiguration", "()Ljalmetec/hwapi/HardwareConfiguration;");
				// The static method ID is resolved once; GetObject then takes over the returned
				// local reference and yields a HardwareConfiguration wrapper.
				return global::Java.Lang.Object.GetObject<HardwareConfiguration> (JNIEnv.CallStaticObjectMethod (class_ref, id_getHardwareConfiguration), JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setHardwareConfiguration", "(Ljalmetec/hwapi/HardwareConfiguration;)V", "GetSetHardwareConfiguration_Ljalmetec_hwapi_HardwareConfiguration_Handler")]
			set
			{
				if (id_setHardwareConfiguration_Ljalmetec_hwapi_HardwareConfiguration_ == IntPtr.Zero)
					id_setHardwareConfiguration_Ljalmetec_hwapi_HardwareConfiguration_ = JNIEnv.GetStaticMethodID (class_ref, "setHardwareConfiguration", "(Ljalmetec/hwapi/HardwareConfiguration;)V");
				JValue* __args = stackalloc JValue [1];
				// The wrapper's Java handle is passed as the argument; the managed object is not
				// stored on this side.
				__args [0] = new JValue (value);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setHardwareConfiguration_Ljalmetec_hwapi_HardwareConfiguration_, __args);
			}
		}

		static Delegate cb_getLibraryVersionInfo;
		static Delegate GetGetLibraryVersionInfoHandler ()
		{
			if (cb_getLibraryVersionInfo == null)
				cb_getLibraryVersionInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLibraryVersionInfo);
			return cb_getLibraryVersionInfo;
		}

		/// <summary>
		/// Same bridge as n_GetAPIVersionInfo, but for getLibraryVersionInfo.
		/// </summary>
		static IntPtr n_GetLibraryVersionInfo (IntPtr jnienv, IntPtr native__this)
		{
			SysInfo __this = global::Java.Lang.Object.GetObject<SysInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LibraryVersionInfo);
		}

		static IntPtr id_getLibraryVersionInfo;
		public virtual SysInfo.Version LibraryVersionInfo {
			[global::Android.Runtime.Register ("getLibraryVersionInfo", "()Ljalmetec/hwapi/SysInfo$Version;", "GetGetLibraryVersionInfoHandler")]
			get {
				if (id_getLibraryVersionInfo == IntPtr.Zero)
					id_getLibraryVersionInfo = JNIEnv.GetMethodID (class_ref, "getLibraryVersionInfo", "()Ljalmetec/hwapi/SysInfo$Version;");

				// Same virtual or nonvirtual choice as APIVersionInfo; each read wraps whatever
				// Version object the Java method returns.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<SysInfo.Version> (JNIEnv.CallObjectMethod (Handle, id_getLibraryVersionInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<SysInfo.Version> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLibraryVersionInfo", "()Ljalmetec/hwapi/SysInfo$Version;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
