/*
 * Lets managed code construct the Java class ru/tinkoff/decoro/TextUtils and call its static
 * isEmpty check through JNI. The constructor and IsEmpty both find their Java methods by signature
 * through the one shared _members table. The string overload of IsEmpty converts its argument to a
 * Java string and hands it to the ICharSequence overload.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.Tinkoff.Decoro;

// Metadata.xml XPath class reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='TextUtils']"
[global::Android.Runtime.Register ("ru/tinkoff/decoro/TextUtils", DoNotGenerateAcw=true)]
public partial class TextUtils : global::Java.Lang.Object {
	/// <summary>
	/// Caches JNI class and method lookups for this Java type, and the properties below all return
	/// this one instance.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ru/tinkoff/decoro/TextUtils", typeof (TextUtils));

	internal static new nint class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get => _members;
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get => _members.ManagedPeerType;
	}

	protected TextUtils (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='TextUtils']/constructor[@name='TextUtils' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe TextUtils () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero handle means a Java object is already attached to this instance, so no second
		// one is created.
		if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
			return;

		const string __id = "()V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		// The handle must be set before FinishCreateInstance runs the Java constructor, and
		// TransferLocalRef lets this object take over the local reference that StartCreateInstance
		// returned.
		SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='TextUtils']/method[@name='isEmpty' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
	[global::Android.Runtime.Register ("isEmpty", "(Ljava/lang/CharSequence;)Z", "")]
	public static unsafe bool IsEmpty (global::Java.Lang.ICharSequence str)
	{
		const string __id = "isEmpty.(Ljava/lang/CharSequence;)Z";
		// Creates a new local reference that this method owns, so the finally block deletes it
		// even when the Java call throws.
		nint native_str = CharSequence.ToLocalJniHandle (str);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_str);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_str);
			// Keeps str reachable until the Java call returns, so its Java object cannot be
			// released during the call.
			global::System.GC.KeepAlive (str);
		}
	}

	public static bool IsEmpty (string str)
	{
		// A null string stays null rather than becoming an empty Java string, so isEmpty receives
		// a null reference.
		var jls_str = str == null ? null : new Java.Lang.String (str);
		var __ret = IsEmpty (jls_str);
		// The temporary Java string is disposed right after the call, so its reference is freed
		// without waiting for garbage collection.
		jls_str?.Dispose ();
		return __ret;
	}

}
