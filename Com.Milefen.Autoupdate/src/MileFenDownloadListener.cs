/*
 * Bridges a Java download-progress callback interface and managed code in both directions. Managed
 * classes implement the interface directly. When Java hands over an object that has no managed
 * peer, the invoker class wraps it so that each managed call looks up its Java method once, packs
 * the arguments into a JValue array and calls the method through JNI. The other direction runs
 * through the static n_ methods: the handler getters named in the interface's Register attributes
 * return them as delegates, so Java calls reach the managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Milefen.Autoupdate
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.milefen.autoupdate']/interface[@name='MileFenDownloadListener']"
	[Register ("com/milefen/autoupdate/MileFenDownloadListener", "", "Com.Milefen.Autoupdate.MileFenDownloadListenerInvoker")]
	public interface MileFenDownloadListener : global::Android.Runtime.IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milefen.autoupdate']/interface[@name='MileFenDownloadListener']/method[@name='onDownloadEnd' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onDownloadEnd", "(ILjava/lang/String;)V", "GetOnDownloadEnd_ILjava_lang_String_Handler:Com.Milefen.Autoupdate.MileFenDownloadListenerInvoker, ZenvoBex.Android.AutoUpdate")]
		void OnDownloadEnd (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milefen.autoupdate']/interface[@name='MileFenDownloadListener']/method[@name='onDownloadStart' and count(parameter)=0]"
		[Register ("onDownloadStart", "()V", "GetOnDownloadStartHandler:Com.Milefen.Autoupdate.MileFenDownloadListenerInvoker, ZenvoBex.Android.AutoUpdate")]
		void OnDownloadStart ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milefen.autoupdate']/interface[@name='MileFenDownloadListener']/method[@name='onDownloadUpdate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onDownloadUpdate", "(I)V", "GetOnDownloadUpdate_IHandler:Com.Milefen.Autoupdate.MileFenDownloadListenerInvoker, ZenvoBex.Android.AutoUpdate")]
		void OnDownloadUpdate (int p0);

	}

	[global::Android.Runtime.Register ("com/milefen/autoupdate/MileFenDownloadListener", DoNotGenerateAcw=true)]
	internal class MileFenDownloadListenerInvoker : global::Java.Lang.Object, MileFenDownloadListener {

		/// <summary>
		/// Holds the Java class reference read by class_ref. JNIEnv.FindClass fills it on first
		/// use, so later reads skip the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milefen/autoupdate/MileFenDownloadListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// managed type this wrapper represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MileFenDownloadListenerInvoker); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether this wrapper takes
		/// over the JNI reference it is given.
		/// </summary>
		public MileFenDownloadListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for onDownloadEnd. It is built on the first request and the same
		/// instance is returned on every later one.
		/// </summary>
		static Delegate cb_onDownloadEnd_ILjava_lang_String_;
		static Delegate GetOnDownloadEnd_ILjava_lang_String_Handler ()
		{
			if (cb_onDownloadEnd_ILjava_lang_String_ == null)
				cb_onDownloadEnd_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnDownloadEnd_ILjava_lang_String_);
			return cb_onDownloadEnd_ILjava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls into a managed listener. Both references belong to the Java
		/// caller, so DoNotTransfer leaves them unreleased here. The Java string is turned into a
		/// managed string before the call is dispatched.
		/// </summary>
		static void n_OnDownloadEnd_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.MileFenDownloadListener> (native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadEnd (p0, p1);
		}

		/// <summary>
		/// Per-instance cache of the method ID. IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onDownloadEnd_ILjava_lang_String_;
		public unsafe void OnDownloadEnd (int p0, string p1)
		{
			if (id_onDownloadEnd_ILjava_lang_String_ == IntPtr.Zero)
				id_onDownloadEnd_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDownloadEnd", "(ILjava/lang/String;)V");
			// The Java string is a local reference owned by this call, so the finally block
			// deletes it even when the Java method throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The slots follow the JNI signature (ILjava/lang/String;)V: the int comes first,
				// then the string reference.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDownloadEnd_ILjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_onDownloadStart;
		static Delegate GetOnDownloadStartHandler ()
		{
			if (cb_onDownloadStart == null)
				cb_onDownloadStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDownloadStart);
			return cb_onDownloadStart;
		}

		static void n_OnDownloadStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.MileFenDownloadListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadStart ();
		}

		IntPtr id_onDownloadStart;
		public unsafe void OnDownloadStart ()
		{
			if (id_onDownloadStart == IntPtr.Zero)
				id_onDownloadStart = JNIEnv.GetMethodID (class_ref, "onDownloadStart", "()V");
			// onDownloadStart takes no arguments, so no argument array is passed.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDownloadStart, null);
		}

		static Delegate cb_onDownloadUpdate_I;
		static Delegate GetOnDownloadUpdate_IHandler ()
		{
			if (cb_onDownloadUpdate_I == null)
				cb_onDownloadUpdate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnDownloadUpdate_I);
			return cb_onDownloadUpdate_I;
		}

		/// <summary>
		/// Works like the other n_ methods. The int passes through unchanged because a JNI int and
		/// a C# int are both 32 bits.
		/// </summary>
		static void n_OnDownloadUpdate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.MileFenDownloadListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadUpdate (p0);
		}

		IntPtr id_onDownloadUpdate_I;
		public unsafe void OnDownloadUpdate (int p0)
		{
			if (id_onDownloadUpdate_I == IntPtr.Zero)
				id_onDownloadUpdate_I = JNIEnv.GetMethodID (class_ref, "onDownloadUpdate", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDownloadUpdate_I, __args);
		}
	}
}
