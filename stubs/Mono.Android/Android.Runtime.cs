// Stand-in for the Android.Runtime part of Xamarin.Android's Mono.Android assembly: only the
// members that the bindings call. JNIEnv (JNIEnv.cs) runs them on a desktop JVM.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Property)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) => Name = name;

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		// For an interface: the name of its invoker type.
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] int i;
		[FieldOffset (0)] IntPtr l;

		public JValue (int value) : this () => i = value;
		public JValue (IntPtr value) : this () => l = value;
	}

	public static class ResourceIdManager {
		// On Android this copies the application's resource ids into the designers of its
		// libraries; a desktop process has no application resources, so the designer keeps its own.
		public static void UpdateIdValues ()
		{
		}
	}

	public static class JNINativeWrapper {
		// Xamarin wraps the delegate to carry managed exceptions back into Java; here it is used as is.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}
}
