/*
 * Lets managed code call the `interpret` method of any Java object that implements
 * `ru.tinkoff.decoro.slots.ValueInterpreter`, and lets Java call `Interpret` on a managed
 * implementation through a native callback. The constructor first checks that the handle's class
 * implements the interface. It then keeps a global reference to the object's own runtime class,
 * which `Interpret` uses to look up the method ID once per instance, and `Dispose` releases that
 * reference. In the other direction, `n_Interpret_Ljava_lang_Character_` turns the raw JNI handles
 * into managed objects, calls `Interpret`, and hands the result back to Java as a new local
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.Tinkoff.Decoro.Slots {
	[Register ("ru/tinkoff/decoro/slots/ValueInterpreter", DoNotGenerateAcw = true)]
	internal class IValueInterpreterInvoker : global::Java.Lang.Object, IValueInterpreter {

		/// <summary>
		/// Binds this wrapper to the Java interface name; `java_class_ref` is resolved from it and
		/// is used only by `Validate`.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/tinkoff/decoro/slots/ValueInterpreter", typeof (IValueInterpreterInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's concrete runtime class held in `class_ref`, not the
			// interface class, so base lookups resolve against the class that actually implements
			// the method.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class, created in the constructor and released
		/// in `Dispose`; it is zero after disposal.
		/// </summary>
		IntPtr class_ref;

		public static new IValueInterpreter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IValueInterpreter> (handle, transfer)!;
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the argument to the base constructor, so a handle whose class does not
			// implement the interface throws `InvalidCastException` before the base object is
			// bound to it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (System.String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				             JNIEnv.GetClassNameFromInstance (handle), "ru.tinkoff.decoro.slots.ValueInterpreter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make a repeated `Dispose` harmless instead of
			// deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IValueInterpreterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// `GetObjectClass` yields a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one for later `Interpret` calls and the local
			// one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_interpret_Ljava_lang_Character_;
#pragma warning disable 0169
		static Delegate GetInterpret_Ljava_lang_Character_Handler ()
		{
			if (cb_interpret_Ljava_lang_Character_ == null)
				cb_interpret_Ljava_lang_Character_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Interpret_Ljava_lang_Character_);
			return cb_interpret_Ljava_lang_Character_;
		}

		/// <summary>
		/// Entry point for Java calls: both incoming handles are borrowed (`DoNotTransfer`) because
		/// Java still owns them, and the result is returned as a fresh local reference for Java to
		/// consume.
		/// </summary>
		static IntPtr n_Interpret_Ljava_lang_Character_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::RU.Tinkoff.Decoro.Slots.IValueInterpreter __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.Slots.IValueInterpreter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Character p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Interpret (p0));
		}
#pragma warning restore 0169

		IntPtr id_interpret_Ljava_lang_Character_;
		public unsafe global::Java.Lang.Character? Interpret (global::Java.Lang.Character? p0)
		{
			// The method ID is looked up against `class_ref` on the first call and reused for
			// every later call on this instance.
			if (id_interpret_Ljava_lang_Character_ == IntPtr.Zero)
				id_interpret_Ljava_lang_Character_ = JNIEnv.GetMethodID (class_ref, "interpret", "(Ljava/lang/Character;)Ljava/lang/Character;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// `TransferLocalRef` makes the returned wrapper own the local reference produced by
			// `CallObjectMethod`, so no extra deletion is needed here.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_interpret_Ljava_lang_Character_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
