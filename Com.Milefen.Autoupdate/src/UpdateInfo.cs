/*
 * Managed peer of the Java class com.milefen.autoupdate.UpdateInfo, with no members of its own;
 * its only constructor wraps an existing Java reference, so instances come from handles returned
 * by Java.
 */
using System;
using Android.Runtime;

namespace Com.Milefen.Autoupdate
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateInfo']"
	[global::Android.Runtime.Register ("com/milefen/autoupdate/UpdateInfo", DoNotGenerateAcw=true)]
	public class UpdateInfo : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Resolves the class on first use and keeps a global reference in
				// java_class_handle, which later calls return directly.
				return JNIEnv.FindClass ("com/milefen/autoupdate/UpdateInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UpdateInfo); }
		}

		protected UpdateInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
