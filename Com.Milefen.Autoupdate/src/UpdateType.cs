/*
 * Exposes a Java enum of four update kinds to managed code. Each constant property looks up its
 * static field ID once, then reads the field on every access and wraps the returned local
 * reference, taking ownership of it. ValueOf and Values call the enum's static Java methods of the
 * same names: a managed string goes in, and a wrapped object or a managed array comes out. Every
 * lookup goes through class_ref, which resolves the Java class on first use.
 */
using System;
using Android.Runtime;

namespace Com.Milefen.Autoupdate
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateType']"
	[global::Android.Runtime.Register ("com/milefen/autoupdate/UpdateType", DoNotGenerateAcw=true)]
	public sealed class UpdateType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateType']/field[@name='Force']"
		[Register ("Force")]
		public static global::Com.Milefen.Autoupdate.UpdateType Force {
			// Example: the first read of Force finds and stores the field ID. A second read skips
			// GetStaticFieldID but still fetches the field value through JNI.
			get {
				if (Force_jfieldId == IntPtr.Zero)
					Force_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Force", "Lcom/milefen/autoupdate/UpdateType;");
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// managed side, which then owns it and releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateType> (JNIEnv.GetStaticObjectField (class_ref, Force_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Stays zero until Force is first read.
		/// </summary>
		static IntPtr Force_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateType']/field[@name='NoNeed']"
		[Register ("NoNeed")]
		public static global::Com.Milefen.Autoupdate.UpdateType NoNeed {
			get {
				if (NoNeed_jfieldId == IntPtr.Zero)
					NoNeed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NoNeed", "Lcom/milefen/autoupdate/UpdateType;");
				return global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateType> (JNIEnv.GetStaticObjectField (class_ref, NoNeed_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr NoNeed_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateType']/field[@name='Recommend']"
		[Register ("Recommend")]
		public static global::Com.Milefen.Autoupdate.UpdateType Recommend {
			get {
				if (Recommend_jfieldId == IntPtr.Zero)
					Recommend_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Recommend", "Lcom/milefen/autoupdate/UpdateType;");
				return global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateType> (JNIEnv.GetStaticObjectField (class_ref, Recommend_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr Recommend_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateType']/field[@name='UpdateDirect']"
		[Register ("UpdateDirect")]
		public static global::Com.Milefen.Autoupdate.UpdateType UpdateDirect {
			get {
				if (UpdateDirect_jfieldId == IntPtr.Zero)
					UpdateDirect_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UpdateDirect", "Lcom/milefen/autoupdate/UpdateType;");
				return global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateType> (JNIEnv.GetStaticObjectField (class_ref, UpdateDirect_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr UpdateDirect_jfieldId;
		/// <summary>
		/// Set by JNIEnv.FindClass the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milefen/autoupdate/UpdateType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UpdateType); }
		}

		/// <summary>
		/// Only wraps existing Java references. Because it is internal and the class is sealed,
		/// outside code gets instances only through the constants, ValueOf or Values.
		/// </summary>
		internal UpdateType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/milefen/autoupdate/UpdateType;", "")]
		public static unsafe global::Com.Milefen.Autoupdate.UpdateType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/milefen/autoupdate/UpdateType;");
			// The Java string is a local reference created here and deleted in finally, whether
			// valueOf returns or throws. A Java enum's valueOf throws for a name that matches no
			// constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				return global::Java.Lang.Object.GetObject<global::Com.Milefen.Autoupdate.UpdateType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lcom/milefen/autoupdate/UpdateType;", "")]
		public static unsafe global::Com.Milefen.Autoupdate.UpdateType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/milefen/autoupdate/UpdateType;");
			// The returned Java array reference is owned by this call (TransferLocalRef) and is
			// converted into a managed UpdateType array.
			return (global::Com.Milefen.Autoupdate.UpdateType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Milefen.Autoupdate.UpdateType));
		}

	}
}
