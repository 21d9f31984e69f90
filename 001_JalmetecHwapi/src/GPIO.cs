/*
 * Wraps a Java GPIO class and its nested types so .NET code can drive them through JNI. Each
 * wrapper holds a handle to a Java object and forwards calls to the matching Java method. Class
 * and method IDs are looked up lazily and cached in static fields. Java can also call back into a
 * managed subclass through the n_ bridge methods, whose delegates are named in each Register
 * attribute. A typical sequence is to construct a GPIO, call InitialiseGPIO or SetDirection with a
 * GPIODirection constant, then use ReadInput or SetOutput, and finally CloseGPIO.
 */
using System;
using Android.Runtime;

namespace Jalmetec.Hwapi
{
	/// <summary>
	/// Managed peer of the Java GPIO object. One of the two public constructors creates the Java
	/// instance, and every public member forwards to the Java method of the same name and
	/// signature.
	/// </summary>
	[global::Android.Runtime.Register ("jalmetec/hwapi/GPIO", DoNotGenerateAcw=true)]
	public class GPIO : global::Java.Lang.Object
	{
		/// <summary>
		/// Direction of the gpio.
		/// </summary>
		[global::Android.Runtime.Register ("jalmetec/hwapi/GPIO$GPIODirection", DoNotGenerateAcw=true)]
		public sealed class GPIODirection : global::Java.Lang.Enum {
			
			/// <summary>
			/// Static field ID of the Java INPUT constant, fetched on the first read of Input and
			/// reused afterwards.
			/// </summary>
			static IntPtr INPUT_jfieldId;
			
			[Register ("INPUT")]
			public static global::Jalmetec.Hwapi.GPIO.GPIODirection Input {
				get {
					// A zero ID means the lookup has not happened yet, so the JNI field search
					// runs only when the cached value is still empty.
					if (INPUT_jfieldId == IntPtr.Zero)
						INPUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INPUT", "Ljalmetec/hwapi/GPIO$GPIODirection;");
					// TransferLocalRef hands the local reference returned by GetStaticObjectField
					// to the wrapper, so the reference is released by the wrapper and not left in
					// the JNI frame.
					return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.GPIO.GPIODirection> (JNIEnv.GetStaticObjectField (class_ref, INPUT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}
			
			static IntPtr OUTPUT_jfieldId;
			
			[Register ("OUTPUT")]
			public static global::Jalmetec.Hwapi.GPIO.GPIODirection Output {
				get {
					if (OUTPUT_jfieldId == IntPtr.Zero)
						OUTPUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OUTPUT", "Ljalmetec/hwapi/GPIO$GPIODirection;");
					return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.GPIO.GPIODirection> (JNIEnv.GetStaticObjectField (class_ref, OUTPUT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Receives the Java class reference the first time class_ref is read. FindClass fills
			/// it through the ref parameter, and later reads reuse it.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jalmetec/hwapi/GPIO$GPIODirection", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Jalmetec.Hwapi.GPIO.GPIODirection); }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java enum constant. Managed code does not
			/// create new directions; it uses Input, Output, ValueOf or Values.
			/// </summary>
			internal GPIODirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_valueOf_Ljava_lang_String_;
			[Register ("valueOf", "(Ljava/lang/String;)Ljalmetec/hwapi/GPIO$GPIODirection;", "")]
			public static unsafe global::Jalmetec.Hwapi.GPIO.GPIODirection ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljalmetec/hwapi/GPIO$GPIODirection;");
				// The Java string is a local reference that exists only for this call, and the
				// finally block deletes it even when valueOf throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Java's enum valueOf matches names exactly. For example, "OUTPUT" yields the
					// same constant as Output, while "output" or an unknown name makes the Java
					// side throw.
					return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.GPIO.GPIODirection> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_values;
			[Register ("values", "()[Ljalmetec/hwapi/GPIO$GPIODirection;", "")]
			public static global::Jalmetec.Hwapi.GPIO.GPIODirection[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljalmetec/hwapi/GPIO$GPIODirection;");
				// GetArray turns the Java array into a managed array of wrappers and takes over
				// the array's local reference. Java's values() returns a new array on each call.
				return (global::Jalmetec.Hwapi.GPIO.GPIODirection[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Jalmetec.Hwapi.GPIO.GPIODirection));
			}
		}

		/// <summary>
		/// Level of the gpio, as SetOutput takes it.
		/// </summary>
		public static class GPIOValue {
			public const int Low = 0;
			public const int High = 1;
		}

		/// <summary>
		/// Abstract class to implement to translate a logical gpio number into a physical gpio number.
		/// </summary>
		[global::Android.Runtime.Register ("jalmetec/hwapi/GPIO$GPIOLogicalToPhysical", DoNotGenerateAcw=true)]
		public class GPIOLogicalToPhysical : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jalmetec/hwapi/GPIO$GPIOLogicalToPhysical", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Jalmetec.Hwapi.GPIO.GPIOLogicalToPhysical); }
			}

			protected GPIOLogicalToPhysical (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_getPhysicalGPIO_Ljalmetec_hwapi_GPIODefinitions_;
			/// <summary>
			/// The Register attribute on GetPhysicalGPIO names this method, and the runtime calls
			/// it to get the delegate it binds when Java invokes getPhysicalGPIO on a managed
			/// subclass. The delegate is created once and then cached.
			/// </summary>
			static Delegate GetGetPhysicalGPIO_Ljalmetec_hwapi_GPIODefinitions_Handler ()
			{
				if (cb_getPhysicalGPIO_Ljalmetec_hwapi_GPIODefinitions_ == null)
					cb_getPhysicalGPIO_Ljalmetec_hwapi_GPIODefinitions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetPhysicalGPIO_Ljalmetec_hwapi_GPIODefinitions_);
				return cb_getPhysicalGPIO_Ljalmetec_hwapi_GPIODefinitions_;
			}

			/// <summary>
			/// Entry point from Java. It rewraps the Java this and argument handles with
			/// DoNotTransfer, because those references belong to the JNI caller and must not be
			/// released here.
			/// </summary>
			static int n_GetPhysicalGPIO_Ljalmetec_hwapi_GPIODefinitions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Jalmetec.Hwapi.GPIO.GPIOLogicalToPhysical __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.GPIO.GPIOLogicalToPhysical> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Jalmetec.Hwapi.GPIODefinitions p0 = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.GPIODefinitions> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The call is virtual, so a managed override runs instead of the Java
				// implementation.
				return __this.GetPhysicalGPIO (p0);
			}

			static IntPtr id_getPhysicalGPIO_Ljalmetec_hwapi_GPIODefinitions_;
			[Register ("getPhysicalGPIO", "(Ljalmetec/hwapi/GPIODefinitions;)I", "GetGetPhysicalGPIO_Ljalmetec_hwapi_GPIODefinitions_Handler")]
			public virtual unsafe int GetPhysicalGPIO (global::Jalmetec.Hwapi.GPIODefinitions p0)
			{
				if (id_getPhysicalGPIO_Ljalmetec_hwapi_GPIODefinitions_ == IntPtr.Zero)
					id_getPhysicalGPIO_Ljalmetec_hwapi_GPIODefinitions_ = JNIEnv.GetMethodID (class_ref, "getPhysicalGPIO", "(Ljalmetec/hwapi/GPIODefinitions;)I");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				int __ret;
				// When the object is exactly this wrapper type, a normal virtual JNI call is made.
				// For a managed subclass, the Java implementation of this class is called
				// non-virtually, so an override that calls base does not bounce back through Java
				// into itself.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (Handle, id_getPhysicalGPIO_Ljalmetec_hwapi_GPIODefinitions_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhysicalGPIO", "(Ljalmetec/hwapi/GPIODefinitions;)I"), __args);
				return __ret;
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jalmetec/hwapi/GPIO", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GPIO); }
		}

		/// <summary>
		/// Wraps an existing Java object. The runtime uses it when Java hands a GPIO back to
		/// managed code or activates a managed subclass.
		/// </summary>
		protected GPIO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java (int) constructor. It is used only when the object being built is
		/// exactly GPIO.
		/// </summary>
		static IntPtr id_ctor_I;
		[Register (".ctor", "(I)V", "")]
		public unsafe GPIO (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java side already created the object and is activating
			// this peer, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object must be of the subclass's own Java type, so
			// creation goes through GetType() with the constructor signature instead of the cached
			// GPIO constructor ID.
			if (GetType () != typeof (GPIO)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(I)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(I)V", __args);
				return;
			}

			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			// StartCreateInstance allocates the object and SetHandle attaches it before
			// FinishCreateInstance runs the Java constructor. This lets callbacks made during
			// construction find this peer.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes a GPIODefinitions.
		/// </summary>
		static IntPtr id_ctor_Ljalmetec_hwapi_GPIODefinitions_;
		[Register (".ctor", "(Ljalmetec/hwapi/GPIODefinitions;)V", "")]
		public unsafe GPIO (global::Jalmetec.Hwapi.GPIODefinitions p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same activation check as the int constructor: an existing handle means the Java
			// object is already built.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A subclass path that mirrors the int constructor but passes the GPIODefinitions
			// signature.
			if (GetType () != typeof (GPIO)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljalmetec/hwapi/GPIODefinitions;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljalmetec/hwapi/GPIODefinitions;)V", __args);
				return;
			}

			if (id_ctor_Ljalmetec_hwapi_GPIODefinitions_ == IntPtr.Zero)
				id_ctor_Ljalmetec_hwapi_GPIODefinitions_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljalmetec/hwapi/GPIODefinitions;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljalmetec_hwapi_GPIODefinitions_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljalmetec_hwapi_GPIODefinitions_, __args);
		}

		/// <summary>
		/// Cached delegate for Java calls to getPhysicalGPIO on a managed subclass. It is bound
		/// through GetGetPhysicalGPIOHandler.
		/// </summary>
		static Delegate cb_getPhysicalGPIO;
		static Delegate GetGetPhysicalGPIOHandler ()
		{
			if (cb_getPhysicalGPIO == null)
				cb_getPhysicalGPIO = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPhysicalGPIO);
			return cb_getPhysicalGPIO;
		}

		/// <summary>
		/// Bridge from Java that reads the managed PhysicalGPIO property, so an overridden getter
		/// answers Java callers.
		/// </summary>
		static int n_GetPhysicalGPIO (IntPtr jnienv, IntPtr native__this)
		{
			global::Jalmetec.Hwapi.GPIO __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.GPIO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PhysicalGPIO;
		}

		static IntPtr id_getPhysicalGPIO;
		/// <summary>
		/// The getter maps to Java getPhysicalGPIO. Nothing is cached, so each read makes a JNI
		/// call and returns the Java value as is.
		/// </summary>
		public virtual int PhysicalGPIO {
			[Register ("getPhysicalGPIO", "()I", "GetGetPhysicalGPIOHandler")]
			get {
				if (id_getPhysicalGPIO == IntPtr.Zero)
					id_getPhysicalGPIO = JNIEnv.GetMethodID (class_ref, "getPhysicalGPIO", "()I");
				// The same dispatch rule as the other members: a virtual call for exactly GPIO,
				// and a non-virtual call to the Java method for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPhysicalGPIO);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhysicalGPIO", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate used when Java calls CloseGPIO on a managed subclass.
		/// </summary>
		static Delegate cb_CloseGPIO;
		static Delegate GetCloseGPIOHandler ()
		{
			if (cb_CloseGPIO == null)
				cb_CloseGPIO = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseGPIO);
			return cb_CloseGPIO;
		}

		/// <summary>
		/// Bridge that forwards a Java CloseGPIO call to the managed virtual, so subclass overrides
		/// run.
		/// </summary>
		static void n_CloseGPIO (IntPtr jnienv, IntPtr native__this)
		{
			global::Jalmetec.Hwapi.GPIO __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.GPIO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseGPIO ();
		}

		static IntPtr id_CloseGPIO;
		/// <summary>
		/// Forwards to Java CloseGPIO with no arguments or result. Any effect on later ReadInput or
		/// SetOutput calls is decided by the Java implementation.
		/// </summary>
		[Register ("CloseGPIO", "()V", "GetCloseGPIOHandler")]
		public virtual void CloseGPIO ()
		{
			if (id_CloseGPIO == IntPtr.Zero)
				id_CloseGPIO = JNIEnv.GetMethodID (class_ref, "CloseGPIO", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_CloseGPIO);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "CloseGPIO", "()V"));
		}

		static Delegate cb_InitialiseGPIO_Ljalmetec_hwapi_GPIO_GPIODirection_;
		static Delegate GetInitialiseGPIO_Ljalmetec_hwapi_GPIO_GPIODirection_Handler ()
		{
			if (cb_InitialiseGPIO_Ljalmetec_hwapi_GPIO_GPIODirection_ == null)
				cb_InitialiseGPIO_Ljalmetec_hwapi_GPIO_GPIODirection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitialiseGPIO_Ljalmetec_hwapi_GPIO_GPIODirection_);
			return cb_InitialiseGPIO_Ljalmetec_hwapi_GPIO_GPIODirection_;
		}

		/// <summary>
		/// Bridge for InitialiseGPIO. It rewraps the direction argument without taking ownership of
		/// its reference.
		/// </summary>
		static void n_InitialiseGPIO_Ljalmetec_hwapi_GPIO_GPIODirection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Jalmetec.Hwapi.GPIO __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.GPIO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Jalmetec.Hwapi.GPIO.GPIODirection p0 = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.GPIO.GPIODirection> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InitialiseGPIO (p0);
		}

		static IntPtr id_InitialiseGPIO_Ljalmetec_hwapi_GPIO_GPIODirection_;
		/// <summary>
		/// Passes a GPIODirection wrapper, such as GPIODirection.Output, to Java InitialiseGPIO.
		/// The Java object's handle is what crosses JNI.
		/// </summary>
		[Register ("InitialiseGPIO", "(Ljalmetec/hwapi/GPIO$GPIODirection;)V", "GetInitialiseGPIO_Ljalmetec_hwapi_GPIO_GPIODirection_Handler")]
		public virtual unsafe void InitialiseGPIO (global::Jalmetec.Hwapi.GPIO.GPIODirection p0)
		{
			if (id_InitialiseGPIO_Ljalmetec_hwapi_GPIO_GPIODirection_ == IntPtr.Zero)
				id_InitialiseGPIO_Ljalmetec_hwapi_GPIO_GPIODirection_ = JNIEnv.GetMethodID (class_ref, "InitialiseGPIO", "(Ljalmetec/hwapi/GPIO$GPIODirection;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_InitialiseGPIO_Ljalmetec_hwapi_GPIO_GPIODirection_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "InitialiseGPIO", "(Ljalmetec/hwapi/GPIO$GPIODirection;)V"), __args);
		}

		/// <summary>
		/// Cached delegate used when Java calls ReadInput on a managed subclass.
		/// </summary>
		static Delegate cb_ReadInput;
		static Delegate GetReadInputHandler ()
		{
			if (cb_ReadInput == null)
				cb_ReadInput = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ReadInput);
			return cb_ReadInput;
		}

		static int n_ReadInput (IntPtr jnienv, IntPtr native__this)
		{
			global::Jalmetec.Hwapi.GPIO __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.GPIO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadInput ();
		}

		static IntPtr id_ReadInput;
		/// <summary>
		/// Returns the int from Java ReadInput without conversion. The returned value is not mapped
		/// onto GPIOValue here.
		/// </summary>
		[Register ("ReadInput", "()I", "GetReadInputHandler")]
		public virtual int ReadInput ()
		{
			if (id_ReadInput == IntPtr.Zero)
				id_ReadInput = JNIEnv.GetMethodID (class_ref, "ReadInput", "()I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_ReadInput);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ReadInput", "()I"));
		}

		/// <summary>
		/// Cached delegate used when Java calls SetDirection on a managed subclass.
		/// </summary>
		static Delegate cb_SetDirection_Ljalmetec_hwapi_GPIO_GPIODirection_;
		static Delegate GetSetDirection_Ljalmetec_hwapi_GPIO_GPIODirection_Handler ()
		{
			if (cb_SetDirection_Ljalmetec_hwapi_GPIO_GPIODirection_ == null)
				cb_SetDirection_Ljalmetec_hwapi_GPIO_GPIODirection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDirection_Ljalmetec_hwapi_GPIO_GPIODirection_);
			return cb_SetDirection_Ljalmetec_hwapi_GPIO_GPIODirection_;
		}

		static void n_SetDirection_Ljalmetec_hwapi_GPIO_GPIODirection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Jalmetec.Hwapi.GPIO __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.GPIO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Jalmetec.Hwapi.GPIO.GPIODirection p0 = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.GPIO.GPIODirection> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDirection (p0);
		}

		static IntPtr id_SetDirection_Ljalmetec_hwapi_GPIO_GPIODirection_;
		/// <summary>
		/// Sends the chosen direction to Java SetDirection. It shares its argument type and
		/// dispatch rule with InitialiseGPIO.
		/// </summary>
		[Register ("SetDirection", "(Ljalmetec/hwapi/GPIO$GPIODirection;)V", "GetSetDirection_Ljalmetec_hwapi_GPIO_GPIODirection_Handler")]
		public virtual unsafe void SetDirection (global::Jalmetec.Hwapi.GPIO.GPIODirection p0)
		{
			if (id_SetDirection_Ljalmetec_hwapi_GPIO_GPIODirection_ == IntPtr.Zero)
				id_SetDirection_Ljalmetec_hwapi_GPIO_GPIODirection_ = JNIEnv.GetMethodID (class_ref, "SetDirection", "(Ljalmetec/hwapi/GPIO$GPIODirection;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_SetDirection_Ljalmetec_hwapi_GPIO_GPIODirection_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetDirection", "(Ljalmetec/hwapi/GPIO$GPIODirection;)V"), __args);
		}

		/// <summary>
		/// Cached delegate used when Java calls SetOutput on a managed subclass.
		/// </summary>
		static Delegate cb_SetOutput_I;
		static Delegate GetSetOutput_IHandler ()
		{
			if (cb_SetOutput_I == null)
				cb_SetOutput_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOutput_I);
			return cb_SetOutput_I;
		}

		/// <summary>
		/// The level arrives from Java as a plain int, so no wrapping is needed before the managed
		/// SetOutput is called.
		/// </summary>
		static void n_SetOutput_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Jalmetec.Hwapi.GPIO __this = global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.GPIO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOutput (p0);
		}

		static IntPtr id_SetOutput_I;
		/// <summary>
		/// The int is passed unchanged. For example, SetOutput(GPIOValue.High) sends 1 and
		/// GPIOValue.Low sends 0, and no check on the range happens on the managed side.
		/// </summary>
		[Register ("SetOutput", "(I)V", "GetSetOutput_IHandler")]
		public virtual unsafe void SetOutput (int p0)
		{
			if (id_SetOutput_I == IntPtr.Zero)
				id_SetOutput_I = JNIEnv.GetMethodID (class_ref, "SetOutput", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_SetOutput_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "SetOutput", "(I)V"), __args);
		}
	}
}
