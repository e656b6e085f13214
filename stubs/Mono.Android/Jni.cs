// Stand-in for the JNI layer of .NET for Android's runtime: it creates one JVM per process from
// libjvm.so and calls the JNI functions of the calling thread's JNIEnv by their table index.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Java.Interop {
	internal static unsafe class Jni {
		const int Version = 0x00010008;
		static IntPtr vm;
		static readonly object gate = new object ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		[ThreadStatic] static IntPtr env;
		// Method ids of the Java helpers called on every peer lookup, cached like the bindings' own.
		static readonly JniPeerMembers javaObject = new JniPeerMembers ("java/lang/Object", typeof (Java.Lang.Object));
		static readonly JniPeerMembers javaClass = new JniPeerMembers ("java/lang/Class", typeof (Type));
		static readonly JniPeerMembers javaSystem = new JniPeerMembers ("java/lang/System", typeof (Environment));

		// Folder of the Java callable wrappers that are compiled while the process runs.
		internal static readonly string WrapperDir = Path.Combine (Path.GetTempPath (), "mono-acw-" + Environment.ProcessId);

		internal static IntPtr Env {
			get {
				if (env == IntPtr.Zero)
					env = Attach ();
				return env;
			}
		}

		static IntPtr F (int index) => (*(IntPtr**) Env) [index];

		static IntPtr Attach ()
		{
			lock (gate) {
				if (vm == IntPtr.Zero)
					Create ();
			}
			IntPtr e;
			var invoke = *(IntPtr**) vm;
			if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) invoke [6]) (vm, &e, Version) == 0)
				return e;
			if (((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [4]) (vm, &e, IntPtr.Zero) != 0)
				throw new InvalidOperationException ("AttachCurrentThread failed");
			return e;
		}

		static string LibJvm ()
		{
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				var java = (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')
					.Select (d => Path.Combine (d, "java")).FirstOrDefault (File.Exists)
					?? throw new InvalidOperationException ("no JAVA_HOME and no java on PATH");
				var real = new FileInfo (java).ResolveLinkTarget (true)?.FullName ?? java;
				home = Path.GetDirectoryName (Path.GetDirectoryName (real))!;
			}
			return Path.Combine (home, "lib", "server", "libjvm.so");
		}

		static void Create ()
		{
			var classPath = typeof (Jni).Assembly.GetCustomAttributes<AssemblyMetadataAttribute> ().First (a => a.Key == "JavaClasses").Value;
			Directory.CreateDirectory (WrapperDir);
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, InitArgs*, int>) NativeLibrary.GetExport (NativeLibrary.Load (LibJvm ()), "JNI_CreateJavaVM");
			string[] texts = { "-Xrs", "-Djava.class.path=" + classPath + ":" + WrapperDir };
			var options = stackalloc Option [texts.Length];
			for (int i = 0; i < texts.Length; i++)
				options [i].Text = Marshal.StringToCoTaskMemUTF8 (texts [i]);
			var args = new InitArgs { Version = Version, Count = texts.Length, Options = options };
			IntPtr jvm, e;
			if (create (&jvm, &e, &args) != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed");
			vm = jvm;
		}

		[StructLayout (LayoutKind.Sequential, Size = 16)]
		struct Option { public IntPtr Text; }
		struct InitArgs { public int Version; public int Count; public Option* Options; public byte IgnoreUnrecognized; }

		// A pending Java exception is cleared and thrown as Java.Lang.Throwable with Java's toString().
		internal static void Check ()
		{
			var e = Env;
			var thrown = ((delegate* unmanaged<IntPtr, IntPtr>) F (15)) (e);
			if (thrown == IntPtr.Zero)
				return;
			((delegate* unmanaged<IntPtr, void>) F (17)) (e);
			var text = ToJavaString (thrown);
			DeleteLocalRef (thrown);
			// Every pending Java exception becomes a plain Throwable that holds only this text,
			// whereas .NET for Android raises the managed peer of the Java exception's own class.
			throw new Java.Lang.Throwable (text);
		}

		internal static string ToJavaString (IntPtr obj)
		{
			return GetString (CallObject (Virtual, obj, javaObject.Id ('m', "toString.()Ljava/lang/String;"), null), true)!;
		}

		// Global reference to the named class, found once.
		internal static IntPtr GlobalClass (string name)
		{
			lock (classes) {
				if (classes.TryGetValue (name, out var c))
					return c;
			}
			var local = FindClass (name);
			var global = NewGlobalRef (local);
			DeleteLocalRef (local);
			lock (classes)
				classes [name] = global;
			return global;
		}

		internal static IntPtr FindClass (string name)
		{
			var p = Marshal.StringToCoTaskMemUTF8 (name);
			try {
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (6)) (Env, p));
			} finally {
				Marshal.FreeCoTaskMem (p);
			}
		}

		static IntPtr Id (int index, IntPtr cls, string name, string sig)
		{
			var n = Marshal.StringToCoTaskMemUTF8 (name);
			var s = Marshal.StringToCoTaskMemUTF8 (sig);
			try {
				return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) F (index)) (Env, cls, n, s));
			} finally {
				Marshal.FreeCoTaskMem (n);
				Marshal.FreeCoTaskMem (s);
			}
		}

		internal static IntPtr MethodId (IntPtr cls, string name, string sig) => Id (33, cls, name, sig);
		internal static IntPtr StaticMethodId (IntPtr cls, string name, string sig) => Id (113, cls, name, sig);
		internal static IntPtr StaticFieldId (IntPtr cls, string name, string sig) => Id (144, cls, name, sig);

		// Table offsets of the Call<Type>MethodA functions: Virtual and Static take (object or class,
		// id, args); the non-virtual overloads take (object, class, id, args).
		internal const int Virtual = 0, Static = 80;

		static T Checked<T> (T value) { Check (); return value; }

		internal static IntPtr CallObject (int kind, IntPtr obj, IntPtr id, void* args) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, IntPtr>) F (36 + kind)) (Env, obj, id, args));
		internal static bool CallBoolean (int kind, IntPtr obj, IntPtr id, void* args) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, byte>) F (39 + kind)) (Env, obj, id, args)) != 0;
		internal static int CallInt (int kind, IntPtr obj, IntPtr id, void* args) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, int>) F (51 + kind)) (Env, obj, id, args));
		internal static void CallVoid (int kind, IntPtr obj, IntPtr id, void* args) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, void>) F (63 + kind)) (Env, obj, id, args); Check (); }
		internal static IntPtr CallObject (IntPtr obj, IntPtr cls, IntPtr id, void* args) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void*, IntPtr>) F (66)) (Env, obj, cls, id, args));
		internal static bool CallBoolean (IntPtr obj, IntPtr cls, IntPtr id, void* args) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void*, byte>) F (69)) (Env, obj, cls, id, args)) != 0;
		internal static int CallInt (IntPtr obj, IntPtr cls, IntPtr id, void* args) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void*, int>) F (81)) (Env, obj, cls, id, args));
		internal static void CallVoid (IntPtr obj, IntPtr cls, IntPtr id, void* args) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void*, void>) F (93)) (Env, obj, cls, id, args); Check (); }

		internal static IntPtr AllocObject (IntPtr cls) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (27)) (Env, cls));
		internal static IntPtr NewObject (IntPtr cls, string sig, void* args) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, IntPtr>) F (30)) (Env, cls, MethodId (cls, "<init>", sig), args));

		internal static IntPtr GetStaticObjectField (IntPtr cls, IntPtr id) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) F (145)) (Env, cls, id);
		internal static bool GetStaticBooleanField (IntPtr cls, IntPtr id) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) F (146)) (Env, cls, id) != 0;
		internal static void SetStaticBooleanField (IntPtr cls, IntPtr id, bool value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte, void>) F (155)) (Env, cls, id, value ? (byte) 1 : (byte) 0);

		internal static IntPtr NewGlobalRef (IntPtr obj) => obj == IntPtr.Zero ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (21)) (Env, obj);
		internal static void DeleteGlobalRef (IntPtr obj) { if (obj != IntPtr.Zero) ((delegate* unmanaged<IntPtr, IntPtr, void>) F (22)) (Env, obj); }
		internal static void DeleteLocalRef (IntPtr obj) { if (obj != IntPtr.Zero) ((delegate* unmanaged<IntPtr, IntPtr, void>) F (23)) (Env, obj); }
		internal static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) F (24)) (Env, a, b) != 0;
		internal static IntPtr NewLocalRef (IntPtr obj) => obj == IntPtr.Zero ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (25)) (Env, obj);
		internal static IntPtr GetSuperclass (IntPtr cls) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (10)) (Env, cls);
		internal static IntPtr GetObjectClass (IntPtr obj) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (31)) (Env, obj);
		internal static bool IsInstanceOf (IntPtr obj, IntPtr cls) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) F (32)) (Env, obj, cls) != 0;

		internal static IntPtr NewString (string? s)
		{
			if (s == null)
				return IntPtr.Zero;
			fixed (char* p = s)
				return Checked (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) F (163)) (Env, p, s.Length));
		}

		internal static string? GetString (IntPtr str, bool deleteLocal)
		{
			if (str == IntPtr.Zero)
				return null;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) F (164)) (Env, str);
			var chars = new char [length];
			fixed (char* p = chars)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) F (220)) (Env, str, 0, length, p);
			if (deleteLocal)
				DeleteLocalRef (str);
			return new string (chars);
		}

		internal static int GetArrayLength (IntPtr array) => ((delegate* unmanaged<IntPtr, IntPtr, int>) F (171)) (Env, array);

		internal static IntPtr NewObjectArray (int length, IntPtr elementClass) => Checked (((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) F (172)) (Env, length, elementClass, IntPtr.Zero));

		internal static IntPtr GetObjectArrayElement (IntPtr array, int index) => ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) F (173)) (Env, array, index);

		internal static void SetObjectArrayElement (IntPtr array, int index, IntPtr value)
		{
			((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) F (174)) (Env, array, index, value);
			Check ();
		}

		internal static void RegisterNative (IntPtr cls, string name, string sig, IntPtr function)
		{
			var method = stackalloc IntPtr [3];
			method [0] = Marshal.StringToCoTaskMemUTF8 (name);
			method [1] = Marshal.StringToCoTaskMemUTF8 (sig);
			method [2] = function;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) F (215)) (Env, cls, method, 1);
			Check ();
		}

		internal static void ThrowNew (string className, string message)
		{
			var m = Marshal.StringToCoTaskMemUTF8 (message);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) F (14)) (Env, GlobalClass (className), m);
			Marshal.FreeCoTaskMem (m);
		}

		internal static int IdentityHashCode (IntPtr obj)
		{
			var args = stackalloc IntPtr [1];
			args [0] = obj;
			return CallInt (Static, javaSystem.Class, javaSystem.Id ('s', "identityHashCode.(Ljava/lang/Object;)I"), args);
		}

		// "java/lang/String" style name of an object's class.
		internal static string ClassName (IntPtr cls)
		{
			return GetString (CallObject (Virtual, cls, javaClass.Id ('m', "getName.()Ljava/lang/String;"), null), true)!.Replace ('.', '/');
		}
	}
}
