/*
 * Forwards a Java listener callback into a .NET event: when Java calls OnResult with an int and an
 * UpdateInfo, the pair is wrapped in LorbelorUpdateEventArgs and passed to Handler, with the
 * sender captured at construction as the event source.
 */
using System;
using Android.Runtime;

namespace Com.Milefen.Autoupdate {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.milefen.autoupdate']/interface[@name='MileFenUpdateListener']"
	[Register ("mono/com/milefen/autoupdate/MileFenUpdateListenerImplementor")]
	internal sealed class MileFenUpdateListenerImplementor : global::Java.Lang.Object, global::Com.Milefen.Autoupdate.MileFenUpdateListener {
		/// <summary>
		/// Passed unchanged as the sender of every Handler call.
		/// </summary>
		object sender;

		public EventHandler<LorbelorUpdateEventArgs> Handler;

		public MileFenUpdateListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/milefen/autoupdate/MileFenUpdateListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.milefen.autoupdate']/interface[@name='MileFenUpdateListener']/method[@name='onResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.milefen.autoupdate.UpdateInfo']]"
		public void OnResult (int p0, global::Com.Milefen.Autoupdate.UpdateInfo p1)
		{
			// Handler is read once into a local, so a concurrent reassignment cannot null it
			// between the check and the call; with no handler attached, the result is dropped.
			var __h = Handler;
			if (__h != null)
				__h (sender, new LorbelorUpdateEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (MileFenUpdateListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
