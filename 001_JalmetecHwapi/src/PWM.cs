/*
 * Exposes the Java class jalmetec/hwapi/PWM to managed code through JNI. It offers a two-int
 * constructor, an IsPWMEnabled property, EnablePWM, and calls that read or set the duty cycle and
 * the period. Each member caches its Java method ID in a static field on first use. It then calls
 * Java virtually, or, for a managed subclass, nonvirtually on ThresholdClass. The static n_
 * callbacks and their handler getters route calls made from Java back into managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Jalmetec.Hwapi
{
    [Register("jalmetec/hwapi/PWM", DoNotGenerateAcw=true)]
    public class PWM : global::Java.Lang.Object
    {
        /// <summary>
        /// Filled by FindClass the first time class_ref is read, and reused after that so the PWM
        /// class is not looked up again.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("jalmetec/hwapi/PWM", ref java_class_handle);
            }
        }

        /// <summary>
        /// Returning class_ref and typeof(PWM) here is what sends a managed subclass of PWM down
        /// the nonvirtual branch in each member below.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (PWM); }
        }

        /// <summary>
        /// Wraps an existing Java PWM object; transfer says whether this wrapper takes over the JNI
        /// reference it is given.
        /// </summary>
        protected PWM (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_ctor_II;
        [Register (".ctor", "(II)V", "")]
        public unsafe PWM (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, the Java object exists and only the managed peer is
            // being attached, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            // Both ints go into a two-slot JValue buffer and reach the Java (II)V constructor in
            // the same order.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // For a managed subclass, the Java instance is created from the subclass type, so the
            // Java peer matches that subclass; the cached id_ctor_II is not used on this path.
            if (GetType () != typeof (PWM)) {
                SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(II)V", __args),
						JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(II)V", __args);
                return;
            }

            // Plain PWM path: look up the constructor ID once, allocate the object, take over its
            // local reference, then run the constructor.
            if (id_ctor_II == IntPtr.Zero)
                id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
            SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_II, __args),
					JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, __args);
        }

        static Delegate cb_IsPWMEnabled;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the IsPWMEnabled getter; it builds the callback
        /// delegate once and returns the cached one after that.
        /// </summary>
        static Delegate GetIsPWMEnabledHandler ()
        {
            if (cb_IsPWMEnabled == null)
                cb_IsPWMEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPWMEnabled);
            return cb_IsPWMEnabled;
        }

        /// <summary>
        /// Called when Java invokes IsPWMEnabled on a subclass instance; it reads the managed
        /// property, so a subclass override of the getter decides what Java receives.
        /// </summary>
        static bool n_IsPWMEnabled (IntPtr jnienv, IntPtr native__this)
        {
            global::Jalmetec.Hwapi.PWM __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.PWM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsPWMEnabled;
        }
#pragma warning restore 0169

        static IntPtr id_IsPWMEnabled;
        public virtual unsafe bool IsPWMEnabled {
            // Register sits on the get accessor because Java exposes IsPWMEnabled as a ()Z method,
            // while the managed side exposes it as a read-only property.
            [Register ("IsPWMEnabled", "()Z", "GetIsPWMEnabledHandler")]
            get {
                if (id_IsPWMEnabled == IntPtr.Zero)
                    id_IsPWMEnabled = JNIEnv.GetMethodID (class_ref, "IsPWMEnabled", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_IsPWMEnabled);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "IsPWMEnabled", "()Z"));
            }
        }

        static Delegate cb_EnablePWM_Z;
#pragma warning disable 0169
        static Delegate GetEnablePWM_ZHandler ()
        {
            if (cb_EnablePWM_Z == null)
                cb_EnablePWM_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_EnablePWM_Z);
            return cb_EnablePWM_Z;
        }

        static void n_EnablePWM_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Jalmetec.Hwapi.PWM __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.PWM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.EnablePWM (p0);
        }
#pragma warning restore 0169

        static IntPtr id_EnablePWM_Z;
        /// <summary>
        /// The bool is passed as a JNI boolean; n_EnablePWM_Z handles the reverse direction when a
        /// subclass overrides this method.
        /// </summary>
        [Register ("EnablePWM", "(Z)V", "GetEnablePWM_ZHandler")]
        public virtual unsafe void EnablePWM (bool p0)
        {
            if (id_EnablePWM_Z == IntPtr.Zero)
                id_EnablePWM_Z = JNIEnv.GetMethodID (class_ref, "EnablePWM", "(Z)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_EnablePWM_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "EnablePWM", "(Z)V"), __args);
        }

        static Delegate cb_ReadPWMDutyCycle;
#pragma warning disable 0169
        static Delegate GetReadPWMDutyCycleHandler ()
        {
            if (cb_ReadPWMDutyCycle == null)
                cb_ReadPWMDutyCycle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ReadPWMDutyCycle);
            return cb_ReadPWMDutyCycle;
        }

        static int n_ReadPWMDutyCycle (IntPtr jnienv, IntPtr native__this)
        {
            global::Jalmetec.Hwapi.PWM __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.PWM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ReadPWMDutyCycle ();
        }
#pragma warning restore 0169

        static IntPtr id_ReadPWMDutyCycle;
        [Register ("ReadPWMDutyCycle", "()I", "GetReadPWMDutyCycleHandler")]
        public virtual int ReadPWMDutyCycle ()
        {
            if (id_ReadPWMDutyCycle == IntPtr.Zero)
                id_ReadPWMDutyCycle = JNIEnv.GetMethodID (class_ref, "ReadPWMDutyCycle", "()I");
            // No arguments are needed, so only Handle and the method ID are passed. The nonvirtual
            // branch looks the ID up again on each call instead of using id_ReadPWMDutyCycle.
            if (GetType () == ThresholdType)
                return JNIEnv.CallIntMethod  (Handle, id_ReadPWMDutyCycle);
            else
                return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadPWMDutyCycle", "()I"));
        }

        static Delegate cb_ReadPWMPeriod;
#pragma warning disable 0169
        static Delegate GetReadPWMPeriodHandler ()
        {
            if (cb_ReadPWMPeriod == null)
                cb_ReadPWMPeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ReadPWMPeriod);
            return cb_ReadPWMPeriod;
        }

        static int n_ReadPWMPeriod (IntPtr jnienv, IntPtr native__this)
        {
            global::Jalmetec.Hwapi.PWM __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.PWM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ReadPWMPeriod ();
        }
#pragma warning restore 0169

        static IntPtr id_ReadPWMPeriod;
        [Register ("ReadPWMPeriod", "()I", "GetReadPWMPeriodHandler")]
        public virtual int ReadPWMPeriod ()
        {
            if (id_ReadPWMPeriod == IntPtr.Zero)
                id_ReadPWMPeriod = JNIEnv.GetMethodID (class_ref, "ReadPWMPeriod", "()I");
            // Same dispatch as ReadPWMDutyCycle; the Java int result is returned as is.
            if (GetType () == ThresholdType)
                return JNIEnv.CallIntMethod  (Handle, id_ReadPWMPeriod);
            else
                return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadPWMPeriod", "()I"));
        }

        static Delegate cb_SetPWMDutyCycle_I;
#pragma warning disable 0169
        static Delegate GetSetPWMDutyCycle_IHandler ()
        {
            if (cb_SetPWMDutyCycle_I == null)
                cb_SetPWMDutyCycle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPWMDutyCycle_I);
            return cb_SetPWMDutyCycle_I;
        }

        static void n_SetPWMDutyCycle_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Jalmetec.Hwapi.PWM __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.PWM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetPWMDutyCycle (p0);
        }
#pragma warning restore 0169

        static IntPtr id_SetPWMDutyCycle_I;
        /// <summary>
        /// No range check is made here: any int, including zero or a negative value, is passed to
        /// Java unchanged.
        /// </summary>
        [Register ("SetPWMDutyCycle", "(I)V", "GetSetPWMDutyCycle_IHandler")]
        public virtual unsafe void SetPWMDutyCycle (int p0)
        {
            if (id_SetPWMDutyCycle_I == IntPtr.Zero)
                id_SetPWMDutyCycle_I = JNIEnv.GetMethodID (class_ref, "SetPWMDutyCycle", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_SetPWMDutyCycle_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetPWMDutyCycle", "(I)V"), __args);
        }

        static Delegate cb_SetPWMPeriod_I;
#pragma warning disable 0169
        static Delegate GetSetPWMPeriod_IHandler ()
        {
            if (cb_SetPWMPeriod_I == null)
                cb_SetPWMPeriod_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPWMPeriod_I);
            return cb_SetPWMPeriod_I;
        }

        static void n_SetPWMPeriod_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Jalmetec.Hwapi.PWM __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.PWM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetPWMPeriod (p0);
        }
#pragma warning restore 0169

        static IntPtr id_SetPWMPeriod_I;
        /// <summary>
        /// Same marshalling as SetPWMDutyCycle: one int in a one-slot JValue buffer, sent virtually
        /// or nonvirtually depending on the runtime type.
        /// </summary>
        [Register ("SetPWMPeriod", "(I)V", "GetSetPWMPeriod_IHandler")]
        public virtual unsafe void SetPWMPeriod (int p0)
        {
            if (id_SetPWMPeriod_I == IntPtr.Zero)
                id_SetPWMPeriod_I = JNIEnv.GetMethodID (class_ref, "SetPWMPeriod", "(I)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_SetPWMPeriod_I, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetPWMPeriod", "(I)V"), __args);
        }
    }
}
