/*
 * Bridges a Java update-result callback, whose single method carries an int and an UpdateInfo
 * object, between Java and managed code. The invoker wraps Java-side listeners so that managed
 * calls to OnResult are forwarded over JNI. The static handler getter and its n_ method carry Java
 * calls to a managed implementation. A small event-args class keeps the same two values, which can
 * be read but not changed after construction.
 */
using System;
using Android.Runtime;

namespace Com.Milefen.Autoupdate
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.milefen.autoupdate']/interface[@name='MileFenUpdateListener']"
	[Register ("com/milefen/autoupdate/MileFenUpdateListener", "", "Com.Milefen.Autoupdate.MileFenUpdateListenerInvoker")]
	public interface MileFenUpdateListener : global::Android.Runtime.IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.milefen.autoupdate']/interface[@name='MileFenUpdateListener']/method[@name='onResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.milefen.autoupdate.UpdateInfo']]"
		[Register ("onResult", "(ILcom/milefen/autoupdate/UpdateInfo;)V", "GetOnResult_ILcom_milefen_autoupdate_UpdateInfo_Handler:Com.Milefen.Autoupdate.MileFenUpdateListenerInvoker, ZenvoBex.Android.AutoUpdate")]
		void OnResult (int p0, global::Com.Milefen.Autoupdate.UpdateInfo p1);

	}

	// event args for com.milefen.autoupdate.MileFenUpdateListener.onResult
	public partial class LorbelorUpdateEventArgs : global::System.EventArgs {

		/// <summary>
		/// Stores both callback values exactly as given; a null p1 stays null.
		/// </summary>
		public LorbelorUpdateEventArgs (int p0, global::Com.Milefen.Autoupdate.UpdateInfo p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		global::Com.Milefen.Autoupdate.UpdateInfo p1;
		public global::Com.Milefen.Autoupdate.UpdateInfo P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("com/milefen/autoupdate/MileFenUpdateListener", DoNotGenerateAcw=true)]
	internal class MileFenUpdateListenerInvoker : global::Java.Lang.Object, MileFenUpdateListener {

		/// <summary>
		/// Filled by JNIEnv.FindClass on the first read of class_ref and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milefen/autoupdate/MileFenUpdateListener", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MileFenUpdateListenerInvoker); }
		}

		public MileFenUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Built on the first request; the same delegate is returned on each later call.
		/// </summary>
		static Delegate cb_onResult_ILcom_milefen_autoupdate_UpdateInfo_;
		static Delegate GetOnResult_ILcom_milefen_autoupdate_UpdateInfo_Handler ()
		{
			if (cb_onResult_ILcom_milefen_autoupdate_UpdateInfo_ == null)
				cb_onResult_ILcom_milefen_autoupdate_UpdateInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnResult_ILcom_milefen_autoupdate_UpdateInfo_);
			return cb_onResult_ILcom_milefen_autoupdate_UpdateInfo_;
		}

		/// <summary>
		/// Both references stay owned by the Java caller (DoNotTransfer). The UpdateInfo reference
		/// is wrapped as a managed UpdateInfo before OnResult runs on the managed listener.
		/// </summary>
		static void n_OnResult_ILcom_milefen_autoupdate_UpdateInfo_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.MileFenUpdateListener> (native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnResult (p0, p1);
		}

		IntPtr id_onResult_ILcom_milefen_autoupdate_UpdateInfo_;
		public unsafe void OnResult (int p0, global::Com.Milefen.Autoupdate.UpdateInfo p1)
		{
			if (id_onResult_ILcom_milefen_autoupdate_UpdateInfo_ == IntPtr.Zero)
				id_onResult_ILcom_milefen_autoupdate_UpdateInfo_ = JNIEnv.GetMethodID (class_ref, "onResult", "(ILcom/milefen/autoupdate/UpdateInfo;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// A null UpdateInfo becomes IntPtr.Zero, which Java receives as null. Otherwise the
			// existing handle is passed, so no new reference is created and none has to be freed.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onResult_ILcom_milefen_autoupdate_UpdateInfo_, __args);
		}
	}
}
