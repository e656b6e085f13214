// Stand-in for the Android.Runtime part of .NET for Android's Mono.Android.dll: the JNIEnv
// statics, the Register attribute and the helpers that the generated bindings call.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute {
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	// The 8-byte jvalue, as the older generated code builds it.
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		[FieldOffset (0)] JniArgumentValue value;

		public JValue (bool value) { this.value = new JniArgumentValue (value); }
		public JValue (char value) { this.value = new JniArgumentValue (value); }
		public JValue (int value) { this.value = new JniArgumentValue (value); }
		public JValue (IntPtr value) { this.value = new JniArgumentValue (value); }
		public JValue (IJavaObject? value) { this.value = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle); }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// The delegate comes back unchanged here, whereas .NET for Android wraps it so that a
		/// managed exception thrown from a Java callback goes to the runtime's unhandled-exception
		/// handling instead of crossing into Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class CharSequence {
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence? value) => value == null ? IntPtr.Zero : Jni.NewLocalRef (value.Handle);
	}

	/// <summary>
	/// FromJniHandle here returns a managed array copied once, whereas in .NET for Android it
	/// returns a JavaArray&lt;T&gt; whose reads and writes go to the Java array itself.
	/// </summary>
	public sealed class JavaArray<T> {
		// A managed copy of the Java array.
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (T[]?) JNIEnv.GetArray (handle, transfer, typeof (T));
	}

	public static unsafe class JNIEnv {
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jni.MethodId (kls, name, signature);
		public static IntPtr GetObjectClass (IntPtr jobject) => Jni.GetObjectClass (jobject);
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => Jni.IsInstanceOf (obj, clazz);
		public static IntPtr NewGlobalRef (IntPtr jobject) => Jni.NewGlobalRef (jobject);
		public static void DeleteGlobalRef (IntPtr jobject) => Jni.DeleteGlobalRef (jobject);
		public static void DeleteLocalRef (IntPtr jobject) => Jni.DeleteLocalRef (jobject);

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			var cls = Jni.GetObjectClass (jobject);
			var name = Jni.ClassName (cls);
			Jni.DeleteLocalRef (cls);
			return name;
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => Jni.CallBoolean (Jni.Virtual, jobject, jmethod, null);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Jni.CallBoolean (Jni.Virtual, jobject, jmethod, parms);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => Jni.CallInt (Jni.Virtual, jobject, jmethod, null);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Jni.CallInt (Jni.Virtual, jobject, jmethod, parms);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Jni.CallObject (Jni.Virtual, jobject, jmethod, null);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Jni.CallObject (Jni.Virtual, jobject, jmethod, parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Jni.CallVoid (Jni.Virtual, jobject, jmethod, null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Jni.CallVoid (Jni.Virtual, jobject, jmethod, parms);

		public static IntPtr NewString (string? text) => Jni.NewString (text);

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = Jni.GetString (value, false);
			Release (value, transfer);
			return s;
		}

		internal static void Release (IntPtr value, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Jni.DeleteLocalRef (value);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				Jni.DeleteGlobalRef (value);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : Jni.NewLocalRef (value.Handle);

		public static IntPtr NewArray<T> (T[]? array)
		{
			if (array == null)
				return IntPtr.Zero;
			var result = Jni.NewObjectArray (array.Length, JavaCallableWrappers.ClassFor (typeof (T)));
			CopyArray (array, result);
			return result;
		}

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			for (int i = 0; i < src.Length; i++)
				Jni.SetObjectArrayElement (dest, i, ((IJavaObject?) src [i])?.Handle ?? IntPtr.Zero);
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			for (int i = 0; i < dest.Length; i++)
				dest [i] = (T) Java.Lang.Object.GetObject (Jni.GetObjectArrayElement (src, i), JniHandleOwnership.TransferLocalRef, typeof (T))!;
		}

		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			// Each element is read as an object reference, so a primitive element type such as int
			// is not handled here, whereas JNIEnv.GetArray in .NET for Android also copies
			// primitive arrays.
			var result = Array.CreateInstance (element_type, Jni.GetArrayLength (array_ptr));
			for (int i = 0; i < result.Length; i++)
				result.SetValue (Java.Lang.Object.GetObject (Jni.GetObjectArrayElement (array_ptr, i), JniHandleOwnership.TransferLocalRef, element_type), i);
			Release (array_ptr, transfer);
			return result;
		}

		// Allocates an object of the named class (a Java callable wrapper is made for a managed
		// type registered under that name); FinishCreateInstance runs its constructor.
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
		{
			return Jni.AllocObject (JavaCallableWrappers.ClassFor (jniClassName));
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			var cls = Jni.GetObjectClass (instance);
			fixed (JValue* args = constructorParameters)
				Jni.CallVoid (instance, cls, Jni.MethodId (cls, "<init>", jniCtorSignature), args);
			Jni.DeleteLocalRef (cls);
		}

		public static IntPtr CreateInstance (string jniClassName, string signature, params JValue[] constructorParameters)
		{
			fixed (JValue* args = constructorParameters)
				return Jni.NewObject (Jni.GlobalClass (jniClassName), signature, args);
		}
	}
}
