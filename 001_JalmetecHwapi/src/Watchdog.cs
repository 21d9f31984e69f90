/*
 * Exposes the Java class jalmetec/hwapi/Watchdog to .NET through JNI, so managed code can enable,
 * refresh and disable a watchdog and read the last reset source. Each Java method gets two paths.
 * A managed member caches a JNI method ID and calls into Java. A static n_ callback, reached
 * through a lazily created delegate, lets Java reach a managed override. Calls on a plain Watchdog
 * use virtual dispatch, while calls from a managed subclass use nonvirtual dispatch against the
 * bound Java class. All members share the class reference cached in java_class_handle.
 */
using System;
using Android.Runtime;
using Java.Interop;



namespace Jalmetec.Hwapi {
	[global::Android.Runtime.Register ("jalmetec/hwapi/Watchdog", DoNotGenerateAcw=true)]
	public class Watchdog : global::Java.Lang.Object {
		/// <summary>
		/// Starts as zero and is filled by the first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the class reference there, so
				// later reads reuse it instead of looking the class up again.
				return JNIEnv.FindClass ("jalmetec/hwapi/Watchdog", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, marks the bound Java class and .NET type; members compare
		/// GetType() with ThresholdType to choose virtual or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Watchdog); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer decides whether this wrapper takes over
		/// that JNI reference.
		/// </summary>
		protected Watchdog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public Watchdog ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is built from the subclass's own type so
			// Java calls can reach its overrides.
			if (GetType () != typeof (Watchdog)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up only on first use and kept in the static field.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the instance whose handle was just set.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

#pragma warning disable 0169
		static Delegate cb_getLastResetSource;
#pragma warning restore 0169

		/// <summary>
		/// Creates the delegate once and reuses it; the Register attribute names this getter so the
		/// runtime can bind the Java method to n_GetLastResetSource.
		/// </summary>
		static Delegate GetGetLastResetSourceHandler ()
		{
			if (cb_getLastResetSource == null)
				cb_getLastResetSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastResetSource);
			return cb_getLastResetSource;
		}

		static IntPtr n_GetLastResetSource (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for Java's this without taking ownership of the reference,
			// so the managed property, possibly overridden, answers.
			Jalmetec.Hwapi.Watchdog __this = global::Java.Lang.Object.GetObject<Jalmetec.Hwapi.Watchdog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a local JNI reference that Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.LastResetSource);
		}

		static IntPtr id_getLastResetSource;
		public unsafe virtual Jalmetec.Hwapi.SystemResetSource LastResetSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='Watchdog']/method[@name='getLastResetSource' and count(parameter)=0]"
			[Register ("getLastResetSource", "()Ljalmetec/hwapi/SystemResetSource;", "GetGetLastResetSourceHandler")]
			get {
				if (id_getLastResetSource == IntPtr.Zero)
					id_getLastResetSource = JNIEnv.GetMethodID (class_ref, "getLastResetSource", "()Ljalmetec/hwapi/SystemResetSource;");

				// A plain Watchdog calls getLastResetSource virtually. A subclass calling base
				// would re-enter n_GetLastResetSource under virtual dispatch, so it calls
				// nonvirtually on ThresholdClass, with the method ID looked up on each call.
				// TransferLocalRef hands the returned local reference to the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Jalmetec.Hwapi.SystemResetSource> (JNIEnv.CallObjectMethod  (Handle, id_getLastResetSource), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Jalmetec.Hwapi.SystemResetSource> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastResetSource", "()Ljalmetec/hwapi/SystemResetSource;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_DisableWatchdog;
#pragma warning restore 0169

		static Delegate GetDisableWatchdogHandler ()
		{
			if (cb_DisableWatchdog == null)
				cb_DisableWatchdog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableWatchdog);
			return cb_DisableWatchdog;
		}

		static void n_DisableWatchdog (IntPtr jnienv, IntPtr native__this)
		{
			Jalmetec.Hwapi.Watchdog __this = global::Java.Lang.Object.GetObject<Jalmetec.Hwapi.Watchdog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's call to the managed method, which a subclass may override.
			__this.DisableWatchdog ();
		}

		static IntPtr id_DisableWatchdog;
		// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='Watchdog']/method[@name='DisableWatchdog' and count(parameter)=0]"
		[Register ("DisableWatchdog", "()V", "GetDisableWatchdogHandler")]
		public virtual unsafe void DisableWatchdog () {
			if (id_DisableWatchdog == IntPtr.Zero)
				id_DisableWatchdog = JNIEnv.GetMethodID (class_ref, "DisableWatchdog", "()V");

			// Same choice as in LastResetSource: a subclass calls the Java implementation
			// nonvirtually so it does not loop back into its override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_DisableWatchdog);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "DisableWatchdog", "()V"));
		}

#pragma warning disable 0169
		static Delegate cb_EnableWatchdog_B;
#pragma warning restore 0169

		static Delegate GetEnableWatchdog_BHandler ()
		{
			if (cb_EnableWatchdog_B == null)
				cb_EnableWatchdog_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_EnableWatchdog_B);
			return cb_EnableWatchdog_B;
		}

		static void n_EnableWatchdog_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			Jalmetec.Hwapi.Watchdog __this = global::Java.Lang.Object.GetObject<Jalmetec.Hwapi.Watchdog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java byte arrives as sbyte and is passed on unchanged.
			__this.EnableWatchdog (p0);
		}

		static IntPtr id_EnableWatchdog_B;
		// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='Watchdog']/method[@name='EnableWatchdog' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("EnableWatchdog", "(B)V", "GetEnableWatchdog_BHandler")]
		public virtual unsafe void EnableWatchdog (sbyte p0)
		{
			if (id_EnableWatchdog_B == IntPtr.Zero)
				id_EnableWatchdog_B = JNIEnv.GetMethodID (class_ref, "EnableWatchdog", "(B)V");

			// A single stack-allocated JValue carries the byte argument that the (B)V signature
			// expects.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_EnableWatchdog_B, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "EnableWatchdog", "(B)V"), __args);
		}

#pragma warning disable 0169
		static Delegate cb_RefreshWatchdog;
#pragma warning restore 0169

		static Delegate GetRefreshWatchdogHandler ()
		{
			if (cb_RefreshWatchdog == null)
				cb_RefreshWatchdog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshWatchdog);
			return cb_RefreshWatchdog;
		}

		static void n_RefreshWatchdog (IntPtr jnienv, IntPtr native__this)
		{
			Jalmetec.Hwapi.Watchdog __this = global::Java.Lang.Object.GetObject<Jalmetec.Hwapi.Watchdog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RefreshWatchdog ();
		}

		static IntPtr id_RefreshWatchdog;
		// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='Watchdog']/method[@name='RefreshWatchdog' and count(parameter)=0]"
		[Register ("RefreshWatchdog", "()V", "GetRefreshWatchdogHandler")]
		public virtual unsafe void RefreshWatchdog () {
			// The method ID is cached on first use, following the same pattern as the other
			// members.
			if (id_RefreshWatchdog == IntPtr.Zero)
				id_RefreshWatchdog = JNIEnv.GetMethodID (class_ref, "RefreshWatchdog", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_RefreshWatchdog);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "RefreshWatchdog", "()V"));
		}
	}
}
