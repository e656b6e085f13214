/*
 * Managed peer for the Java `MaskFormatWatcher`, a `FormatWatcher` built around a `MaskImpl`.
 * Managed calls to `MaskOriginal`, `CreateMask`, `SetMask` and `SwapMask` go to Java through
 * `_members` using virtual dispatch. In the reverse direction, each `Get*Handler` named in a
 * `Register` attribute lazily builds a delegate for the matching `n_*` callback, so Java can reach
 * a managed override of that member. The public constructor creates the Java object in two steps
 * around `SetHandle`. `SetMask` and `SwapMask` both pass a `MaskImpl` handle; per their summaries,
 * only `SetMask` resets the watcher.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace RU.Tinkoff.Decoro.Watchers {
	/// <summary>
	/// <para>FormatWatcher applying text formatting according to a given mask.</para>
	/// </summary>
	/// <java-name>
	/// ru/tinkoff/decoro/watchers/MaskFormatWatcher
	/// </java-name>
	[global::Android.Runtime.Register ("ru/tinkoff/decoro/watchers/MaskFormatWatcher", DoNotGenerateAcw=true)]
	public class MaskFormatWatcher : global::RU.Tinkoff.Decoro.Watchers.FormatWatcher {
		/// <summary>
		/// Peer members for the Java `MaskFormatWatcher` class; every instance call and constructor
		/// signature below is resolved through them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/tinkoff/decoro/watchers/MaskFormatWatcher", typeof (MaskFormatWatcher));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Uses this class's Java class as the threshold for base-class method resolution.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from Java, instead of
		/// creating a new one.
		/// </summary>
		protected MaskFormatWatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Returns the original mask of the watcher.</para>
		/// </summary>
		/// <java-name>
		/// getMaskOriginal
		/// </java-name>
		public virtual unsafe global::RU.Tinkoff.Decoro.IMask? MaskOriginal {
			// The handler name in the attribute links Java's `getMaskOriginal` to
			// `n_GetMaskOriginal`, so a managed override of this property can answer Java callers.
			[global::Android.Runtime.Register ("getMaskOriginal", "()Lru/tinkoff/decoro/Mask;", "GetGetMaskOriginalHandler")]
			get {
				const string __id = "getMaskOriginal.()Lru/tinkoff/decoro/Mask;";
				try {
					// Virtual invoke, so the call reaches the most derived Java implementation;
					// the wrapper takes ownership of the returned local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.IMask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Creates a mask with the same configuration</para>
		/// </summary>
		/// <java-name>
		/// createMask
		/// </java-name>
		[global::Android.Runtime.Register ("createMask", "()Lru/tinkoff/decoro/Mask;", "GetCreateMaskHandler")]
		public override unsafe global::RU.Tinkoff.Decoro.IMask? CreateMask ()
		{
			const string __id = "createMask.()Lru/tinkoff/decoro/Mask;";
			try {
				// Same virtual invoke and ownership transfer as `MaskOriginal`, keyed on
				// `createMask`.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.IMask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The base is given a zero handle so that this constructor can decide whether a Java
		/// object must be created.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lru/tinkoff/decoro/MaskImpl;)V", "")]
		public unsafe MaskFormatWatcher (global::RU.Tinkoff.Decoro.MaskImpl maskOriginal)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle at this point means the peer is already bound to a Java object, so
			// creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `maskOriginal` is passed to the Java constructor as a null reference.
				__args [0] = new JniArgumentValue ((maskOriginal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maskOriginal).Handle);
				// `GetType()` lets a managed subclass get its own Java class. The handle is set
				// before `FinishCreateInstance` runs the Java constructor, so callbacks made
				// during construction can resolve this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lru/tinkoff/decoro/MaskImpl;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lru/tinkoff/decoro/MaskImpl;)V", this, __args);
			} finally {
				// Keeps `maskOriginal` reachable until the JNI calls that use its handle have
				// finished.
				global::System.GC.KeepAlive (maskOriginal);
			}
		}

		static Delegate? cb_getMaskOriginal;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on first request and reuses it for every later request.
		/// </summary>
		static Delegate GetGetMaskOriginalHandler ()
		{
			if (cb_getMaskOriginal == null)
				cb_getMaskOriginal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMaskOriginal);
			return cb_getMaskOriginal;
		}

		static IntPtr n_GetMaskOriginal (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java receiver handle (`DoNotTransfer`); Java keeps ownership of it.
			global::RU.Tinkoff.Decoro.Watchers.MaskFormatWatcher __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.Watchers.MaskFormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the property value to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.MaskOriginal);
		}
#pragma warning restore 0169

		static Delegate? cb_createMask;
#pragma warning disable 0169
		/// <summary>
		/// Builds the `createMask` callback delegate once and caches it, in the same way as
		/// `GetGetMaskOriginalHandler`.
		/// </summary>
		static Delegate GetCreateMaskHandler ()
		{
			if (cb_createMask == null)
				cb_createMask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateMask);
			return cb_createMask;
		}

		static IntPtr n_CreateMask (IntPtr jnienv, IntPtr native__this)
		{
			global::RU.Tinkoff.Decoro.Watchers.MaskFormatWatcher __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.Watchers.MaskFormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed `CreateMask`, which may be a subclass override, and hands the
			// result to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateMask ());
		}
#pragma warning restore 0169

		static Delegate? cb_setMask_Lru_tinkoff_decoro_MaskImpl_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the `setMask` callback delegate once and caches it.
		/// </summary>
		static Delegate GetSetMask_Lru_tinkoff_decoro_MaskImpl_Handler ()
		{
			if (cb_setMask_Lru_tinkoff_decoro_MaskImpl_ == null)
				cb_setMask_Lru_tinkoff_decoro_MaskImpl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMask_Lru_tinkoff_decoro_MaskImpl_);
			return cb_setMask_Lru_tinkoff_decoro_MaskImpl_;
		}

		static void n_SetMask_Lru_tinkoff_decoro_MaskImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_maskOriginal)
		{
			global::RU.Tinkoff.Decoro.Watchers.MaskFormatWatcher __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.Watchers.MaskFormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming mask may be null (no `!` here) and is passed to `SetMask` as null in
			// that case.
			global::RU.Tinkoff.Decoro.MaskImpl? maskOriginal = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskImpl> (native_maskOriginal, JniHandleOwnership.DoNotTransfer);
			__this.SetMask (maskOriginal);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets a new mask for the watcher with a reset. The watcher will start a new calculations.</para>
		/// </summary>
		/// <java-name>
		/// setMask
		/// </java-name>
		[global::Android.Runtime.Register ("setMask", "(Lru/tinkoff/decoro/MaskImpl;)V", "GetSetMask_Lru_tinkoff_decoro_MaskImpl_Handler")]
		public virtual unsafe void SetMask (global::RU.Tinkoff.Decoro.MaskImpl? maskOriginal)
		{
			// The key pairs the Java method name with its signature: one `MaskImpl` parameter and
			// a `void` return.
			const string __id = "setMask.(Lru/tinkoff/decoro/MaskImpl;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((maskOriginal == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maskOriginal).Handle);
				// Virtual invoke, so a Java subclass override of `setMask` is the one that runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps `maskOriginal` alive until the call that used its handle returns.
				global::System.GC.KeepAlive (maskOriginal);
			}
		}

		static Delegate? cb_swapMask_Lru_tinkoff_decoro_MaskImpl_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the `swapMask` callback delegate once and caches it.
		/// </summary>
		static Delegate GetSwapMask_Lru_tinkoff_decoro_MaskImpl_Handler ()
		{
			if (cb_swapMask_Lru_tinkoff_decoro_MaskImpl_ == null)
				cb_swapMask_Lru_tinkoff_decoro_MaskImpl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SwapMask_Lru_tinkoff_decoro_MaskImpl_);
			return cb_swapMask_Lru_tinkoff_decoro_MaskImpl_;
		}

		static void n_SwapMask_Lru_tinkoff_decoro_MaskImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newMask)
		{
			global::RU.Tinkoff.Decoro.Watchers.MaskFormatWatcher __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.Watchers.MaskFormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As in the `setMask` callback, a null `newMask` handle becomes a null managed
			// argument.
			global::RU.Tinkoff.Decoro.MaskImpl? newMask = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskImpl> (native_newMask, JniHandleOwnership.DoNotTransfer);
			__this.SwapMask (newMask);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets a new mask for the watcher without a reset. The recalculation will start from the end of the input.</para>
		/// </summary>
		/// <java-name>
		/// swapMask
		/// </java-name>
		[global::Android.Runtime.Register ("swapMask", "(Lru/tinkoff/decoro/MaskImpl;)V", "GetSwapMask_Lru_tinkoff_decoro_MaskImpl_Handler")]
		public virtual unsafe void SwapMask (global::RU.Tinkoff.Decoro.MaskImpl? newMask)
		{
			// Uses the same one-`MaskImpl`, `void` signature as `setMask`; only the Java method
			// name differs.
			const string __id = "swapMask.(Lru/tinkoff/decoro/MaskImpl;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((newMask == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newMask).Handle);
				// Virtual invoke of Java `swapMask` with the new mask's handle, or null if no mask
				// was given.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps `newMask` reachable until the call that used its handle has returned.
				global::System.GC.KeepAlive (newMask);
			}
		}
	}
}
