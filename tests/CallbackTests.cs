/*
 * Exercises callbacks from Java into C#: an invoker wraps a Java listener object, and calls made
 * through it go into Java and come back to C#. One test goes through the update-listener
 * implementor and its Handler delegate, the other through DownloadRecorder, whose Java class
 * forwards to its C# methods.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Milefen.Autoupdate;
using Xunit;

namespace Tests {

	// A C# listener with its Java callable wrapper, DownloadRecorder.java.
	[Register ("tests/DownloadRecorder")]
	class DownloadRecorder : Java.Lang.Object, MileFenDownloadListener {
		public readonly List<string> Calls = new List<string> ();

		/// <summary>
		/// StartCreateInstance only allocates the Java object; the base constructor then takes a
		/// global reference and records this peer, and only afterwards does FinishCreateInstance
		/// run the ()V constructor.
		/// </summary>
		public DownloadRecorder () : base (JNIEnv.StartCreateInstance ("tests/DownloadRecorder", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public void OnDownloadStart () => Calls.Add ("start");
		public void OnDownloadUpdate (int p0) => Calls.Add ("update " + p0);
		public void OnDownloadEnd (int p0, string p1) => Calls.Add ("end " + p0 + " " + p1);
	}

	public class CallbackTests {

		[Fact]
		public void JavaOnResultReachesTheImplementorsHandler ()
		{
			var sender = new object ();
			var implementor = new MileFenUpdateListenerImplementor (sender);
			var java = new MileFenUpdateListenerInvoker (implementor.Handle, JniHandleOwnership.DoNotTransfer);
			// UpdateInfo has no public constructor, so a Java instance is made in two steps and
			// wrapped with GetObject, which takes over the local reference.
			var handle = JNIEnv.StartCreateInstance ("com/milefen/autoupdate/UpdateInfo", "()V");
			JNIEnv.FinishCreateInstance (handle, "()V");
			var info = Java.Lang.Object.GetObject<UpdateInfo> (handle, JniHandleOwnership.TransferLocalRef);

			// With no Handler set, this call must complete and leave nothing behind; results only
			// ever sees the two later calls.
			java.OnResult (0, null);
			var results = new List<(object, int, UpdateInfo)> ();
			implementor.Handler = (s, e) => results.Add ((s, e.P0, e.P1));
			java.OnResult (UpdateErrorCode.NetworkException, info);
			java.OnResult (UpdateErrorCode.Ok, null);

			// Equality needs the handler to receive info itself, which GetObject gives by
			// returning the recorded peer of the same Java object; a null UpdateInfo arrives as
			// null.
			Assert.Equal (new [] { (sender, UpdateErrorCode.NetworkException, info), (sender, UpdateErrorCode.Ok, (UpdateInfo) null) }, results);
		}

		[Fact]
		public void JavaDownloadCallsReachTheCSharpListenerInOrder ()
		{
			var recorder = new DownloadRecorder ();
			// DoNotTransfer leaves the recorder owning its reference, as the invoker only borrows
			// the handle.
			var java = new MileFenDownloadListenerInvoker (recorder.Handle, JniHandleOwnership.DoNotTransfer);

			java.OnDownloadStart ();
			java.OnDownloadUpdate (40);
			java.OnDownloadEnd (0, "/sdcard/update.apk");

			// The exact order shows each Java call reached the C# method before the next one was
			// made.
			Assert.Equal (new [] { "start", "update 40", "end 0 /sdcard/update.apk" }, recorder.Calls);
		}
	}
}
