// Stand-in for Xamarin.Android's mono.android.Runtime: register is implemented natively by the
// Mono.Android stand-in (JNIEnv.cs), which binds each n_ method of cls to its C# connector.
package mono.android;

public class Runtime {
	public static native void register (String managedType, Class cls, String methods);
}
