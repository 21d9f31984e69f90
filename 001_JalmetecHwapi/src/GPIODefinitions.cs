/*
 * Exposes a Java enum of GPIO line names to C# by reaching into the Java class through JNI. Each
 * static property resolves its Java field ID once, caches it in a matching static IntPtr, and then
 * reads the static field afresh on every call, wrapping the result as a managed object. Every
 * lookup goes through class_ref, which resolves the Java class into java_class_handle on first
 * use. ValueOf and Values call the enum's static Java methods in the same way, caching their
 * method IDs after the first call.
 */
using System;
using Android.Runtime;

namespace Jalmetec.Hwapi
{
  [Register ("jalmetec/hwapi/GPIODefinitions", DoNotGenerateAcw = true)]
  public sealed class GPIODefinitions : Java.Lang.Enum
  {
    /// <summary>
    /// One cached JNI field ID per enum constant; IntPtr.Zero means the ID has not been looked up
    /// yet.
    /// </summary>
    static IntPtr GPIO_0_jfieldId;
    static IntPtr GPIO_1_jfieldId;
    static IntPtr GPIO_10_jfieldId;
    static IntPtr GPIO_11_jfieldId;
    static IntPtr GPIO_2_jfieldId;
    static IntPtr GPIO_3_jfieldId;
    static IntPtr GPIO_4_jfieldId;
    static IntPtr GPIO_422_485_TXEN_jfieldId;
    static IntPtr GPIO_5_jfieldId;
    static IntPtr GPIO_6_jfieldId;
    static IntPtr GPIO_7_jfieldId;
    static IntPtr GPIO_8_jfieldId;
    static IntPtr GPIO_9_jfieldId;
    static IntPtr GPIO_USER_LED_jfieldId;

    /// <summary>
    /// Passed by ref to JNIEnv.FindClass, which stores the resolved class handle here for later
    /// calls to reuse.
    /// </summary>
    internal static IntPtr java_class_handle;
    static IntPtr id_valueOf_Ljava_lang_String_;
    static IntPtr id_values;

    /// <summary>
    /// The ID is written back through the ref parameter, so only the first call for a constant pays
    /// for GetStaticFieldID. The field value is still read on every call, and TransferLocalRef
    /// hands that local reference to the returned wrapper. The name must exactly match the Java
    /// constant, and the signature must name this enum type.
    /// </summary>
    static GPIODefinitions GetField (ref IntPtr fieldId, string name)
    {
      if (fieldId == IntPtr.Zero)
        fieldId = JNIEnv.GetStaticFieldID (class_ref, name, "Ljalmetec/hwapi/GPIODefinitions;");
      return Java.Lang.Object.GetObject<GPIODefinitions> (JNIEnv.GetStaticObjectField (class_ref, fieldId), JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Each property pairs its own cache field with its Java constant name; pairing a property with
    /// the wrong cache field would reuse another constant's ID.
    /// </summary>
    [Register ("GPIO_0")]
    public static GPIODefinitions Gpio0 {
      get { return GetField (ref GPIO_0_jfieldId, "GPIO_0"); }
    }

    [Register ("GPIO_1")]
    public static GPIODefinitions Gpio1 {
      get { return GetField (ref GPIO_1_jfieldId, "GPIO_1"); }
    }

    [Register ("GPIO_10")]
    public static GPIODefinitions Gpio10 {
      get { return GetField (ref GPIO_10_jfieldId, "GPIO_10"); }
    }

    [Register ("GPIO_11")]
    public static GPIODefinitions Gpio11 {
      get { return GetField (ref GPIO_11_jfieldId, "GPIO_11"); }
    }

    [Register ("GPIO_2")]
    public static GPIODefinitions Gpio2 {
      get { return GetField (ref GPIO_2_jfieldId, "GPIO_2"); }
    }

    [Register ("GPIO_3")]
    public static GPIODefinitions Gpio3 {
      get { return GetField (ref GPIO_3_jfieldId, "GPIO_3"); }
    }

    [Register ("GPIO_4")]
    public static GPIODefinitions Gpio4 {
      get { return GetField (ref GPIO_4_jfieldId, "GPIO_4"); }
    }

    [Register ("GPIO_422_485_TXEN")]
    public static GPIODefinitions Gpio422485Txen {
      get { return GetField (ref GPIO_422_485_TXEN_jfieldId, "GPIO_422_485_TXEN"); }
    }

    [Register ("GPIO_5")]
    public static GPIODefinitions Gpio5 {
      get { return GetField (ref GPIO_5_jfieldId, "GPIO_5"); }
    }

    [Register ("GPIO_6")]
    public static GPIODefinitions Gpio6 {
      get { return GetField (ref GPIO_6_jfieldId, "GPIO_6"); }
    }

    [Register ("GPIO_7")]
    public static GPIODefinitions Gpio7 {
      get { return GetField (ref GPIO_7_jfieldId, "GPIO_7"); }
    }

    [Register ("GPIO_8")]
    public static GPIODefinitions Gpio8 {
      get { return GetField (ref GPIO_8_jfieldId, "GPIO_8"); }
    }

    [Register ("GPIO_9")]
    public static GPIODefinitions Gpio9 {
      get { return GetField (ref GPIO_9_jfieldId, "GPIO_9"); }
    }

    [Register ("GPIO_USER_LED")]
    public static GPIODefinitions GpioUserLed {
      get { return GetField (ref GPIO_USER_LED_jfieldId, "GPIO_USER_LED"); }
    }

    /// <summary>
    /// Every field and method lookup in this class depends on this handle, so it is evaluated
    /// before any ID is resolved.
    /// </summary>
    internal static IntPtr class_ref {
      get { return JNIEnv.FindClass ("jalmetec/hwapi/GPIODefinitions", ref java_class_handle); }
    }

    /// <summary>
    /// Tells the binding runtime which Java class and managed type these instances belong to.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override Type ThresholdType {
      get { return typeof (GPIODefinitions); }
    }

    /// <summary>
    /// Used by the runtime to wrap an existing Java reference, with transfer stating who owns that
    /// handle.
    /// </summary>
    internal GPIODefinitions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    [Register ("valueOf", "(Ljava/lang/String;)Ljalmetec/hwapi/GPIODefinitions;", "")]
    public static unsafe GPIODefinitions ValueOf (string p0)
    {
      if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
        id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljalmetec/hwapi/GPIODefinitions;");
      // The Java string is created before the try block, so the finally block deletes its local
      // reference whether the call returns normally or throws.
      IntPtr native_p0 = JNIEnv.NewString (p0);
      try {
        // valueOf takes exactly one argument, so the argument buffer is a single JValue allocated
        // on the stack.
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (native_p0);
        return Java.Lang.Object.GetObject<GPIODefinitions> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
      } finally {
        JNIEnv.DeleteLocalRef (native_p0);
      }
    }

    [Register ("values", "()[Ljalmetec/hwapi/GPIODefinitions;", "")]
    public static GPIODefinitions[] Values ()
    {
      if (id_values == IntPtr.Zero)
        id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljalmetec/hwapi/GPIODefinitions;");
      // The returned Java array reference is handed to GetArray, which builds a managed array of
      // wrappers typed as GPIODefinitions.
      return (GPIODefinitions[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (GPIODefinitions));
    }
  }
}
