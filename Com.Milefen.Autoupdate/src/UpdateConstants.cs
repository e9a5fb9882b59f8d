/*
 * Mirrors the Java class com/milefen/autoupdate/UpdateConstants as one int constant and ten string
 * constants, each tied by Register to its Java field name, plus JNI support for wrapping or
 * creating instances. The ten string values all differ. The constants are C# const values, so
 * callers get copies compiled in, and changing one here needs a rebuild of those callers. The
 * class reference and the constructor ID are looked up lazily and cached in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Milefen.Autoupdate {
  // Metadata.xml XPath class reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateConstants']"
  [global::Android.Runtime.Register ("com/milefen/autoupdate/UpdateConstants", DoNotGenerateAcw=true)]
  public class UpdateConstants : global::Java.Lang.Object {
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateConstants']/field[@name='CHECK_VERSION']"
    [Register ("CHECK_VERSION")]
    public const int CheckVersion = (int) 4;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateConstants']/field[@name='EXTRA_APPKEY']"
    [Register ("EXTRA_APPKEY")]
    public const string ExtraAppkey = (string) "app_id";
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateConstants']/field[@name='EXTRA_CHANNEL']"
    [Register ("EXTRA_CHANNEL")]
    public const string ExtraChannel = (string) "channel_id";
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateConstants']/field[@name='EXTRA_CHEAKCONFIG']"
    [Register ("EXTRA_CHEAKCONFIG")]
    public const string ExtraCheakconfig = (string) "cheak_config";
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateConstants']/field[@name='EXTRA_NOTI_ICON']"
    [Register ("EXTRA_NOTI_ICON")]
    public const string ExtraNotiIcon = (string) "update_icon";
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateConstants']/field[@name='EXTRA_STYLE']"
    [Register ("EXTRA_STYLE")]
    public const string ExtraStyle = (string) "update_style";
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateConstants']/field[@name='EXTRA_WIFIONLY']"
    [Register ("EXTRA_WIFIONLY")]
    public const string ExtraWifionly = (string) "update_wifi";
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateConstants']/field[@name='PARAM']"
    [Register ("PARAM")]
    public const string Param = (string) "param";
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateConstants']/field[@name='UPDATE_NONE_UI']"
    [Register ("UPDATE_NONE_UI")]
    public const string UpdateNoneUi = (string) "none";
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateConstants']/field[@name='UPDATE_UI_DIALOG']"
    [Register ("UPDATE_UI_DIALOG")]
    public const string UpdateUiDialog = (string) "dialog";
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateConstants']/field[@name='UPDATE_UI_NITIFICATION']"
    [Register ("UPDATE_UI_NITIFICATION")]
    public const string UpdateUiNitification = (string) "notification";
    /// <summary>
    /// Cached JNI reference to the Java class; it stays zero until class_ref is first read.
    /// </summary>
    internal static IntPtr java_class_handle;

    internal static IntPtr class_ref {
      get {
        // FindClass fills java_class_handle through the ref argument on the first call and returns
        // the stored handle after that.
        return JNIEnv.FindClass ("com/milefen/autoupdate/UpdateConstants", ref java_class_handle);
      }
    }

    /// <summary>
    /// Supplies the bound Java class to the Java.Lang.Object base; ThresholdType below supplies the
    /// matching .NET type.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (UpdateConstants); }
    }

    /// <summary>
    /// Wraps a Java object that already exists instead of creating one; transfer decides whether
    /// this wrapper takes over the reference.
    /// </summary>
    protected UpdateConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Java no-argument constructor ID, zero until the first construction of this exact type.
    /// </summary>
    static IntPtr id_ctor;

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateConstants']/constructor[@name='UpdateConstants' and count(parameter)=0]"
    [Register (".ctor", "()V", "")]
    public UpdateConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // Skips creation when a Java object is already attached to this instance.
      if (Handle != IntPtr.Zero)
        return;

      try {

        // A .NET subclass has its own registered Java peer, so it is created by that type with
        // signature ()V and returns before id_ctor is touched.
        if (GetType () != typeof (UpdateConstants)) {
          SetHandle (
              global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
              JniHandleOwnership.TransferLocalRef);
          global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
          return;
        }

        // Looks the constructor ID up on first use and reuses it afterwards.
        if (id_ctor == IntPtr.Zero)
          id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
        SetHandle (
            global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
            JniHandleOwnership.TransferLocalRef);
        // Completes the two-step creation on the handle set just before; the class and ID must
        // match those used to allocate.
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
      } finally {
      }
    }
  }
}
