// Stand-in for the Java.Lang part of Xamarin's Mono.Android: the managed peer of a Java object,
// holding a JNI global reference to it.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject
	{
		static IntPtr java_class_handle;
		static IntPtr id_toString, id_equals, id_hashCode;

		IntPtr handle;

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

		protected virtual IntPtr ThresholdClass => class_ref;

		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>
		/// Keeps a global reference to the Java object; a local one handed over is freed.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value == IntPtr.Zero || transfer == JniHandleOwnership.TransferGlobalRef ? value : JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef && value != IntPtr.Zero)
				JNIEnv.DeleteLocalRef (value);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		/// <summary>
		/// Wraps a Java reference in a new peer of the given type, through its
		/// (IntPtr, JniHandleOwnership) constructor.
		/// </summary>
		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			// This stub always makes a new peer, whereas Xamarin first reuses a live peer of the
			// same Java object.
			return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
		}

		public override unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		public override unsafe bool Equals (object obj)
		{
			if (!(obj is IJavaObject other))
				return false;
			if (id_equals == IntPtr.Zero)
				id_equals = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (other);
			return JNIEnv.CallBooleanMethod (handle, id_equals, __args);
		}

		public override int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (handle, id_hashCode);
		}

		/// <summary>
		/// This stub has no finalizer, so only Dispose frees the global reference; in Xamarin the
		/// garbage collector also releases it for a peer that was never disposed.
		/// </summary>
		public void Dispose ()
		{
			if (handle != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/lang/Cloneable", DoNotGenerateAcw = true)]
	public interface ICloneable : IJavaObject {}
}
