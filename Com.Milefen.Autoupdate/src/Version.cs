/*
 * Wraps a Java class whose static getVersion returns a string. Managed code can create instances
 * of it or of managed subclasses. The default constructor chooses among three paths so that the
 * Java object it creates matches the managed type being constructed.
 */
using System;
using Android.Runtime;

namespace Com.Milefen.Autoupdate
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='Version']"
	[global::Android.Runtime.Register ("com/milefen/autoupdate/Version", DoNotGenerateAcw=true)]
	public class Version : global::Java.Lang.Object {

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='Version']/constructor[@name='Version' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Version () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means the Java peer exists, and creating another
			// would leave two Java objects behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own
			// registered Java type by signature. Only the exact Version type uses the cached
			// constructor ID below.
			if (GetType () != typeof (Version)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='Version']/method[@name='getVersion' and count(parameter)=0]"
		[Register ("getVersion", "()Ljava/lang/String;", "")]
		public static string GetVersion ()
		{
			if (id_getVersion == IntPtr.Zero)
				id_getVersion = JNIEnv.GetStaticMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString release the returned Java string reference once it
			// has built the managed string.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getVersion), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getVersion;
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milefen/autoupdate/Version", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Version); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; subclasses chain
		/// to it for that purpose.
		/// </summary>
		protected Version (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
