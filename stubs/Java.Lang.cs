// Stand-in of Mono.Android's Java.Lang.Object and Java.Lang.Enum. An object made through the
// (IntPtr, JniHandleOwnership) constructor or SetHandle is a managed peer of the Java object behind that handle;
// an object made any other way is its own Java object.
using System;
using Android.Runtime;

namespace Java.Lang {

	public class Object : IJavaObject {

		internal IntPtr handle;

		public Object ()
		{
			if (handle == IntPtr.Zero)
				handle = JNIEnv.NewHandle (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		// Whether this is a managed peer, whose Java object stands behind its handle.
		internal bool IsPeer => JNIEnv.Resolve (handle) != this;

		// The method of that name and signature on the class of the Java object behind this handle.
		internal IntPtr JavaMethod (string name, string signature) => JNIEnv.GetMethodID (JNIEnv.GetObjectClass (handle), name, signature);

		protected virtual IntPtr ThresholdClass => JNIEnv.GetObjectClass (handle);

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (value != IntPtr.Zero)
				JNIEnv.SetPeer (value, this);
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			handle == IntPtr.Zero ? null : (T?) JNIEnv.GetPeer (handle, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);
	}

	public abstract class Enum : Object {

		readonly string name;

		protected Enum (string name)
		{
			this.name = name;
		}

		public override string ToString () => name;
	}
}
