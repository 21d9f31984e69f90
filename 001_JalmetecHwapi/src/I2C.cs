/*
 * Exposes the Java class jalmetec/hwapi/I2C to managed code through JNI. It offers a constructor
 * that takes a Java.IO.File, several BufferedRead and BufferedWrite overloads, ReadByte, WriteByte
 * and Close. Each public virtual method looks up its Java method ID on first use, caches it in a
 * static field, packs any arguments into a stack-allocated JValue buffer and calls the Java method
 * on Handle. Each method also has a static n_ callback and a Get...Handler factory named in its
 * Register attribute, which let Java call back into a managed subclass override. Java bytes map to
 * sbyte, and Java byte arrays are copied to and from managed byte[] at the boundary.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.IO;

namespace Jalmetec.Hwapi
{
    /// <summary>
    /// DoNotGenerateAcw binds this type to the existing Java class named in Register rather than
    /// producing a new Java wrapper class for it.
    /// </summary>
    [Register("jalmetec/hwapi/I2C", DoNotGenerateAcw=true)]
    public class I2C : global::Java.Lang.Object
    {
        /// <summary>
        /// Holds the JNI class reference that FindClass fills on first use; class_ref passes it by
        /// ref so later reads reuse it instead of looking the class up again.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("jalmetec/hwapi/I2C", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark the binding boundary. When the runtime type equals
        /// ThresholdType, the methods below dispatch virtually in Java. Otherwise they make a
        /// nonvirtual call on ThresholdClass, so a managed subclass calling base does not loop back
        /// into its own override.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (I2C); }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
        /// takes over the JNI reference passed in.
        /// </summary>
        protected I2C (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID of the Java (File) constructor, looked up on the first construction of a plain
        /// I2C and reused after that.
        /// </summary>
        static IntPtr id_ctor_Ljava_io_File_;
        [Register (".ctor", "(Ljava/io/File;)V", "")]
        public unsafe I2C (global::Java.IO.File p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle here means the Java object already exists, as when Java created the
            // instance and this managed peer is being attached, so no second Java object is built.
            if (Handle != IntPtr.Zero)
                return;

            // The File argument travels as its JNI reference in a single JValue; stackalloc keeps
            // the buffer on this frame, which is enough because it is only read during the calls
            // below.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // A managed subclass needs its own Java peer, so the instance is created from the
            // subclass type rather than from jalmetec/hwapi/I2C.
            if (GetType () != typeof (I2C)) {
                SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/File;)V", __args),
						JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/File;)V", __args);
                return;
            }

            if (id_ctor_Ljava_io_File_ == IntPtr.Zero)
                id_ctor_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/File;)V");
            // Creation is split in two steps. StartCreateInstance allocates the Java object, and
            // SetHandle takes ownership of its local reference through TransferLocalRef.
            // FinishCreateInstance then runs the constructor with the same arguments.
            SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_File_, __args),
					JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_File_, __args);
        }

        /// <summary>
        /// Cached callback delegate, created once by the getter below and held in a static field so
        /// it stays reachable for as long as the type is loaded.
        /// </summary>
        static Delegate cb_BufferedRead_BB;
#pragma warning disable 0169
        /// <summary>
        /// This getter is named as the third Register argument on BufferedRead(sbyte, sbyte); the
        /// runtime calls it by that name to bind the Java method to n_BufferedRead_BB for a managed
        /// subclass.
        /// </summary>
        static Delegate GetBufferedRead_BBHandler ()
        {
            if (cb_BufferedRead_BB == null)
                cb_BufferedRead_BB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte, IntPtr>) n_BufferedRead_BB);
            return cb_BufferedRead_BB;
        }

        /// <summary>
        /// Java-to-managed entry point. It finds the managed peer for native__this without taking
        /// over that reference, runs the managed override, and copies the returned byte[] into a
        /// new Java array for the caller.
        /// </summary>
        static IntPtr n_BufferedRead_BB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1)
        {
            global::Jalmetec.Hwapi.I2C __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.I2C> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.BufferedRead (p0, p1));
        }
#pragma warning restore 0169

        static IntPtr id_BufferedRead_BB;
        /// <summary>
        /// Java has only signed bytes, so both parameters are sbyte. A value above 127 must be cast
        /// unchecked: for example, 0xA0 becomes (sbyte)-96 and reaches Java with the same bit
        /// pattern.
        /// </summary>
        [Register ("BufferedRead", "(BB)[B", "GetBufferedRead_BBHandler")]
        public virtual unsafe byte[] BufferedRead (sbyte p0, sbyte p1)
        {
            if (id_BufferedRead_BB == IntPtr.Zero)
                id_BufferedRead_BB = JNIEnv.GetMethodID (class_ref, "BufferedRead", "(BB)[B");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // GetArray copies the Java result into a new managed byte[] and, through
            // TransferLocalRef, releases the local reference the call returned. The nonvirtual
            // branch looks the method ID up again on every call instead of using the cached field.
            if (GetType () == ThresholdType)
                return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_BufferedRead_BB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
            else
                return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "BufferedRead", "(BB)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        static Delegate cb_BufferedRead_BBB;
#pragma warning disable 0169
        static Delegate GetBufferedRead_BBBHandler ()
        {
            if (cb_BufferedRead_BBB == null)
                cb_BufferedRead_BBB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte, sbyte, IntPtr>) n_BufferedRead_BBB);
            return cb_BufferedRead_BBB;
        }

        static IntPtr n_BufferedRead_BBB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, sbyte p2)
        {
            global::Jalmetec.Hwapi.I2C __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.I2C> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.BufferedRead (p0, p1, p2));
        }
#pragma warning restore 0169

        static IntPtr id_BufferedRead_BBB;
        /// <summary>
        /// Three-byte overload with signature (BBB)[B; it uses the same lookup, dispatch and result
        /// copy as the two-byte form above.
        /// </summary>
        [Register ("BufferedRead", "(BBB)[B", "GetBufferedRead_BBBHandler")]
        public virtual unsafe byte[] BufferedRead (sbyte p0, sbyte p1, sbyte p2)
        {
            if (id_BufferedRead_BBB == IntPtr.Zero)
                id_BufferedRead_BBB = JNIEnv.GetMethodID (class_ref, "BufferedRead", "(BBB)[B");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            if (GetType () == ThresholdType)
                return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_BufferedRead_BBB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
            else
                return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "BufferedRead", "(BBB)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        static Delegate cb_BufferedWrite_BBarrayB;
#pragma warning disable 0169
        static Delegate GetBufferedWrite_BBarrayBHandler ()
        {
            if (cb_BufferedWrite_BBarrayB == null)
                cb_BufferedWrite_BBarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, sbyte, IntPtr>) n_BufferedWrite_BBarrayB);
            return cb_BufferedWrite_BBarrayB;
        }

        /// <summary>
        /// Java-to-managed entry for BufferedWrite(sbyte, sbyte, byte[]): the Java array is copied
        /// into a managed byte[] before the override runs.
        /// </summary>
        static void n_BufferedWrite_BBarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, IntPtr native_p2)
        {
            global::Jalmetec.Hwapi.I2C __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.I2C> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.BufferedWrite (p0, p1, p2);
            // Copying p2 back into the Java array lets the Java caller see any changes the managed
            // override made to the buffer; when the array is null there is nothing to copy.
            if (p2 != null)
                JNIEnv.CopyArray (p2, native_p2);
        }
#pragma warning restore 0169

        static IntPtr id_BufferedWrite_BBarrayB;
        [Register ("BufferedWrite", "(BB[B)V", "GetBufferedWrite_BBarrayBHandler")]
        public virtual unsafe void BufferedWrite (sbyte p0, sbyte p1, byte[] p2)
        {
            if (id_BufferedWrite_BBarrayB == IntPtr.Zero)
                id_BufferedWrite_BBarrayB = JNIEnv.GetMethodID (class_ref, "BufferedWrite", "(BB[B)V");
            // NewArray copies p2 into a new Java array, and the local reference it returns has to
            // be released once the call ends.
            IntPtr native_p2 = JNIEnv.NewArray (p2);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (native_p2);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_BufferedWrite_BBarrayB, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "BufferedWrite", "(BB[B)V"), __args);
            } finally {
                // This cleanup sits in finally, so the copy-back and the release also happen when
                // the Java method throws. CopyArray carries any changes the Java side made back
                // into p2, and both steps are skipped for a null p2.
                if (p2 != null) {
                    JNIEnv.CopyArray (native_p2, p2);
                    JNIEnv.DeleteLocalRef (native_p2);
                }
            }
        }

        static Delegate cb_BufferedWrite_BarrayB;
#pragma warning disable 0169
        static Delegate GetBufferedWrite_BarrayBHandler ()
        {
            if (cb_BufferedWrite_BarrayB == null)
                cb_BufferedWrite_BarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, IntPtr>) n_BufferedWrite_BarrayB);
            return cb_BufferedWrite_BarrayB;
        }

        static void n_BufferedWrite_BarrayB (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1)
        {
            global::Jalmetec.Hwapi.I2C __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.I2C> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.BufferedWrite (p0, p1);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169

        static IntPtr id_BufferedWrite_BarrayB;
        /// <summary>
        /// Two-argument form (B[B)V, with the array as the second argument; it marshals the array
        /// in and back out like the overload above.
        /// </summary>
        [Register ("BufferedWrite", "(B[B)V", "GetBufferedWrite_BarrayBHandler")]
        public virtual unsafe void BufferedWrite (sbyte p0, byte[] p1)
        {
            if (id_BufferedWrite_BarrayB == IntPtr.Zero)
                id_BufferedWrite_BarrayB = JNIEnv.GetMethodID (class_ref, "BufferedWrite", "(B[B)V");
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_BufferedWrite_BarrayB, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "BufferedWrite", "(B[B)V"), __args);
            } finally {
                if (p1 != null) {
                    JNIEnv.CopyArray (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }
        }

        static Delegate cb_BufferedWrite_BarrayBI;
#pragma warning disable 0169
        static Delegate GetBufferedWrite_BarrayBIHandler ()
        {
            if (cb_BufferedWrite_BarrayBI == null)
                cb_BufferedWrite_BarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, IntPtr, int>) n_BufferedWrite_BarrayBI);
            return cb_BufferedWrite_BarrayBI;
        }

        /// <summary>
        /// Same round trip as the other callbacks: the Java array is copied in, the override runs
        /// with the int unchanged, and the managed contents are copied back.
        /// </summary>
        static void n_BufferedWrite_BarrayBI (IntPtr jnienv, IntPtr native__this, sbyte p0, IntPtr native_p1, int p2)
        {
            global::Jalmetec.Hwapi.I2C __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.I2C> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.BufferedWrite (p0, p1, p2);
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
        }
#pragma warning restore 0169

        static IntPtr id_BufferedWrite_BarrayBI;
        /// <summary>
        /// Adds an int after the array, passed as a JNI int; the array is still copied in before
        /// the call and back out after it.
        /// </summary>
        [Register ("BufferedWrite", "(B[BI)V", "GetBufferedWrite_BarrayBIHandler")]
        public virtual unsafe void BufferedWrite (sbyte p0, byte[] p1, int p2)
        {
            if (id_BufferedWrite_BarrayBI == IntPtr.Zero)
                id_BufferedWrite_BarrayBI = JNIEnv.GetMethodID (class_ref, "BufferedWrite", "(B[BI)V");
            IntPtr native_p1 = JNIEnv.NewArray (p1);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (p2);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_BufferedWrite_BarrayBI, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "BufferedWrite", "(B[BI)V"), __args);
            } finally {
                if (p1 != null) {
                    JNIEnv.CopyArray (native_p1, p1);
                    JNIEnv.DeleteLocalRef (native_p1);
                }
            }
        }

        static Delegate cb_Close;
#pragma warning disable 0169
        static Delegate GetCloseHandler ()
        {
            if (cb_Close == null)
                cb_Close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
            return cb_Close;
        }

        static void n_Close (IntPtr jnienv, IntPtr native__this)
        {
            global::Jalmetec.Hwapi.I2C __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.I2C> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Close ();
        }
#pragma warning restore 0169

        static IntPtr id_Close;
        [Register ("Close", "()V", "GetCloseHandler")]
        public virtual void Close ()
        {
            // Close takes no arguments, so the call passes only Handle and the method ID and needs
            // no JValue buffer.
            if (id_Close == IntPtr.Zero)
                id_Close = JNIEnv.GetMethodID (class_ref, "Close", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_Close);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Close", "()V"));
        }

        static Delegate cb_ReadByte_BB;
#pragma warning disable 0169
        static Delegate GetReadByte_BBHandler ()
        {
            if (cb_ReadByte_BB == null)
                cb_ReadByte_BB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte, sbyte>) n_ReadByte_BB);
            return cb_ReadByte_BB;
        }

        /// <summary>
        /// The sbyte returned by the managed override goes back to Java unchanged as its byte
        /// result.
        /// </summary>
        static sbyte n_ReadByte_BB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1)
        {
            global::Jalmetec.Hwapi.I2C __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.I2C> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ReadByte (p0, p1);
        }
#pragma warning restore 0169

        static IntPtr id_ReadByte_BB;
        [Register ("ReadByte", "(BB)B", "GetReadByte_BBHandler")]
        public virtual unsafe sbyte ReadByte (sbyte p0, sbyte p1)
        {
            if (id_ReadByte_BB == IntPtr.Zero)
                id_ReadByte_BB = JNIEnv.GetMethodID (class_ref, "ReadByte", "(BB)B");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // CallByteMethod returns the Java byte as sbyte; to read it as 0 to 255, cast it with
            // unchecked((byte)value), so that, for example, -1 becomes 255.
            if (GetType () == ThresholdType)
                return JNIEnv.CallByteMethod  (Handle, id_ReadByte_BB, __args);
            else
                return JNIEnv.CallNonvirtualByteMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadByte", "(BB)B"), __args);
        }

        static Delegate cb_WriteByte_BBB;
#pragma warning disable 0169
        static Delegate GetWriteByte_BBBHandler ()
        {
            if (cb_WriteByte_BBB == null)
                cb_WriteByte_BBB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte, sbyte, sbyte>) n_WriteByte_BBB);
            return cb_WriteByte_BBB;
        }

        static void n_WriteByte_BBB (IntPtr jnienv, IntPtr native__this, sbyte p0, sbyte p1, sbyte p2)
        {
            global::Jalmetec.Hwapi.I2C __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.I2C> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.WriteByte (p0, p1, p2);
        }
#pragma warning restore 0169

        static IntPtr id_WriteByte_BBB;
        /// <summary>
        /// All three arguments are Java bytes, passed as sbyte in a three-slot JValue buffer in the
        /// order given.
        /// </summary>
        [Register ("WriteByte", "(BBB)V", "GetWriteByte_BBBHandler")]
        public virtual unsafe void WriteByte (sbyte p0, sbyte p1, sbyte p2)
        {
            if (id_WriteByte_BBB == IntPtr.Zero)
                id_WriteByte_BBB = JNIEnv.GetMethodID (class_ref, "WriteByte", "(BBB)V");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_WriteByte_BBB, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "WriteByte", "(BBB)V"), __args);
        }
    }
}
