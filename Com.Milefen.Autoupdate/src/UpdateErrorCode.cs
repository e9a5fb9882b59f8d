/*
 * Exposes the Java class com/milefen/autoupdate/UpdateErrorCode to .NET as a set of int result
 * codes, plus the JNI plumbing to wrap or create instances of that class. Ok is 0, Unknown is -1
 * and RequestParamError is -2; every other code is a positive five-digit value. All 32 values
 * differ, so any of them can serve as a case label in a single switch. Each constant carries a
 * Register attribute naming its Java field, while its C# value is a compile-time const copied into
 * calling code rather than read from Java at run time.
 */
using System;
using Android.Runtime;

namespace Com.Milefen.Autoupdate {
  // Metadata.xml XPath class reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']"
  [global::Android.Runtime.Register ("com/milefen/autoupdate/UpdateErrorCode", DoNotGenerateAcw=true)]
  public class UpdateErrorCode : global::Java.Lang.Object {
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='BAD_REQUEST']"
    [Register ("BAD_REQUEST")]
    public const int BadRequest = (int) 20101;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='CHECK_FILEMD5_FAILURE']"
    [Register ("CHECK_FILEMD5_FAILURE")]
    public const int CheckFilemd5Failure = (int) 20309;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='DATABASE_ERROR']"
    [Register ("DATABASE_ERROR")]
    public const int DatabaseError = (int) 20306;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='DUPLICATE_REQUEST']"
    [Register ("DUPLICATE_REQUEST")]
    public const int DuplicateRequest = (int) 20104;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='EXIST_FINISH_TASK']"
    [Register ("EXIST_FINISH_TASK")]
    public const int ExistFinishTask = (int) 20308;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='EXIST_RUNNING_TASK']"
    [Register ("EXIST_RUNNING_TASK")]
    public const int ExistRunningTask = (int) 20302;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='EXIST_STOPPED_TASK']"
    [Register ("EXIST_STOPPED_TASK")]
    public const int ExistStoppedTask = (int) 20303;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='EXIST_TASK']"
    [Register ("EXIST_TASK")]
    public const int ExistTask = (int) 20305;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='FILE_CREATE_FAILED']"
    [Register ("FILE_CREATE_FAILED")]
    public const int FileCreateFailed = (int) 20216;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='FILE_IS_EMPTY']"
    [Register ("FILE_IS_EMPTY")]
    public const int FileIsEmpty = (int) 20213;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='FILE_NAME_INVALID']"
    [Register ("FILE_NAME_INVALID")]
    public const int FileNameInvalid = (int) 20211;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='FILE_NOT_FOUND']"
    [Register ("FILE_NOT_FOUND")]
    public const int FileNotFound = (int) 20212;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='FILE_READ_EXCEPTION']"
    [Register ("FILE_READ_EXCEPTION")]
    public const int FileReadException = (int) 20214;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='FILE_WRITE_EXCEPTION']"
    [Register ("FILE_WRITE_EXCEPTION")]
    public const int FileWriteException = (int) 20215;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='HTTP_DATA_ERROR']"
    [Register ("HTTP_DATA_ERROR")]
    public const int HttpDataError = (int) 20103;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='HTTP_ERROR_BASE']"
    [Register ("HTTP_ERROR_BASE")]
    public const int HttpErrorBase = (int) 21000;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='HTTP_REDIRECT_OVERFLOW']"
    [Register ("HTTP_REDIRECT_OVERFLOW")]
    public const int HttpRedirectOverflow = (int) 20105;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='LOST_PERMISSION']"
    [Register ("LOST_PERMISSION")]
    public const int LostPermission = (int) 20310;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='NETWORK_EXCEPTION']"
    [Register ("NETWORK_EXCEPTION")]
    public const int NetworkException = (int) 20102;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='NOT_EXIST_TASK']"
    [Register ("NOT_EXIST_TASK")]
    public const int NotExistTask = (int) 20304;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='NO_CONNECTION']"
    [Register ("NO_CONNECTION")]
    public const int NoConnection = (int) 20301;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='OK']"
    [Register ("OK")]
    public const int Ok = (int) 0;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='REQUEST_PARAM_ERROR']"
    [Register ("REQUEST_PARAM_ERROR")]
    public const int RequestParamError = (int) -2;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='REQUEST_TIMEOUT']"
    [Register ("REQUEST_TIMEOUT")]
    public const int RequestTimeout = (int) 20003;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='RESPONSE_RESULT_ERROR']"
    [Register ("RESPONSE_RESULT_ERROR")]
    public const int ResponseResultError = (int) 20004;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='SD_NOT_READY']"
    [Register ("SD_NOT_READY")]
    public const int SdNotReady = (int) 20201;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='SD_READ_ONLY']"
    [Register ("SD_READ_ONLY")]
    public const int SdReadOnly = (int) 20203;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='SPACE_NOT_ENOUGH']"
    [Register ("SPACE_NOT_ENOUGH")]
    public const int SpaceNotEnough = (int) 20202;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='TASK_REACH_LIMIT']"
    [Register ("TASK_REACH_LIMIT")]
    public const int TaskReachLimit = (int) 20307;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='UNKNOWN']"
    [Register ("UNKNOWN")]
    public const int Unknown = (int) -1;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='UPDATE_NONENEED']"
    [Register ("UPDATE_NONENEED")]
    public const int UpdateNoneneed = (int) 20001;
    // Metadata.xml XPath field reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/field[@name='WIFI_CONNECTION']"
    [Register ("WIFI_CONNECTION")]
    public const int WifiConnection = (int) 20002;
    /// <summary>
    /// Cached JNI reference to the Java UpdateErrorCode class, shared by every instance and used by
    /// both the constructor and ThresholdClass; it stays zero until class_ref is first read, and
    /// nothing here resets it.
    /// </summary>
    internal static IntPtr java_class_handle;

    /// <summary>
    /// Resolved on demand: reading the constants never reaches this getter, since const values need
    /// no JNI call; only construction and the base-class threshold queries do.
    /// </summary>
    internal static IntPtr class_ref {
      get {
        // While java_class_handle is still zero, FindClass looks up the class by its
        // slash-separated JNI name and stores the reference through the ref argument; once it is
        // non-zero, the stored value is returned without a new lookup.
        return JNIEnv.FindClass ("com/milefen/autoupdate/UpdateErrorCode", ref java_class_handle);
      }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType name the Java class and .NET type this wrapper is bound to
    /// for the Java.Lang.Object base; both point at UpdateErrorCode, matching the Register
    /// attribute on the class.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    protected override global::System.Type ThresholdType {
      get { return typeof (UpdateErrorCode); }
    }

    /// <summary>
    /// Wraps a Java object that already exists, for example one handed back from Java code, instead
    /// of creating one; transfer tells the base whether this wrapper takes over the JNI reference
    /// or leaves it with the caller.
    /// </summary>
    protected UpdateErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Method ID of the Java no-argument constructor, looked up when first needed and then reused
    /// by later constructions of this exact type.
    /// </summary>
    static IntPtr id_ctor;

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.milefen.autoupdate']/class[@name='UpdateErrorCode']/constructor[@name='UpdateErrorCode' and count(parameter)=0]"
    [Register (".ctor", "()V", "")]
    public UpdateErrorCode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // The base call passes IntPtr.Zero, so Handle is normally still zero here; if a Java object
      // is already attached, the constructor returns without creating another.
      if (Handle != IntPtr.Zero)
        return;

      try {

        // Example: for a .NET subclass, GetType() returns that subclass, so the instance is
        // created by the subclass's own registered Java type with signature ()V, and the method
        // returns before id_ctor is ever touched; only a plain new UpdateErrorCode() falls through
        // to the direct path below.
        if (GetType () != typeof (UpdateErrorCode)) {
          SetHandle (
              global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
              JniHandleOwnership.TransferLocalRef);
          // FinishCreateInstance must run after SetHandle, because it invokes the Java constructor
          // on the handle stored there.
          global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
          return;
        }

        // Trace for new UpdateErrorCode() in a fresh process: id_ctor is zero, so GetMethodID
        // resolves <init> with ()V on class_ref, and reading class_ref itself triggers FindClass;
        // a second construction skips both lookups.
        if (id_ctor == IntPtr.Zero)
          id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
        // StartCreateInstance allocates the Java object, and TransferLocalRef hands ownership of
        // the returned local reference to this wrapper.
        SetHandle (
            global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
            JniHandleOwnership.TransferLocalRef);
        // Runs the Java constructor on the allocated object; the class and method ID must be the
        // same pair that was used to allocate it.
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
      } finally {
      }
    }
  }
}
