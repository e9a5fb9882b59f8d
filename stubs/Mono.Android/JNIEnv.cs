// Stand-in for Xamarin.Android's Android.Runtime.JNIEnv: the same JNI calls, made on a desktop JVM
// (the JDK's lib/server/libjvm.so, started once a process by JNI_CreateJavaVM, its class path the
// running program's folder). The function-table indices are those of the JDK's include/jni.h.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Text;

namespace Android.Runtime {

	public static unsafe class JNIEnv {

		struct JavaVMOption { public IntPtr optionString, extraInfo; }
		struct JavaVMInitArgs { public int version, nOptions; public JavaVMOption* options; public byte ignoreUnrecognized; }
		struct JNINativeMethod { public IntPtr name, signature, fnPtr; }

		static readonly Lazy<IntPtr> vm = new Lazy<IntPtr> (CreateJavaVM);
		[ThreadStatic] static IntPtr env;
		// Every delegate handed to RegisterNatives, kept alive as long as the JVM.
		static readonly List<Delegate> natives = new List<Delegate> ();
		static readonly ModuleBuilder marshalTypes = AssemblyBuilder.DefineDynamicAssembly (
				new AssemblyName ("JniMarshal"), AssemblyBuilderAccess.Run).DefineDynamicModule ("JniMarshal");
		static IntPtr java_lang_Object, id_toString;

		static IntPtr CreateJavaVM ()
		{
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				var javac = Environment.GetEnvironmentVariable ("PATH").Split (':').Select (d => Path.Combine (d, "javac")).First (File.Exists);
				home = Path.GetDirectoryName (Path.GetDirectoryName (File.ResolveLinkTarget (javac, true)?.FullName ?? javac));
			}
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (
					NativeLibrary.Load (Path.Combine (home, "lib", "server", "libjvm.so")), "JNI_CreateJavaVM");
			var options = new [] { "-Djava.class.path=" + AppContext.BaseDirectory, "-Xrs" };
			var opts = stackalloc JavaVMOption [options.Length];
			for (int i = 0; i < options.Length; i++)
				opts [i].optionString = Marshal.StringToCoTaskMemUTF8 (options [i]);
			var args = new JavaVMInitArgs { version = 0x00010008, nOptions = options.Length, options = opts };
			IntPtr javaVM, e;
			if (create (&javaVM, &e, &args) != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed in " + home);
			env = e;

			// mono.android.Runtime.register (String, Class, String) is implemented by Register below.
			var runtime = FindClass ("mono/android/Runtime");
			RegisterNatives (e, runtime, ("register", "(Ljava/lang/String;Ljava/lang/Class;Ljava/lang/String;)V",
					(IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, void>) &Register));
			Check ();
			DeleteLocalRef (runtime);
			return javaVM;
		}

		// The calling thread's JNIEnv*; a thread is attached on its first call.
		static IntPtr Env {
			get {
				if (env == IntPtr.Zero) {
					IntPtr javaVM = vm.Value, e;
					if (env == IntPtr.Zero) {
						((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) (*(IntPtr**) javaVM) [7]) (javaVM, &e, IntPtr.Zero); // AttachCurrentThreadAsDaemon
						env = e;
					}
				}
				return env;
			}
		}

		static IntPtr F (int index) => (*(IntPtr**) Env) [index];

		static byte[] Utf8 (string value) => Encoding.UTF8.GetBytes (value + "\0");

		// A Java exception left pending is cleared and thrown as Java.Lang.Throwable.
		static T Check<T> (T result)
		{
			// A pending Java exception becomes a plain Java.Lang.Throwable whose message is the
			// exception's toString (), so it starts with the Java class name, such as
			// java.lang.IllegalArgumentException; Xamarin.Android instead throws the managed peer
			// of the Java exception, such as Java.Lang.IllegalArgumentException, with Java's
			// getMessage () as its Message.
			var e = ((delegate* unmanaged<IntPtr, IntPtr>) F (15)) (Env); // ExceptionOccurred
			if (e == IntPtr.Zero)
				return result;
			((delegate* unmanaged<IntPtr, void>) F (17)) (Env); // ExceptionClear
			var message = ToString (e);
			DeleteLocalRef (e);
			throw new Java.Lang.Throwable (message);
		}

		static void Check () => Check (0);

		static IntPtr FindClass (string classname)
		{
			fixed (byte* name = Utf8 (classname))
				return Check (((delegate* unmanaged<IntPtr, byte*, IntPtr>) F (6)) (Env, name));
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero) {
				var local = FindClass (classname);
				cachedJniClassHandle = NewGlobalRef (local);
				DeleteLocalRef (local);
			}
			return cachedJniClassHandle;
		}

		internal static IntPtr NewGlobalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (21)) (Env, jobject);

		internal static void DeleteGlobalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, void>) F (22)) (Env, jobject);

		public static void DeleteLocalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, void>) F (23)) (Env, jobject);

		internal static bool IsSameObject (IntPtr ref1, IntPtr ref2) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) F (24)) (Env, ref1, ref2) != 0;

		static IntPtr GetID (int index, IntPtr kls, string name, string signature)
		{
			fixed (byte* n = Utf8 (name), s = Utf8 (signature))
				return Check (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) F (index)) (Env, kls, n, s));
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => GetID (33, kls, name, signature);

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => GetID (113, kls, name, signature);

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => GetID (144, kls, name, signature);

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) F (145)) (Env, jclass, jfieldID));
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms)
		{
			fixed (JValue* p = parms)
				return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) F (116)) (Env, jclass, jmethod, p));
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) F (63)) (Env, jobject, jmethod, parms);
			Check ();
		}

		// Java's toString () of the object.
		internal static string ToString (IntPtr jobject)
		{
			if (id_toString == IntPtr.Zero)
				id_toString = GetMethodID (FindClass ("java/lang/Object", ref java_lang_Object), "toString", "()Ljava/lang/String;");
			var s = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) F (36)) (Env, jobject, id_toString, null);
			return GetString (Check (s), JniHandleOwnership.TransferLocalRef);
		}

		// Creation is in two steps: StartCreateInstance allocates, FinishCreateInstance runs the constructor.
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (27)) (Env, jclass)); // AllocObject
		}

		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue[] constructorParameters)
		{
			var kls = FindClass (jniClassName);
			try {
				return StartCreateInstance (kls, IntPtr.Zero);
			} finally {
				DeleteLocalRef (kls);
			}
		}

		// The Java class of a type is the one named by the nearest [Register] up its base chain.
		public static IntPtr StartCreateInstance (Type type, string signature, params JValue[] constructorParameters)
		{
			RegisterAttribute register;
			while ((register = type.GetCustomAttribute<RegisterAttribute> (false)) == null)
				type = type.BaseType;
			return StartCreateInstance (register.Name, signature, constructorParameters);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) F (93)) (Env, instance, jclass, constructorId, p); // CallNonvirtualVoidMethodA
			Check ();
		}

		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue[] constructorParameters)
		{
			var kls = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (31)) (Env, instance); // GetObjectClass
			try {
				FinishCreateInstance (instance, kls, GetMethodID (kls, "<init>", signature), constructorParameters);
			} finally {
				DeleteLocalRef (kls);
			}
		}

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* s = text)
				return Check (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) F (163)) (Env, s, text.Length));
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var length = ((delegate* unmanaged<IntPtr, IntPtr, int>) F (164)) (Env, value);
			var chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) F (165)) (Env, value, null);
			var result = new string (chars, 0, length);
			((delegate* unmanaged<IntPtr, IntPtr, char*, void>) F (166)) (Env, value, chars);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (value);
			return result;
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			// Only object arrays are read here: each element is fetched with GetObjectArrayElement
			// and wrapped by GetObject, so string or primitive element types such as int are not
			// converted, unlike Xamarin.Android's GetArray, which handles those too.
			var result = Array.CreateInstance (element_type, ((delegate* unmanaged<IntPtr, IntPtr, int>) F (171)) (Env, array_ptr));
			for (int i = 0; i < result.Length; i++) {
				var item = Check (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) F (173)) (Env, array_ptr, i));
				result.SetValue (Java.Lang.Object.GetObject (item, JniHandleOwnership.TransferLocalRef, element_type), i);
			}
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (array_ptr);
			return result;
		}

		// mono.android.Runtime.register: each line of methods is "n_name:signature:Connector:Type, Assembly";
		// the connector's delegate becomes the native method n_name of cls.
		[UnmanagedCallersOnly]
		static void Register (IntPtr jnienv, IntPtr runtime, IntPtr managedType, IntPtr cls, IntPtr methods)
		{
			var lines = GetString (methods, JniHandleOwnership.DoNotTransfer).Split ('\n', StringSplitOptions.RemoveEmptyEntries);
			var entries = new (string, string, IntPtr) [lines.Length];
			for (int i = 0; i < lines.Length; i++) {
				var parts = lines [i].Split (':');
				var connector = Type.GetType (parts [3], true).GetMethod (parts [2], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
				var handler = (Delegate) connector.Invoke (null, null);
				Delegate native;
				lock (natives) {
					native = handler.Method.CreateDelegate (MarshalType (handler.GetType ().GetMethod ("Invoke")), handler.Target);
					natives.Add (native);
				}
				entries [i] = (parts [0], parts [1], Marshal.GetFunctionPointerForDelegate (native));
			}
			RegisterNatives (jnienv, cls, entries);
		}

		// JNI RegisterNatives over (name, signature, function pointer) entries; a failure stays pending.
		static void RegisterNatives (IntPtr jnienv, IntPtr cls, params (string name, string signature, IntPtr fnPtr)[] methods)
		{
			var entries = methods.Select (m => new JNINativeMethod {
				name = Marshal.StringToCoTaskMemUTF8 (m.name),
				signature = Marshal.StringToCoTaskMemUTF8 (m.signature),
				fnPtr = m.fnPtr,
			}).ToArray ();
			fixed (JNINativeMethod* p = entries)
				((delegate* unmanaged<IntPtr, IntPtr, JNINativeMethod*, int, int>) (*(IntPtr**) jnienv) [215]) (jnienv, cls, p, entries.Length);
			foreach (var entry in entries) {
				Marshal.FreeCoTaskMem (entry.name);
				Marshal.FreeCoTaskMem (entry.signature);
			}
		}

		// .NET gives no native pointer for a generic delegate such as Action<IntPtr, IntPtr, int>, so
		// each registered delegate gets a non-generic delegate type of the same signature.
		static Type MarshalType (MethodInfo invoke)
		{
			var type = marshalTypes.DefineType ("JniMarshal" + natives.Count, TypeAttributes.Public | TypeAttributes.Sealed, typeof (MulticastDelegate));
			type.DefineConstructor (MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.SpecialName | MethodAttributes.RTSpecialName,
					CallingConventions.Standard, new [] { typeof (object), typeof (IntPtr) }).SetImplementationFlags (MethodImplAttributes.Runtime);
			type.DefineMethod ("Invoke", MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.Virtual,
					invoke.ReturnType, invoke.GetParameters ().Select (p => p.ParameterType).ToArray ()).SetImplementationFlags (MethodImplAttributes.Runtime);
			return type.CreateType ();
		}
	}
}
