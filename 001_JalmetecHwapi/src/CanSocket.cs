/*
 * Exposes a Java CAN socket class and its nested frame, identifier, interface and enum classes to
 * C# through JNI. Most members follow the same path: on first use they look up the Java class and
 * the field or method ID and cache them in static fields. They then put the arguments into a
 * stack-allocated JValue array, make the JNI call on the wrapped Handle, and turn the returned
 * local reference into a managed string, array or wrapper object. The constructors link the types:
 * a CanSocket is built from a Mode, a CanInterface from a CanSocket and a name, and a CanFrame
 * from a CanInterface, a CanId and payload bytes. CanSocket.Send takes such a frame and Recv
 * returns one. The cached IDs are static, so every instance of a type shares them.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Jalmetec.Hwapi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket']"
	[global::Android.Runtime.Register ("jalmetec/hwapi/CanSocket", DoNotGenerateAcw=true)]
	public sealed class CanSocket : global::Java.Lang.Object, global::Java.IO.ICloseable, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		/// <summary>
		/// Cached JNI class reference, IntPtr.Zero until FindClass fills it through the ref
		/// argument on first access. It hides the base member of the same name, so each wrapper
		/// class keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every lookup in this class (field IDs, method IDs, constructor calls) goes through this
		/// getter, so the Java class is resolved before any ID is requested from it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("jalmetec/hwapi/CanSocket", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper binds. It must name the
		/// same class as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, reporting the wrapper type to the base class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CanSocket); }
		}

		/// <summary>
		/// Wraps an existing Java reference, as GetObject does for references returned from Java.
		/// transfer decides whether this wrapper takes over the local reference or leaves it with
		/// the caller.
		/// </summary>
		internal CanSocket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket']/field[@name='CAN_ALL_INTERFACES']"
		[Register ("CAN_ALL_INTERFACES")]
		public static global::Jalmetec.Hwapi.CanSocket.CanInterface CanAllInterfaces {
			get {
				// Only the field ID is cached. The field itself is read from Java on every get, so
				// each call wraps whatever object the static field holds at that moment.
				if (CAN_ALL_INTERFACES_jfieldId == IntPtr.Zero)
					CAN_ALL_INTERFACES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAN_ALL_INTERFACES", "Ljalmetec/hwapi/CanSocket$CanInterface;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CAN_ALL_INTERFACES_jfieldId);
				// TransferLocalRef lets GetObject take ownership of the local reference from
				// GetStaticObjectField, so no separate DeleteLocalRef is needed.
				return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.CanSocket.CanInterface> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Zero until the first CanAllInterfaces read. IntPtr.Zero is the "not yet looked up"
		/// marker the getter checks.
		/// </summary>
		static IntPtr CAN_ALL_INTERFACES_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket']/field[@name='CAN_FD_MTU']"
		[Register ("CAN_FD_MTU")]
		public static int CanFdMtu {
			get {
				// The int crosses JNI on every read. Only its field ID is kept in managed code, in
				// CAN_FD_MTU_jfieldId.
				if (CAN_FD_MTU_jfieldId == IntPtr.Zero)
					CAN_FD_MTU_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAN_FD_MTU", "I");
				return JNIEnv.GetStaticIntField (class_ref, CAN_FD_MTU_jfieldId);
			}
		}
		static IntPtr CAN_FD_MTU_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket']/field[@name='CAN_MTU']"
		[Register ("CAN_MTU")]
		public static int CanMtu {
			// Same lazy field-ID pattern as CanFdMtu, but keyed on its own CAN_MTU_jfieldId, so
			// the two lookups never share a cached value.
			get {
				if (CAN_MTU_jfieldId == IntPtr.Zero)
					CAN_MTU_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAN_MTU", "I");
				return JNIEnv.GetStaticIntField (class_ref, CAN_MTU_jfieldId);
			}
		}
		static IntPtr CAN_MTU_jfieldId;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket']/constructor[@name='CanSocket' and count(parameter)=1 and parameter[1][@type='jalmetec.hwapi.CanSocket.Mode']]"
		[Register (".ctor", "(Ljalmetec/hwapi/CanSocket$Mode;)V", "")]
		public unsafe CanSocket (global::Jalmetec.Hwapi.CanSocket.Mode p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already attached when this managed peer is being created for an existing
			// Java object. In that case no second Java instance is built.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: one CanSocket$Mode argument and a void
			// return.
			const string __id = "(Ljalmetec/hwapi/CanSocket$Mode;)V";
			// The argument array lives on the stack only for this constructor call. The JValue
			// built from p0 carries the Java reference held by the Mode wrapper.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (CanSocket)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The constructor ID is looked up once and reused by later CanSocket constructions.
			// "<init>" is the JNI name for a Java constructor.
			if (id_ctor_Ljalmetec_hwapi_CanSocket_Mode_ == IntPtr.Zero)
				id_ctor_Ljalmetec_hwapi_CanSocket_Mode_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljalmetec/hwapi/CanSocket$Mode;)V");
			// StartCreateInstance allocates the Java object and returns a local reference, which
			// SetHandle takes over as this wrapper's handle. FinishCreateInstance then runs the
			// constructor on that object, so both steps must use the same method ID and argument
			// array.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljalmetec_hwapi_CanSocket_Mode_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljalmetec_hwapi_CanSocket_Mode_, __args);
		}

		/// <summary>
		/// Static cache for the Mode constructor's method ID, zero until the first CanSocket is
		/// constructed here.
		/// </summary>
		static IntPtr id_ctor_Ljalmetec_hwapi_CanSocket_Mode_;

		public unsafe bool LoopbackMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket']/method[@name='getLoopbackMode' and count(parameter)=0]"
			[Register ("getLoopbackMode", "()Z", "GetGetLoopbackModeHandler")]
			get {
				// Calls getLoopbackMode on this socket's Java object. The flag is not stored in
				// the wrapper, so each read crosses JNI.
				if (id_getLoopbackMode == IntPtr.Zero)
					id_getLoopbackMode = JNIEnv.GetMethodID (class_ref, "getLoopbackMode", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getLoopbackMode);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket']/method[@name='setLoopbackMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setLoopbackMode", "(Z)V", "GetSetLoopbackMode_ZHandler")]
			set {
				// The setter uses its own cached ID, separate from the getter's. A mismatch
				// between the name and the "(Z)V" signature would make GetMethodID fail.
				if (id_setLoopbackMode_Z == IntPtr.Zero)
					id_setLoopbackMode_Z = JNIEnv.GetMethodID (class_ref, "setLoopbackMode", "(Z)V");
				// The bool is passed as the single JValue argument to setLoopbackMode.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setLoopbackMode_Z, __args);
			}
		}
		/// <summary>
		/// Method IDs for the two bool properties, each zero until its accessor is first used.
		/// Being static, one lookup serves every socket.
		/// </summary>
		static IntPtr id_getLoopbackMode;
		static IntPtr id_setLoopbackMode_Z;
		static IntPtr id_getRecvOwnMsgsMode;
		static IntPtr id_setRecvOwnMsgsMode_Z;
		public unsafe bool RecvOwnMsgsMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket']/method[@name='getRecvOwnMsgsMode' and count(parameter)=0]"
			[Register ("getRecvOwnMsgsMode", "()Z", "GetGetRecvOwnMsgsModeHandler")]
			get {
				// Reads the flag from Java through getRecvOwnMsgsMode each time. Nothing is kept
				// on the managed side.
				if (id_getRecvOwnMsgsMode == IntPtr.Zero)
					id_getRecvOwnMsgsMode = JNIEnv.GetMethodID (class_ref, "getRecvOwnMsgsMode", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getRecvOwnMsgsMode);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket']/method[@name='setRecvOwnMsgsMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRecvOwnMsgsMode", "(Z)V", "GetSetRecvOwnMsgsMode_ZHandler")]
			set {
				// The write goes straight to the Java setter. A later read of RecvOwnMsgsMode asks
				// Java again, so it reports whatever the Java side holds.
				if (id_setRecvOwnMsgsMode_Z == IntPtr.Zero)
					id_setRecvOwnMsgsMode_Z = JNIEnv.GetMethodID (class_ref, "setRecvOwnMsgsMode", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setRecvOwnMsgsMode_Z, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket']/method[@name='bind' and count(parameter)=1 and parameter[1][@type='jalmetec.hwapi.CanSocket.CanInterface']]"
		[Register ("bind", "(Ljalmetec/hwapi/CanSocket$CanInterface;)V", "")]
		public unsafe void Bind (global::Jalmetec.Hwapi.CanSocket.CanInterface p0)
		{
			// Binds the Java socket to the interface in p0. The interface wrapper's Java reference
			// is what crosses JNI.
			if (id_bind_Ljalmetec_hwapi_CanSocket_CanInterface_ == IntPtr.Zero)
				id_bind_Ljalmetec_hwapi_CanSocket_CanInterface_ = JNIEnv.GetMethodID (class_ref, "bind", "(Ljalmetec/hwapi/CanSocket$CanInterface;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java bind returns nothing, so this wrapper has no result to report either.
			JNIEnv.CallVoidMethod  (Handle, id_bind_Ljalmetec_hwapi_CanSocket_CanInterface_, __args);
		}

		static IntPtr id_bind_Ljalmetec_hwapi_CanSocket_CanInterface_;

		// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "")]
		public void Close ()
		{
			// Forwards to the Java close(). The managed wrapper and its JNI handle remain, so
			// closing the socket and disposing the wrapper are separate steps.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static IntPtr id_close;

		// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket']/method[@name='getMtu' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMtu", "(Ljava/lang/String;)I", "")]
		public unsafe int GetMtu (string p0)
		{
			if (id_getMtu_Ljava_lang_String_ == IntPtr.Zero)
				id_getMtu_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMtu", "(Ljava/lang/String;)I");
			// p0 is copied into a new Java string. Its local reference is deleted in the finally
			// block even when the call throws, so repeated calls do not accumulate local
			// references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The int from the Java getMtu is passed back unchanged. The string argument is
				// released only after this call returns.
				int __ret = JNIEnv.CallIntMethod  (Handle, id_getMtu_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getMtu_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket']/method[@name='recv' and count(parameter)=0]"
		[Register ("recv", "()Ljalmetec/hwapi/CanSocket$CanFrame;", "")]
		public global::Jalmetec.Hwapi.CanSocket.CanFrame Recv ()
		{
			// Calls the Java recv() and wraps the frame it returns. A null reference from Java
			// yields a null CanFrame.
			if (id_recv == IntPtr.Zero)
				id_recv = JNIEnv.GetMethodID (class_ref, "recv", "()Ljalmetec/hwapi/CanSocket$CanFrame;");
			IntPtr __ret = JNIEnv.CallObjectMethod  (Handle, id_recv);
			// TransferLocalRef hands the returned local reference to the wrapper, so nothing needs
			// to be released here.
			return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.CanSocket.CanFrame> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_recv;

		// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket']/method[@name='send' and count(parameter)=1 and parameter[1][@type='jalmetec.hwapi.CanSocket.CanFrame']]"
		[Register ("send", "(Ljalmetec/hwapi/CanSocket$CanFrame;)I", "")]
		public unsafe int Send (global::Jalmetec.Hwapi.CanSocket.CanFrame p0)
		{
			// The frame's Java reference is the only argument. The int the Java send produces is
			// returned to the caller as is.
			if (id_send_Ljalmetec_hwapi_CanSocket_CanFrame_ == IntPtr.Zero)
				id_send_Ljalmetec_hwapi_CanSocket_CanFrame_ = JNIEnv.GetMethodID (class_ref, "send", "(Ljalmetec/hwapi/CanSocket$CanFrame;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret = JNIEnv.CallIntMethod  (Handle, id_send_Ljalmetec_hwapi_CanSocket_CanFrame_, __args);
			return __ret;
		}

		static IntPtr id_send_Ljalmetec_hwapi_CanSocket_CanFrame_;

		// Metadata.xml XPath class reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanFrame']"
		[global::Android.Runtime.Register ("jalmetec/hwapi/CanSocket$CanFrame", DoNotGenerateAcw=true)]
		public sealed class CanFrame : global::Java.Lang.Object, global::Java.Lang.ICloneable, global::Android.Runtime.IJavaObject, global::System.IDisposable
		{
			/// <summary>
			/// CanFrame keeps its own class handle for the nested Java class CanSocket$CanFrame,
			/// separate from the outer CanSocket cache it hides.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jalmetec/hwapi/CanSocket$CanFrame", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports CanSocket$CanFrame to the base class, matching this nested class_ref rather
			/// than the outer one.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CanFrame); }
			}

			/// <summary>
			/// Wrapping constructor used when a frame reference comes back from Java, as in
			/// CanSocket.Recv.
			/// </summary>
			internal CanFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanFrame']/constructor[@name='CanSocket.CanFrame' and count(parameter)=3 and parameter[1][@type='jalmetec.hwapi.CanSocket.CanInterface'] and parameter[2][@type='jalmetec.hwapi.CanSocket.CanId'] and parameter[3][@type='byte[]']]"
			[Register (".ctor", "(Ljalmetec/hwapi/CanSocket$CanInterface;Ljalmetec/hwapi/CanSocket$CanId;[B)V", "")]
			public unsafe CanFrame (global::Jalmetec.Hwapi.CanSocket.CanInterface p0, global::Jalmetec.Hwapi.CanSocket.CanId p1, byte[] p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Construction stops here when the peer is being made for an existing Java frame.
				if (Handle != IntPtr.Zero)
					return;

				// The managed payload is copied into a new Java byte[] before the constructor
				// runs. The Java array is a separate copy, not a view of p2.
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				try {
					const string __id = "(Ljalmetec/hwapi/CanSocket$CanInterface;Ljalmetec/hwapi/CanSocket$CanId;[B)V";
					// Three arguments, in the order of the Java signature: interface, identifier,
					// payload array.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (native_p2);
					if (GetType () != typeof (CanFrame)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), __id, __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, __id, __args);
						return;
					}

					// Cached once for all frames built by this constructor. The long field name
					// encodes the three parameter types.
					if (id_ctor_Ljalmetec_hwapi_CanSocket_CanInterface_Ljalmetec_hwapi_CanSocket_CanId_arrayB == IntPtr.Zero)
						id_ctor_Ljalmetec_hwapi_CanSocket_CanInterface_Ljalmetec_hwapi_CanSocket_CanId_arrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljalmetec/hwapi/CanSocket$CanInterface;Ljalmetec/hwapi/CanSocket$CanId;[B)V");
					// Allocation and constructor call follow the same two-step pattern as
					// CanSocket's constructor, here with the three-argument signature.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljalmetec_hwapi_CanSocket_CanInterface_Ljalmetec_hwapi_CanSocket_CanId_arrayB, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljalmetec_hwapi_CanSocket_CanInterface_Ljalmetec_hwapi_CanSocket_CanId_arrayB, __args);
				} finally {
					// After construction, the Java array's contents are copied back into p2 and
					// its local reference is dropped. Any change the Java constructor made to the
					// array therefore shows up in the caller's buffer. A null p2 skips both steps.
					if (p2 != null) {
						JNIEnv.CopyArray (native_p2, p2);
						JNIEnv.DeleteLocalRef (native_p2);
					}
				}
			}

			static IntPtr id_ctor_Ljalmetec_hwapi_CanSocket_CanInterface_Ljalmetec_hwapi_CanSocket_CanId_arrayB;

			public global::Jalmetec.Hwapi.CanSocket.CanId CanId {
				// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanFrame']/method[@name='getCanId' and count(parameter)=0]"
				[Register ("getCanId", "()Ljalmetec/hwapi/CanSocket$CanId;", "GetGetCanIdHandler")]
				get {
					// Returns a wrapper for the identifier that the Java frame reports. The Java
					// getter is called on every read.
					if (id_getCanId == IntPtr.Zero)
						id_getCanId = JNIEnv.GetMethodID (class_ref, "getCanId", "()Ljalmetec/hwapi/CanSocket$CanId;");
					IntPtr __ret = JNIEnv.CallObjectMethod (Handle, id_getCanId);
					return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.CanSocket.CanId> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr id_getCanId;
			public global::Jalmetec.Hwapi.CanSocket.CanInterface CanInterfacae {
				// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanFrame']/method[@name='getCanInterfacae' and count(parameter)=0]"
				[Register ("getCanInterfacae", "()Ljalmetec/hwapi/CanSocket$CanInterface;", "GetGetCanInterfacaeHandler")]
				get {
					// Reads the frame's interface through getCanInterfacae. The property name
					// follows that Java method name exactly, so the two must stay in step.
					if (id_getCanInterfacae == IntPtr.Zero)
						id_getCanInterfacae = JNIEnv.GetMethodID (class_ref, "getCanInterfacae", "()Ljalmetec/hwapi/CanSocket$CanInterface;");
					IntPtr __ret = JNIEnv.CallObjectMethod (Handle, id_getCanInterfacae);
					return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.CanSocket.CanInterface> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr id_getCanInterfacae;

			// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanFrame']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()[B", "")]
			public byte[] GetData ()
			{
				// The returned Java byte[] is copied into a managed array by GetArray, which also
				// releases the local reference. Changing the returned array does not alter the
				// Java frame.
				if (id_getData == IntPtr.Zero)
					id_getData = JNIEnv.GetMethodID (class_ref, "getData", "()[B");
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getData), JniHandleOwnership.TransferLocalRef, typeof (byte));
			}

			static IntPtr id_getData;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId']"
		[global::Android.Runtime.Register ("jalmetec/hwapi/CanSocket$CanId", DoNotGenerateAcw=true)]
		public sealed class CanId : global::Java.Lang.Object, global::Java.Lang.ICloneable, global::Android.Runtime.IJavaObject, global::System.IDisposable
		{
			/// <summary>
			/// Class handle for CanSocket$CanId, hiding the outer class's cache so lookups below
			/// resolve against the identifier class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jalmetec/hwapi/CanSocket$CanId", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports CanSocket$CanId to the base class, matching this nested class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CanId); }
			}

			/// <summary>
			/// Wrapping constructor used by CanFrame.CanId and by the Set and Clear methods below,
			/// which all receive CanId references from Java.
			/// </summary>
			internal CanId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId']/constructor[@name='CanSocket.CanId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register (".ctor", "(I)V", "")]
			public unsafe CanId (int p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(I)V";
				JValue* __args = stackalloc JValue [1];
				// p0 is the raw integer identifier. It crosses JNI as a Java int, matching the
				// "(I)V" signature.
				__args [0] = new JValue (p0);
				if (GetType () != typeof (CanId)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The int constructor's ID is cached in id_ctor_I for all later CanId instances.
				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, __args);
			}

			static IntPtr id_ctor_I;

			public int CanId_EFF {
				// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId']/method[@name='getCanId_EFF' and count(parameter)=0]"
				[Register ("getCanId_EFF", "()I", "GetGetCanId_EFFHandler")]
				get {
					// CanId_EFF, CanId_ERR and CanId_SFF each make their own int-returning Java
					// call and cache their own method ID. None of them is computed in C#.
					if (id_getCanId_EFF == IntPtr.Zero)
						id_getCanId_EFF = JNIEnv.GetMethodID (class_ref, "getCanId_EFF", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getCanId_EFF);
				}
			}
			static IntPtr id_getCanId_EFF;
			public int CanId_ERR {
				// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId']/method[@name='getCanId_ERR' and count(parameter)=0]"
				[Register ("getCanId_ERR", "()I", "GetGetCanId_ERRHandler")]
				get {
					if (id_getCanId_ERR == IntPtr.Zero)
						id_getCanId_ERR = JNIEnv.GetMethodID (class_ref, "getCanId_ERR", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getCanId_ERR);
				}
			}
			static IntPtr id_getCanId_ERR;
			public int CanId_SFF {
				// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId']/method[@name='getCanId_SFF' and count(parameter)=0]"
				[Register ("getCanId_SFF", "()I", "GetGetCanId_SFFHandler")]
				get {
					if (id_getCanId_SFF == IntPtr.Zero)
						id_getCanId_SFF = JNIEnv.GetMethodID (class_ref, "getCanId_SFF", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getCanId_SFF);
				}
			}
			static IntPtr id_getCanId_SFF;
			public bool IsSetEFFSFF {
				// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId']/method[@name='isSetEFFSFF' and count(parameter)=0]"
				[Register ("isSetEFFSFF", "()Z", "GetIsSetEFFSFFHandler")]
				get {
					// Each IsSet property queries one status flag through a boolean Java method,
					// re-read on every access, so it reflects the latest Set or Clear call made
					// through Java.
					if (id_isSetEFFSFF == IntPtr.Zero)
						id_isSetEFFSFF = JNIEnv.GetMethodID (class_ref, "isSetEFFSFF", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_isSetEFFSFF);
				}
			}
			static IntPtr id_isSetEFFSFF;
			public bool IsSetERR {
				// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId']/method[@name='isSetERR' and count(parameter)=0]"
				[Register ("isSetERR", "()Z", "GetIsSetERRHandler")]
				get {
					if (id_isSetERR == IntPtr.Zero)
						id_isSetERR = JNIEnv.GetMethodID (class_ref, "isSetERR", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_isSetERR);
				}
			}
			static IntPtr id_isSetERR;
			public bool IsSetRTR {
				// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId']/method[@name='isSetRTR' and count(parameter)=0]"
				[Register ("isSetRTR", "()Z", "GetIsSetRTRHandler")]
				get {
					if (id_isSetRTR == IntPtr.Zero)
						id_isSetRTR = JNIEnv.GetMethodID (class_ref, "isSetRTR", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_isSetRTR);
				}
			}
			static IntPtr id_isSetRTR;

			// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId']/method[@name='clearEFFSFF' and count(parameter)=0]"
			[Register ("clearEFFSFF", "()Ljalmetec/hwapi/CanSocket$CanId;", "")]
			public global::Jalmetec.Hwapi.CanSocket.CanId ClearEFFSFF ()
			{
				// Each Set and Clear method calls a no-argument Java method and wraps the CanId it
				// returns, so calls can be chained on the result.
				if (id_clearEFFSFF == IntPtr.Zero)
					id_clearEFFSFF = JNIEnv.GetMethodID (class_ref, "clearEFFSFF", "()Ljalmetec/hwapi/CanSocket$CanId;");
				IntPtr __ret = JNIEnv.CallObjectMethod  (Handle, id_clearEFFSFF);
				return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.CanSocket.CanId> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_clearEFFSFF;

			// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId']/method[@name='clearERR' and count(parameter)=0]"
			[Register ("clearERR", "()Ljalmetec/hwapi/CanSocket$CanId;", "")]
			public global::Jalmetec.Hwapi.CanSocket.CanId ClearERR ()
			{
				// Uses the same "()CanSocket$CanId" return signature as the other flag methods,
				// with its own static ID cache.
				if (id_clearERR == IntPtr.Zero)
					id_clearERR = JNIEnv.GetMethodID (class_ref, "clearERR", "()Ljalmetec/hwapi/CanSocket$CanId;");
				IntPtr __ret = JNIEnv.CallObjectMethod  (Handle, id_clearERR);
				return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.CanSocket.CanId> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_clearERR;

			// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId']/method[@name='clearRTR' and count(parameter)=0]"
			[Register ("clearRTR", "()Ljalmetec/hwapi/CanSocket$CanId;", "")]
			public global::Jalmetec.Hwapi.CanSocket.CanId ClearRTR ()
			{
				if (id_clearRTR == IntPtr.Zero)
					id_clearRTR = JNIEnv.GetMethodID (class_ref, "clearRTR", "()Ljalmetec/hwapi/CanSocket$CanId;");
				IntPtr __ret = JNIEnv.CallObjectMethod  (Handle, id_clearRTR);
				return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.CanSocket.CanId> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_clearRTR;

			// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId']/method[@name='setEFFSFF' and count(parameter)=0]"
			[Register ("setEFFSFF", "()Ljalmetec/hwapi/CanSocket$CanId;", "")]
			public global::Jalmetec.Hwapi.CanSocket.CanId SetEFFSFF ()
			{
				// Like the Clear methods, this takes no argument. The flag to set is fixed by
				// which Java method is called.
				if (id_setEFFSFF == IntPtr.Zero)
					id_setEFFSFF = JNIEnv.GetMethodID (class_ref, "setEFFSFF", "()Ljalmetec/hwapi/CanSocket$CanId;");
				IntPtr __ret = JNIEnv.CallObjectMethod  (Handle, id_setEFFSFF);
				return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.CanSocket.CanId> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setEFFSFF;

			// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId']/method[@name='setERR' and count(parameter)=0]"
			[Register ("setERR", "()Ljalmetec/hwapi/CanSocket$CanId;", "")]
			public global::Jalmetec.Hwapi.CanSocket.CanId SetERR ()
			{
				// The returned reference is wrapped through GetObject with TransferLocalRef, as
				// with every CanId-returning method here.
				if (id_setERR == IntPtr.Zero)
					id_setERR = JNIEnv.GetMethodID (class_ref, "setERR", "()Ljalmetec/hwapi/CanSocket$CanId;");
				IntPtr __ret = JNIEnv.CallObjectMethod  (Handle, id_setERR);
				return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.CanSocket.CanId> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setERR;

			// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId']/method[@name='setRTR' and count(parameter)=0]"
			[Register ("setRTR", "()Ljalmetec/hwapi/CanSocket$CanId;", "")]
			public global::Jalmetec.Hwapi.CanSocket.CanId SetRTR ()
			{
				if (id_setRTR == IntPtr.Zero)
					id_setRTR = JNIEnv.GetMethodID (class_ref, "setRTR", "()Ljalmetec/hwapi/CanSocket$CanId;");
				IntPtr __ret = JNIEnv.CallObjectMethod  (Handle, id_setRTR);
				return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.CanSocket.CanId> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_setRTR;

			// Metadata.xml XPath class reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId.StatusBits']"
			[global::Android.Runtime.Register ("jalmetec/hwapi/CanSocket$CanId$StatusBits", DoNotGenerateAcw=true)]
			public sealed class StatusBits : global::Java.Lang.Enum
			{
				// Metadata.xml XPath field reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId.StatusBits']/field[@name='EFFSFF']"
				[Register ("EFFSFF")]
				public static global::Jalmetec.Hwapi.CanSocket.CanId.StatusBits Effsff {
					get {
						// Enum constants are read from static fields of the Java enum. Each read
						// fetches the field again and wraps the constant, with only the field ID
						// cached.
						if (EFFSFF_jfieldId == IntPtr.Zero)
							EFFSFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EFFSFF", "Ljalmetec/hwapi/CanSocket$CanId$StatusBits;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EFFSFF_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.CanSocket.CanId.StatusBits> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				/// <summary>
				/// Field ID caches for the three constants, each filled on its own first read.
				/// </summary>
				static IntPtr EFFSFF_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId.StatusBits']/field[@name='ERR']"
				[Register ("ERR")]
				public static global::Jalmetec.Hwapi.CanSocket.CanId.StatusBits Err {
					get {
						if (ERR_jfieldId == IntPtr.Zero)
							ERR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ERR", "Ljalmetec/hwapi/CanSocket$CanId$StatusBits;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ERR_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.CanSocket.CanId.StatusBits> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				static IntPtr ERR_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId.StatusBits']/field[@name='RTR']"
				[Register ("RTR")]
				public static global::Jalmetec.Hwapi.CanSocket.CanId.StatusBits Rtr {
					get {
						if (RTR_jfieldId == IntPtr.Zero)
							RTR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RTR", "Ljalmetec/hwapi/CanSocket$CanId$StatusBits;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RTR_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.CanSocket.CanId.StatusBits> (__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				static IntPtr RTR_jfieldId;

				/// <summary>
				/// Class handle for the Java enum. It is declared after the constant getters, but
				/// it is a static lazily filled field, so declaration order does not affect them.
				/// </summary>
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("jalmetec/hwapi/CanSocket$CanId$StatusBits", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (StatusBits); }
				}

				/// <summary>
				/// This is the only constructor, so StatusBits values come from Java and are never
				/// created from C#.
				/// </summary>
				internal StatusBits (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId.StatusBits']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Ljalmetec/hwapi/CanSocket$CanId$StatusBits;", "")]
				public static unsafe global::Jalmetec.Hwapi.CanSocket.CanId.StatusBits ValueOf (string p0)
				{
					// valueOf is static, so a static method ID is looked up and the call goes
					// through class_ref rather than an instance Handle.
					if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
						id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljalmetec/hwapi/CanSocket$CanId$StatusBits;");
					// The name becomes a Java string whose local reference is freed in the finally
					// block, whether or not the Java call succeeds.
					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (native_p0);
						IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
						// Java's enum valueOf throws for a name with no matching constant, and
						// that exception reaches the caller. Otherwise the returned constant is
						// wrapped.
						return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.CanSocket.CanId.StatusBits> (__ret, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}

				static IntPtr id_valueOf_Ljava_lang_String_;

				// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanId.StatusBits']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Ljalmetec/hwapi/CanSocket$CanId$StatusBits;", "")]
				public static global::Jalmetec.Hwapi.CanSocket.CanId.StatusBits[] Values ()
				{
					if (id_values == IntPtr.Zero)
						id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljalmetec/hwapi/CanSocket$CanId$StatusBits;");
					// The Java array of constants is converted into a managed StatusBits array and
					// its local reference released. Each element is a wrapper for the
					// corresponding Java constant.
					return (global::Jalmetec.Hwapi.CanSocket.CanId.StatusBits[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Jalmetec.Hwapi.CanSocket.CanId.StatusBits));
				}

				static IntPtr id_values;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanInterface']"
		[global::Android.Runtime.Register ("jalmetec/hwapi/CanSocket$CanInterface", DoNotGenerateAcw=true)]
		public sealed class CanInterface : global::Java.Lang.Object, global::Java.Lang.ICloneable, global::Android.Runtime.IJavaObject, global::System.IDisposable
		{
			/// <summary>
			/// Class handle for CanSocket$CanInterface, kept apart from the outer CanSocket cache
			/// it hides.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jalmetec/hwapi/CanSocket$CanInterface", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports CanSocket$CanInterface to the base class, matching this nested class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CanInterface); }
			}

			/// <summary>
			/// Wrapping constructor used for interfaces returned from Java, such as
			/// CanSocket.CanAllInterfaces and CanFrame.CanInterfacae.
			/// </summary>
			internal CanInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanInterface']/constructor[@name='CanSocket.CanInterface' and count(parameter)=2 and parameter[1][@type='jalmetec.hwapi.CanSocket'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Ljalmetec/hwapi/CanSocket;Ljava/lang/String;)V", "")]
			public unsafe CanInterface (global::Jalmetec.Hwapi.CanSocket p0, string p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The name is marshalled as a Java string before the argument array is built. Its
				// local reference is released in the finally block.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					const string __id = "(Ljalmetec/hwapi/CanSocket;Ljava/lang/String;)V";
					JValue* __args = stackalloc JValue [2];
					// Arguments in signature order: the socket's Java reference first, then the
					// name string.
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					if (GetType () != typeof (CanInterface)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), __id, __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, __id, __args);
						return;
					}

					// Cached once for all CanInterface objects constructed from C#.
					if (id_ctor_Ljalmetec_hwapi_CanSocket_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljalmetec_hwapi_CanSocket_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljalmetec/hwapi/CanSocket;Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljalmetec_hwapi_CanSocket_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljalmetec_hwapi_CanSocket_Ljava_lang_String_, __args);
				} finally {
					// Runs on every exit from the try block, including the early return above and
					// exceptions from the Java constructor.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			static IntPtr id_ctor_Ljalmetec_hwapi_CanSocket_Ljava_lang_String_;

			public string IfName {
				// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanInterface']/method[@name='getIfName' and count(parameter)=0]"
				[Register ("getIfName", "()Ljava/lang/String;", "GetGetIfNameHandler")]
				get {
					if (id_getIfName == IntPtr.Zero)
						id_getIfName = JNIEnv.GetMethodID (class_ref, "getIfName", "()Ljava/lang/String;");
					// GetString converts the returned Java string and releases its local
					// reference. A null Java string gives a null managed string.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIfName), JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr id_getIfName;
			public int InterfaceIndex {
				// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanInterface']/method[@name='getInterfaceIndex' and count(parameter)=0]"
				[Register ("getInterfaceIndex", "()I", "GetGetInterfaceIndexHandler")]
				get {
					if (id_getInterfaceIndex == IntPtr.Zero)
						id_getInterfaceIndex = JNIEnv.GetMethodID (class_ref, "getInterfaceIndex", "()I");
					// The index is fetched from the Java object on every read. No copy is kept in
					// the wrapper.
					return JNIEnv.CallIntMethod (Handle, id_getInterfaceIndex);
				}
			}
			static IntPtr id_getInterfaceIndex;

			// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.CanInterface']/method[@name='resolveIfName' and count(parameter)=1 and parameter[1][@type='jalmetec.hwapi.CanSocket']]"
			[Register ("resolveIfName", "(Ljalmetec/hwapi/CanSocket;)Ljava/lang/String;", "")]
			public unsafe string ResolveIfName (global::Jalmetec.Hwapi.CanSocket p0)
			{
				// Takes a socket argument and returns the Java method's string result, converted
				// and released as in IfName.
				if (id_resolveIfName_Ljalmetec_hwapi_CanSocket_ == IntPtr.Zero)
					id_resolveIfName_Ljalmetec_hwapi_CanSocket_ = JNIEnv.GetMethodID (class_ref, "resolveIfName", "(Ljalmetec/hwapi/CanSocket;)Ljava/lang/String;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The local reference from CallObjectMethod is owned by GetString through
				// TransferLocalRef, so no DeleteLocalRef appears here.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_resolveIfName_Ljalmetec_hwapi_CanSocket_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			static IntPtr id_resolveIfName_Ljalmetec_hwapi_CanSocket_;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.Mode']"
		[global::Android.Runtime.Register ("jalmetec/hwapi/CanSocket$Mode", DoNotGenerateAcw=true)]
		public sealed class Mode : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.Mode']/field[@name='BCM']"
			[Register ("BCM")]
			public static global::Jalmetec.Hwapi.CanSocket.Mode Bcm {
				get {
					// Both Mode constants, Bcm and Raw, are fetched from the Java enum on each
					// read. Either one can be passed to the CanSocket constructor.
					if (BCM_jfieldId == IntPtr.Zero)
						BCM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BCM", "Ljalmetec/hwapi/CanSocket$Mode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BCM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.CanSocket.Mode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr BCM_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.Mode']/field[@name='RAW']"
			[Register ("RAW")]
			public static global::Jalmetec.Hwapi.CanSocket.Mode Raw {
				get {
					// Same pattern as Bcm, with its own cached field ID.
					if (RAW_jfieldId == IntPtr.Zero)
						RAW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RAW", "Ljalmetec/hwapi/CanSocket$Mode;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RAW_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.CanSocket.Mode> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr RAW_jfieldId;

			/// <summary>
			/// Class handle for the Java enum CanSocket$Mode, used by the constant getters above
			/// and the static methods below.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("jalmetec/hwapi/CanSocket$Mode", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Mode); }
			}

			/// <summary>
			/// The only constructor, so Mode values are obtained from Java, through the constants,
			/// ValueOf or Values.
			/// </summary>
			internal Mode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.Mode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Ljalmetec/hwapi/CanSocket$Mode;", "")]
			public static unsafe global::Jalmetec.Hwapi.CanSocket.Mode ValueOf (string p0)
			{
				// Static lookup against the enum class, as in StatusBits.ValueOf. The instance
				// Handle is not involved.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Ljalmetec/hwapi/CanSocket$Mode;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
					// Wraps the returned constant. A name matching no constant makes the Java
					// valueOf throw instead.
					return global::Java.Lang.Object.GetObject<global::Jalmetec.Hwapi.CanSocket.Mode> (__ret, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary Java string on success and on failure alike.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static IntPtr id_valueOf_Ljava_lang_String_;

			// Metadata.xml XPath method reference: path="/api/package[@name='jalmetec.hwapi']/class[@name='CanSocket.Mode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Ljalmetec/hwapi/CanSocket$Mode;", "")]
			public static global::Jalmetec.Hwapi.CanSocket.Mode[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Ljalmetec/hwapi/CanSocket$Mode;");
				// Converts the Java array of Mode constants into a managed array and releases the
				// Java local reference.
				return (global::Jalmetec.Hwapi.CanSocket.Mode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Jalmetec.Hwapi.CanSocket.Mode));
			}

			static IntPtr id_values;
		}
	}
}
