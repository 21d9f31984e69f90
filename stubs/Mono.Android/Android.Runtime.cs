// Stand-in for the Android.Runtime part of Xamarin's Mono.Android: the JNI calls that bindings
// make, forwarded one for one to the JNI functions of the in-process JVM (Java.Interop.JreRuntime).
// Function numbers are the slots of JNINativeInterface_ in the JDK's include/jni.h.
using System;
using System.Reflection;
using System.Text;
using Java.Interop;

namespace Android.Runtime
{
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// CreateDelegate returns the handler unchanged here, unlike Xamarin's, which wraps it so that
	/// a managed exception thrown by the callback is caught instead of crossing back into the JVM.
	/// </summary>
	public static class JNINativeWrapper
	{
		// No native methods are registered with the JVM here, so the handler stays as it is.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	/// <summary>
	/// Only bool, sbyte, int and object-reference values can be built in this stub, while Xamarin's
	/// JValue also has constructors for char, short, long, float and double.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Explicit, Size = 8)]
	public struct JValue
	{
		[System.Runtime.InteropServices.FieldOffset (0)] byte z;
		[System.Runtime.InteropServices.FieldOffset (0)] sbyte b;
		[System.Runtime.InteropServices.FieldOffset (0)] int i;
		[System.Runtime.InteropServices.FieldOffset (0)] IntPtr l;

		public JValue (bool value) : this () { z = value ? (byte) 1 : (byte) 0; }
		public JValue (sbyte value) : this () { b = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static unsafe class JNIEnv
	{
		static IntPtr* Fn (out IntPtr env)
		{
			env = JreRuntime.CurrentEnv;
			return *(IntPtr**) env;
		}

		/// <summary>
		/// Turns a pending Java exception into a managed one that carries its toString().
		/// </summary>
		static void Check (IntPtr env)
		{
			var f = *(IntPtr**) env;
			if (((delegate* unmanaged<IntPtr, byte>) f [228]) (env) == 0)
				return;
			IntPtr thrown = ((delegate* unmanaged<IntPtr, IntPtr>) f [15]) (env);
			((delegate* unmanaged<IntPtr, void>) f [17]) (env);
			IntPtr cls = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) f [31]) (env, thrown);
			IntPtr toString;
			fixed (byte* n = Utf8 ("toString"), s = Utf8 ("()Ljava/lang/String;"))
				toString = ((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) f [33]) (env, cls, n, s);
			IntPtr text = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) f [36]) (env, thrown, toString, null);
			string message = GetString (text, JniHandleOwnership.TransferLocalRef);
			DeleteLocalRef (cls);
			DeleteLocalRef (thrown);
			// Each pending Java exception is cleared and becomes a JavaException carrying only
			// that text, unlike Xamarin, which raises it as its bound managed Throwable type
			// wrapping the Java object.
			throw new JavaException (message);
		}

		static byte[] Utf8 (string s) => Encoding.UTF8.GetBytes (s + "\0");

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle != IntPtr.Zero)
				return cachedJniClassHandle;
			var f = Fn (out IntPtr env);
			IntPtr local;
			fixed (byte* n = Utf8 (classname))
				local = ((delegate* unmanaged<IntPtr, byte*, IntPtr>) f [6]) (env, n);
			Check (env);
			cachedJniClassHandle = NewGlobalRef (local);
			DeleteLocalRef (local);
			return cachedJniClassHandle;
		}

		static IntPtr MemberId (int slot, IntPtr kls, string name, string signature)
		{
			var f = Fn (out IntPtr env);
			IntPtr id;
			fixed (byte* n = Utf8 (name), s = Utf8 (signature))
				id = ((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) f [slot]) (env, kls, n, s);
			Check (env);
			return id;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => MemberId (33, kls, name, signature);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => MemberId (94, kls, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => MemberId (113, kls, name, signature);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => MemberId (144, kls, name, signature);

		internal static IntPtr NewGlobalRef (IntPtr jobject)
		{
			var f = Fn (out IntPtr env);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) f [21]) (env, jobject);
		}

		internal static void DeleteGlobalRef (IntPtr jobject)
		{
			var f = Fn (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, void>) f [22]) (env, jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			var f = Fn (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, void>) f [23]) (env, jobject);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			if (value == null || value.Handle == IntPtr.Zero)
				return IntPtr.Zero;
			var f = Fn (out IntPtr env);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) f [25]) (env, value.Handle);
		}

		/// <summary>
		/// The Java name registered on the type, or on its nearest registered base type: no
		/// callable wrappers are generated here, so a managed subclass stands as that class.
		/// </summary>
		public static string GetJniName (Type type)
		{
			for (; type != null; type = type.BaseType) {
				var register = type.GetCustomAttribute<RegisterAttribute> (false);
				if (register != null)
					return register.Name;
			}
			return null;
		}

		// Creation in two steps, as Xamarin does it: allocate, then run the constructor.
		public static IntPtr StartCreateInstance (IntPtr jniClass, IntPtr constructorId) => StartCreateInstance (jniClass, constructorId, null);

		public static IntPtr StartCreateInstance (IntPtr jniClass, IntPtr constructorId, JValue* constructorParameters)
		{
			var f = Fn (out IntPtr env);
			IntPtr instance = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) f [27]) (env, jniClass);
			Check (env);
			return instance;
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jniClass, IntPtr constructorId) => FinishCreateInstance (instance, jniClass, constructorId, null);

		public static void FinishCreateInstance (IntPtr instance, IntPtr jniClass, IntPtr constructorId, JValue* constructorParameters)
			=> CallNonvirtualVoidMethod (instance, jniClass, constructorId, constructorParameters);

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature) => StartCreateInstance (type, jniCtorSignature, null);

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			IntPtr kls = IntPtr.Zero;
			FindClass (GetJniName (type), ref kls);
			try {
				return StartCreateInstance (kls, IntPtr.Zero, constructorParameters);
			} finally {
				DeleteGlobalRef (kls);
			}
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature) => FinishCreateInstance (instance, jniCtorSignature, null);

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			var f = Fn (out IntPtr env);
			IntPtr kls = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) f [31]) (env, instance);
			try {
				FinishCreateInstance (instance, kls, GetMethodID (kls, "<init>", jniCtorSignature), constructorParameters);
			} finally {
				DeleteLocalRef (kls);
			}
		}

		static T Call<T> (int slot, IntPtr target, IntPtr jmethod, JValue* parms) where T : unmanaged
		{
			var f = Fn (out IntPtr env);
			T r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, T>) f [slot]) (env, target, jmethod, parms);
			Check (env);
			return r;
		}

		static T CallNonvirtual<T> (int slot, IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) where T : unmanaged
		{
			var f = Fn (out IntPtr env);
			T r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, T>) f [slot]) (env, jobject, jclass, jmethod, parms);
			Check (env);
			return r;
		}

		static void CallVoid (int slot, IntPtr target, IntPtr jmethod, JValue* parms)
		{
			var f = Fn (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) f [slot]) (env, target, jmethod, parms);
			Check (env);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Call<IntPtr> (36, jobject, jmethod, null);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call<IntPtr> (36, jobject, jmethod, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => Call<byte> (39, jobject, jmethod, null) != 0;
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call<byte> (39, jobject, jmethod, parms) != 0;
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod) => Call<sbyte> (42, jobject, jmethod, null);
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call<sbyte> (42, jobject, jmethod, parms);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => Call<int> (51, jobject, jmethod, null);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call<int> (51, jobject, jmethod, parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => CallVoid (63, jobject, jmethod, null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallVoid (63, jobject, jmethod, parms);

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtual<IntPtr> (66, jobject, jclass, jmethod, null);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallNonvirtual<IntPtr> (66, jobject, jclass, jmethod, parms);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtual<byte> (69, jobject, jclass, jmethod, null) != 0;
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallNonvirtual<byte> (69, jobject, jclass, jmethod, parms) != 0;
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtual<sbyte> (72, jobject, jclass, jmethod, null);
		public static sbyte CallNonvirtualByteMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallNonvirtual<sbyte> (72, jobject, jclass, jmethod, parms);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtual<int> (81, jobject, jclass, jmethod, null);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallNonvirtual<int> (81, jobject, jclass, jmethod, parms);

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualVoidMethod (jobject, jclass, jmethod, null);

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var f = Fn (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) f [93]) (env, jobject, jclass, jmethod, parms);
			Check (env);
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => Call<IntPtr> (116, jclass, jmethod, null);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Call<IntPtr> (116, jclass, jmethod, parms);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) => CallVoid (143, jclass, jmethod, null);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallVoid (143, jclass, jmethod, parms);

		static T GetField<T> (int slot, IntPtr target, IntPtr jfieldID) where T : unmanaged
		{
			var f = Fn (out IntPtr env);
			T r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, T>) f [slot]) (env, target, jfieldID);
			Check (env);
			return r;
		}

		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => GetField<int> (100, jobject, jfieldID);
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => GetField<IntPtr> (145, jclass, jfieldID);
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => GetField<int> (150, jclass, jfieldID);

		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val)
		{
			var f = Fn (out IntPtr env);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) f [109]) (env, jobject, jfieldID, val);
			Check (env);
		}

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			var f = Fn (out IntPtr env);
			IntPtr s;
			fixed (char* chars = text)
				s = ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) f [163]) (env, chars, text.Length);
			Check (env);
			return s;
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var f = Fn (out IntPtr env);
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) f [164]) (env, value);
			var text = new string ('\0', length);
			fixed (char* chars = text)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) f [220]) (env, value, 0, length, chars);
			// Only TransferLocalRef releases the reference in this stub, so a handle passed with
			// TransferGlobalRef stays alive, whereas Xamarin deletes the reference for either kind
			// of transfer.
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return text;
		}

		public static IntPtr NewArray (byte[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			var f = Fn (out IntPtr env);
			IntPtr a = ((delegate* unmanaged<IntPtr, int, IntPtr>) f [176]) (env, array.Length);
			Check (env);
			CopyArray (array, a);
			return a;
		}

		/// <summary>
		/// A Java array as a managed one: byte[] for a byte array, else an array of the bound
		/// element type with each element wrapped.
		/// </summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var f = Fn (out IntPtr env);
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) f [171]) (env, array_ptr);
			Array result;
			if (element_type == typeof (byte)) {
				var bytes = new byte [length];
				CopyArray (array_ptr, bytes);
				result = bytes;
			} else {
				result = Array.CreateInstance (element_type, length);
				for (int i = 0; i < length; i++) {
					IntPtr item = ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) f [173]) (env, array_ptr, i);
					Check (env);
					result.SetValue (Java.Lang.Object.GetObject (item, JniHandleOwnership.TransferLocalRef, element_type), i);
				}
			}
			// As in GetString, a global reference passed with TransferGlobalRef is not deleted
			// here, unlike in Xamarin.
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			return result;
		}

		public static void CopyArray (IntPtr src, byte[] dest)
		{
			var f = Fn (out IntPtr env);
			fixed (byte* d = dest)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) f [200]) (env, src, 0, dest.Length, d);
			Check (env);
		}

		public static void CopyArray (byte[] src, IntPtr dest)
		{
			var f = Fn (out IntPtr env);
			fixed (byte* s = src)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) f [208]) (env, dest, 0, src.Length, s);
			Check (env);
		}
	}
}
