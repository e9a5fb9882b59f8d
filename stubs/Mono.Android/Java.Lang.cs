// Stand-in for the Java.Lang part of Xamarin.Android's Mono.Android assembly: Object, Enum and
// Throwable, with only the members that the bindings call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {

	public class Object : IJavaObject {
		// Every live peer, in the order it was created.
		static readonly List<Object> peers = new List<Object> ();

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => typeof (Object);

		// Keeps a global reference to the Java object and records this as its peer.
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			lock (peers)
				peers.Add (this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		// The first recorded peer of the same Java object that is a `type`, else a new wrapper made
		// by the (IntPtr, JniHandleOwnership) constructor of `type`, or of its invoker for an interface.
		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			Object peer;
			lock (peers)
				peer = peers.FirstOrDefault (p => type.IsInstanceOfType (p) && JNIEnv.IsSameObject (p.Handle, handle));
			if (peer != null) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector, true);
			return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		public override string ToString () => JNIEnv.ToString (Handle);

		public void Dispose ()
		{
			lock (peers)
				peers.Remove (this);
			if (Handle != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}
	}

	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	// A Java exception raised in C#; its message is the Java exception's toString ().
	public class Throwable : Exception {
		public Throwable (string message) : base (message)
		{
		}
	}
}
