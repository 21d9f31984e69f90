/*
 * Makes a two-constant Java enum describing hardware configurations usable from C# through JNI.
 * Each constant getter looks up its Java static field ID on first access, caches it, and then
 * reads the field on every access. Lookups resolve the Java class through class_ref, which stores
 * the handle in java_class_handle. ValueOf and Values follow the same cache-then-call pattern for
 * the enum's static methods.
 */
using System;
using Android.Runtime;

namespace Jalmetec.Hwapi
{
  [Register ("jalmetec/hwapi/HardwareConfiguration", DoNotGenerateAcw = true)]
  public sealed class HardwareConfiguration : Java.Lang.Enum
  {
    /// <summary>
    /// Cached field IDs for the two constants; zero until the matching getter first runs.
    /// </summary>
    static IntPtr JALMETEC_TM1_HB5_jfieldId;
    static IntPtr JALMETEC_TM1_TV1_jfieldId;

    internal static IntPtr java_class_handle;
    static IntPtr id_valueOf_Ljava_lang_String_;
    static IntPtr id_values;

    [Register ("JALMETEC_TM1_HB5")]
    public static HardwareConfiguration JalmetecTm1Hb5 {
      get {
        // The ID is looked up only while the cache is zero, but the static field itself is read
        // again on every get.
        if (JALMETEC_TM1_HB5_jfieldId == IntPtr.Zero)
          JALMETEC_TM1_HB5_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JALMETEC_TM1_HB5", "Ljalmetec/hwapi/HardwareConfiguration;");
        return Java.Lang.Object.GetObject<HardwareConfiguration> (JNIEnv.GetStaticObjectField (class_ref, JALMETEC_TM1_HB5_jfieldId), JniHandleOwnership.TransferLocalRef);
      }
    }

    [Register ("JALMETEC_TM1_TV1")]
    public static HardwareConfiguration JalmetecTm1Tv1 {
      get {
        // Same lazy lookup as the other constant; the field name and the enum type signature must
        // match the Java class exactly.
        if (JALMETEC_TM1_TV1_jfieldId == IntPtr.Zero)
          JALMETEC_TM1_TV1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JALMETEC_TM1_TV1", "Ljalmetec/hwapi/HardwareConfiguration;");
        return Java.Lang.Object.GetObject<HardwareConfiguration> (JNIEnv.GetStaticObjectField (class_ref, JALMETEC_TM1_TV1_jfieldId), JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Resolved on first use and reused afterwards through java_class_handle.
    /// </summary>
    internal static IntPtr class_ref {
      get { return JNIEnv.FindClass ("jalmetec/hwapi/HardwareConfiguration", ref java_class_handle); }
    }

    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override Type ThresholdType {
      get { return typeof (HardwareConfiguration); }
    }

    /// <summary>
    /// Called when the runtime wraps a Java reference of this enum type.
    /// </summary>
    internal HardwareConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    [Register ("valueOf", "(Ljava/lang/String;)Ljalmetec/hwapi/HardwareConfiguration;", "")]
    public static unsafe HardwareConfiguration ValueOf (string p0)
    {
      if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
        id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljalmetec/hwapi/HardwareConfiguration;");
      // The local string reference is released in the finally block even if valueOf throws.
      IntPtr native_p0 = JNIEnv.NewString (p0);
      try {
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (native_p0);
        return Java.Lang.Object.GetObject<HardwareConfiguration> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
      } finally {
        JNIEnv.DeleteLocalRef (native_p0);
      }
    }

    [Register ("values", "()[Ljalmetec/hwapi/HardwareConfiguration;", "")]
    public static HardwareConfiguration[] Values ()
    {
      if (id_values == IntPtr.Zero)
        id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljalmetec/hwapi/HardwareConfiguration;");
      // Calls the Java values method and converts the returned array into a managed
      // HardwareConfiguration array.
      return (HardwareConfiguration[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (HardwareConfiguration));
    }
  }
}
