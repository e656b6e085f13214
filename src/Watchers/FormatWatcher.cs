/*
 * Exposes an abstract Java text-formatting watcher to .NET, so managed code can call its Java
 * methods and Java can call back into managed subclasses. Each Java method is wired in three
 * parts. A managed member invokes the Java method through the shared _members table, using a
 * "name.signature" id. A static n_ callback is the entry point from Java: it wraps the raw handles
 * as managed objects and calls that managed member. A Get...Handler method builds that callback's
 * delegate once and caches it in a cb_ field. The BeforeFormatting and TextFormatted events sit on
 * top of SetCallback and share one listener object, which is held through a weak reference.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace RU.Tinkoff.Decoro.Watchers {
	/// <summary>
	/// DoNotGenerateAcw = true binds this type to the existing Java class of that name, so no
	/// separate Java callable wrapper is produced for the type itself. The Register attributes on
	/// the members below give the Java name, the JNI signature and the connector method that
	/// supplies the callback delegate.
	/// </summary>
	[Register ("ru/tinkoff/decoro/watchers/FormatWatcher", DoNotGenerateAcw = true)]
	public abstract class FormatWatcher : global::Java.Lang.Object, Android.Text.ITextWatcher, IMaskFactory {
		/// <summary>
		/// Each cb_ field starts null and caches the delegate that its Get...Handler method creates
		/// on the first request. Every Java method is therefore marshalled through one delegate
		/// that is reused afterwards.
		/// </summary>
		static Delegate cb_getCursorPosition;
		static Delegate cb_hasMask;
		static Delegate cb_isInstalled;
		static Delegate cb_getMask;
		static Delegate cb_getTextView;
		static Delegate cb_setTextView_Landroid_widget_TextView_;
		static Delegate cb_getTrueMask;
		static Delegate cb_setTrueMask_Lru_tinkoff_decoro_Mask_;
		static Delegate cb_afterTextChanged_Landroid_text_Editable_;
		static Delegate cb_beforeTextChanged_Ljava_lang_CharSequence_III;
		static Delegate cb_installOn_Landroid_widget_TextView_;
		static Delegate cb_installOn_Landroid_widget_TextView_Z;
		static Delegate cb_installOnAndFill_Landroid_widget_TextView_;
		static Delegate cb_isAttachedTo_Landroid_view_View_;
		static Delegate cb_onTextChanged_Ljava_lang_CharSequence_III;
		static Delegate cb_refreshMask;
		static Delegate cb_refreshMask_Ljava_lang_CharSequence_;
		static Delegate cb_removeFromTextView;
		static Delegate cb_setCallback_Lru_tinkoff_decoro_FormattedTextChangeListener_;
		static Delegate cb_createMask;

		/// <summary>
		/// Holds the JNI class reference and the cached field and method lookups for the Java
		/// class. Every property and method below goes through this table, keyed by strings such as
		/// "hasMask.()Z", which join the Java name and its JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/tinkoff/decoro/watchers/FormatWatcher", typeof (FormatWatcher));

		/// <summary>
		/// Reads and writes the Java static field directly, with no managed copy. The id "DEBUG.Z"
		/// names the field and its JNI type code Z (boolean), so the field must stay a Java
		/// boolean.
		/// </summary>
		[Register ("DEBUG")]
		public static bool Debug {
			get {
				const string __id = "DEBUG.Z";
				return _members.StaticFields.GetBooleanValue (__id);
			}
			set {
				const string __id = "DEBUG.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same lookup table that the instance
		/// members use.
		/// </summary>
		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists. The transfer argument
		/// says whether this wrapper takes ownership of the passed reference.
		/// </summary>
		protected FormatWatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		protected unsafe FormatWatcher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The id "()V" selects the Java no-argument constructor.
			const string __id = "()V";

			// If a handle is already set, the Java object already exists, for example when
			// construction started on the Java side. Creating a second Java object here would
			// orphan the first, so the method returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates a Java instance of the runtime type of this object,
			// which may be a managed subclass. SetHandle then takes ownership of the returned
			// local reference. FinishCreateInstance runs the Java constructor. The three calls
			// must stay in this order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Subclasses must supply the mask. Java reaches the override through n_CreateMask at the
		/// end of this class.
		/// </summary>
		[Register ("createMask", "()Lru/tinkoff/decoro/Mask;", "GetCreateMaskHandler")]
		public abstract RU.Tinkoff.Decoro.IMask? CreateMask ();

		static Delegate GetGetCursorPositionHandler ()
		{
			// Lazy creation: the first call wraps n_GetCursorPosition with
			// JNINativeWrapper.CreateDelegate, and later calls return the cached delegate. The
			// _JniMarshal_PP_I type matches the native shape (env, this) returning int.
			if (cb_getCursorPosition == null)
				cb_getCursorPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCursorPosition);

			return cb_getCursorPosition;
		}

		static int n_GetCursorPosition (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller still owns this handle, so DoNotTransfer only borrows it to find or
			// create the managed peer. The callback then reads the virtual property, so a managed
			// override answers Java.
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CursorPosition;
		}

		public virtual unsafe int CursorPosition {
			[Register ("getCursorPosition", "()I", "GetGetCursorPositionHandler")]
			get {
				const string __id = "getCursorPosition.()I";
				// When called on this exact type, Java.Interop issues a non-virtual call, which
				// avoids looping back into n_GetCursorPosition. When called on a managed subclass,
				// the call is dispatched virtually.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate GetHasMaskHandler ()
		{
			if (cb_hasMask == null)
				cb_hasMask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasMask);

			return cb_hasMask;
		}

		static bool n_HasMask (IntPtr jnienv, IntPtr native__this)
		{
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java query to the virtual property, so an override in a managed
			// subclass supplies the answer Java sees.
			return __this.HasMask;
		}

		public virtual unsafe bool HasMask {
			[Register ("hasMask", "()Z", "GetHasMaskHandler")]
			get {
				const string __id = "hasMask.()Z";
				// Returns the Java boolean from hasMask unchanged, with no managed caching.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate GetIsInstalledHandler ()
		{
			if (cb_isInstalled == null)
				cb_isInstalled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInstalled);

			return cb_isInstalled;
		}

		static bool n_IsInstalled (IntPtr jnienv, IntPtr native__this)
		{
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java query to the virtual property, so an override in a managed
			// subclass supplies the answer Java sees.
			return __this.IsInstalled;
		}

		public virtual unsafe bool IsInstalled {
			[Register ("isInstalled", "()Z", "GetIsInstalledHandler")]
			get {
				const string __id = "isInstalled.()Z";
				// Each read calls the Java isInstalled method, so the value always reflects the
				// current Java state.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate GetGetMaskHandler ()
		{
			if (cb_getMask == null)
				cb_getMask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMask);

			return cb_getMask;
		}

		static IntPtr n_GetMask (IntPtr jnienv, IntPtr native__this)
		{
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java expects a fresh local reference as its return value, so the managed result is
			// converted with JNIEnv.ToLocalJniHandle rather than returning the wrapper's own
			// handle.
			return JNIEnv.ToLocalJniHandle (__this.Mask);
		}

		public virtual unsafe RU.Tinkoff.Decoro.IMask? Mask {
			[Register ("getMask", "()Lru/tinkoff/decoro/Mask;", "GetGetMaskHandler")]
			get {
				const string __id = "getMask.()Lru/tinkoff/decoro/Mask;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java call returns a new local reference. TransferLocalRef hands ownership of
				// it to GetObject, so the wrapper it produces, typed as the IMask interface, is
				// responsible for the reference and it is not leaked.
				return global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetTextViewHandler ()
		{
			if (cb_getTextView == null)
				cb_getTextView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTextView);

			return cb_getTextView;
		}

		static IntPtr n_GetTextView (IntPtr jnienv, IntPtr native__this)
		{
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same return pattern as n_GetMask: the view's handle is converted to a new local
			// reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.TextView);
		}

		/// <summary>
		/// Protected: the Java getter and setter are reachable only from subclasses. A null value
		/// is sent to Java as a null reference (IntPtr.Zero).
		/// </summary>
		protected virtual unsafe Android.Widget.TextView? TextView {
			[Register ("getTextView", "()Landroid/widget/TextView;", "GetGetTextViewHandler")]
			get {
				const string __id = "getTextView.()Landroid/widget/TextView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTextView", "(Landroid/widget/TextView;)V", "GetSetTextView_Landroid_widget_TextView_Handler")]
			set {
				const string __id = "setTextView.(Landroid/widget/TextView;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the wrapper's existing handle directly, so no extra local reference
					// is created and none has to be deleted afterwards.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call has returned, so its
					// handle cannot be released while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetSetTextView_Landroid_widget_TextView_Handler ()
		{
			if (cb_setTextView_Landroid_widget_TextView_ == null)
				cb_setTextView_Landroid_widget_TextView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTextView_Landroid_widget_TextView_);

			return cb_setTextView_Landroid_widget_TextView_;
		}

		static void n_SetTextView_Landroid_widget_TextView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textView)
		{
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference belongs to the Java caller, so it is wrapped with
			// DoNotTransfer and this callback never deletes it.
			Android.Widget.TextView? textView = global::Java.Lang.Object.GetObject<Android.Widget.TextView> (native_textView, JniHandleOwnership.DoNotTransfer);
			__this.TextView = textView;
		}

		static Delegate GetGetTrueMaskHandler ()
		{
			if (cb_getTrueMask == null)
				cb_getTrueMask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrueMask);

			return cb_getTrueMask;
		}

		static IntPtr n_GetTrueMask (IntPtr jnienv, IntPtr native__this)
		{
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the mask, or whatever the managed getter yields,
			// for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.TrueMask);
		}

		static Delegate GetSetTrueMask_Lru_tinkoff_decoro_Mask_Handler ()
		{
			if (cb_setTrueMask_Lru_tinkoff_decoro_Mask_ == null)
				cb_setTrueMask_Lru_tinkoff_decoro_Mask_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTrueMask_Lru_tinkoff_decoro_Mask_);

			return cb_setTrueMask_Lru_tinkoff_decoro_Mask_;
		}

		static void n_SetTrueMask_Lru_tinkoff_decoro_Mask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mask)
		{
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			RU.Tinkoff.Decoro.IMask? mask = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (native_mask, JniHandleOwnership.DoNotTransfer);
			// Routes a Java setTrueMask call through the managed setter, so an override in a
			// subclass sees the value.
			__this.TrueMask = mask;
		}

		/// <summary>
		/// Protected, and separate from the public Mask property. Each side calls its own Java
		/// method (getTrueMask and setTrueMask against getMask), so neither property reads the
		/// other.
		/// </summary>
		protected virtual unsafe RU.Tinkoff.Decoro.IMask? TrueMask {
			[Register ("getTrueMask", "()Lru/tinkoff/decoro/Mask;", "GetGetTrueMaskHandler")]
			get {
				const string __id = "getTrueMask.()Lru/tinkoff/decoro/Mask;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTrueMask", "(Lru/tinkoff/decoro/Mask;)V", "GetSetTrueMask_Lru_tinkoff_decoro_Mask_Handler")]
			set {
				const string __id = "setTrueMask.(Lru/tinkoff/decoro/Mask;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null mask is passed to Java as IntPtr.Zero. Otherwise the wrapper's own
					// handle is used, kept alive by the GC.KeepAlive call in finally.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetAfterTextChanged_Landroid_text_Editable_Handler ()
		{
			if (cb_afterTextChanged_Landroid_text_Editable_ == null)
				cb_afterTextChanged_Landroid_text_Editable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AfterTextChanged_Landroid_text_Editable_);

			return cb_afterTextChanged_Landroid_text_Editable_;
		}

		static void n_AfterTextChanged_Landroid_text_Editable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newText)
		{
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The editable text passed by Java is borrowed for the length of this call and not
			// owned.
			Android.Text.IEditable? newText = global::Java.Lang.Object.GetObject<Android.Text.IEditable> (native_newText, JniHandleOwnership.DoNotTransfer);
			__this.AfterTextChanged (newText);
		}

		/// <summary>
		/// Part of the Android ITextWatcher contract. Java calls this after the text has changed,
		/// with the editable buffer.
		/// </summary>
		[Register ("afterTextChanged", "(Landroid/text/Editable;)V", "GetAfterTextChanged_Landroid_text_Editable_Handler")]
		public virtual unsafe void AfterTextChanged (Android.Text.IEditable? newText)
		{
			const string __id = "afterTextChanged.(Landroid/text/Editable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (newText == null ? IntPtr.Zero : ((global::Java.Lang.Object) newText).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (newText);
			}
		}

		static Delegate GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_beforeTextChanged_Ljava_lang_CharSequence_III == null)
				cb_beforeTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_BeforeTextChanged_Ljava_lang_CharSequence_III);

			return cb_beforeTextChanged_Ljava_lang_CharSequence_III;
		}

		static void n_BeforeTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_s, int start, int count, int after)
		{
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The sequence is wrapped with DoNotTransfer because the Java caller keeps ownership
			// of the reference.
			Java.Lang.ICharSequence? s = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_s, JniHandleOwnership.DoNotTransfer);
			__this.BeforeTextChanged (s, start, count, after);
		}

		[Register ("beforeTextChanged", "(Ljava/lang/CharSequence;III)V", "GetBeforeTextChanged_Ljava_lang_CharSequence_IIIHandler")]
		public virtual unsafe void BeforeTextChanged (Java.Lang.ICharSequence? s, int start, int count, int after)
		{
			const string __id = "beforeTextChanged.(Ljava/lang/CharSequence;III)V";
			// Unlike object arguments, a char sequence may need a new Java object or local
			// reference to be made here. That is why it is deleted in finally after the call, in
			// addition to the GC.KeepAlive.
			IntPtr native_s = CharSequence.ToLocalJniHandle (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_s);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (count);
				__args [3] = new JniArgumentValue (after);
				// The three ints go to Java unchanged. For example, replacing 2 characters at
				// index 5 with 3 new ones gives start 5, count 2 and after 3.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
				GC.KeepAlive (s);
			}
		}

		/// <summary>
		/// Convenience overload for .NET strings. It wraps the text in a Java.Lang.String, calls
		/// the char sequence overload, then disposes the temporary wrapper. A null string stays
		/// null.
		/// </summary>
		public void BeforeTextChanged (string? s, int start, int count, int after)
		{
			var jls_s = s == null ? null : new global::Java.Lang.String (s);
			BeforeTextChanged (jls_s, start, count, after);
			jls_s?.Dispose ();
		}

		static Delegate GetInstallOn_Landroid_widget_TextView_Handler ()
		{
			if (cb_installOn_Landroid_widget_TextView_ == null)
				cb_installOn_Landroid_widget_TextView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InstallOn_Landroid_widget_TextView_);

			return cb_installOn_Landroid_widget_TextView_;
		}

		static void n_InstallOn_Landroid_widget_TextView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textView)
		{
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Android.Widget.TextView? textView = global::Java.Lang.Object.GetObject<Android.Widget.TextView> (native_textView, JniHandleOwnership.DoNotTransfer);
			// Java's one-argument installOn is forwarded to the virtual managed method, so a
			// subclass override runs.
			__this.InstallOn (textView);
		}

		/// <summary>
		/// Public one-argument overload. It is told apart from the protected two-argument overload
		/// only by the JNI signature in its id and has its own cb_ delegate.
		/// </summary>
		[Register ("installOn", "(Landroid/widget/TextView;)V", "GetInstallOn_Landroid_widget_TextView_Handler")]
		public virtual unsafe void InstallOn (Android.Widget.TextView? textView)
		{
			const string __id = "installOn.(Landroid/widget/TextView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (textView == null ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (textView);
			}
		}

		static Delegate GetInstallOn_Landroid_widget_TextView_ZHandler ()
		{
			if (cb_installOn_Landroid_widget_TextView_Z == null)
				cb_installOn_Landroid_widget_TextView_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_InstallOn_Landroid_widget_TextView_Z);

			return cb_installOn_Landroid_widget_TextView_Z;
		}

		static void n_InstallOn_Landroid_widget_TextView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_textView, bool initWithMask)
		{
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Android.Widget.TextView? textView = global::Java.Lang.Object.GetObject<Android.Widget.TextView> (native_textView, JniHandleOwnership.DoNotTransfer);
			// The boolean crosses JNI unchanged as initWithMask.
			__this.InstallOn (textView, initWithMask);
		}

		/// <summary>
		/// Protected overload with an extra boolean. Its signature "(Landroid/widget/TextView;Z)V"
		/// ends in Z for that flag.
		/// </summary>
		[Register ("installOn", "(Landroid/widget/TextView;Z)V", "GetInstallOn_Landroid_widget_TextView_ZHandler")]
		protected virtual unsafe void InstallOn (Android.Widget.TextView? textView, bool initWithMask)
		{
			const string __id = "installOn.(Landroid/widget/TextView;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (textView == null ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
				// The bool is packed as a JNI boolean argument in the second slot, after the view
				// handle.
				__args [1] = new JniArgumentValue (initWithMask);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (textView);
			}
		}

		static Delegate GetInstallOnAndFill_Landroid_widget_TextView_Handler ()
		{
			if (cb_installOnAndFill_Landroid_widget_TextView_ == null)
				cb_installOnAndFill_Landroid_widget_TextView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InstallOnAndFill_Landroid_widget_TextView_);

			return cb_installOnAndFill_Landroid_widget_TextView_;
		}

		static void n_InstallOnAndFill_Landroid_widget_TextView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textView)
		{
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Android.Widget.TextView? textView = global::Java.Lang.Object.GetObject<Android.Widget.TextView> (native_textView, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual managed method, so a subclass can change what happens when
			// Java installs and fills.
			__this.InstallOnAndFill (textView);
		}

		/// <summary>
		/// Calls the Java installOnAndFill method with the view. Any effect on the view's text
		/// happens on the Java side.
		/// </summary>
		[Register ("installOnAndFill", "(Landroid/widget/TextView;)V", "GetInstallOnAndFill_Landroid_widget_TextView_Handler")]
		public virtual unsafe void InstallOnAndFill (Android.Widget.TextView? textView)
		{
			const string __id = "installOnAndFill.(Landroid/widget/TextView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (textView == null ? IntPtr.Zero : ((global::Java.Lang.Object) textView).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (textView);
			}
		}

		static Delegate GetIsAttachedTo_Landroid_view_View_Handler ()
		{
			if (cb_isAttachedTo_Landroid_view_View_ == null)
				cb_isAttachedTo_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsAttachedTo_Landroid_view_View_);

			return cb_isAttachedTo_Landroid_view_View_;
		}

		static bool n_IsAttachedTo_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Android.Views.View? view = global::Java.Lang.Object.GetObject<Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a JNI boolean.
			bool __ret = __this.IsAttachedTo (view);
			return __ret;
		}

		/// <summary>
		/// Answers through the Java isAttachedTo method. A null view is passed to Java as a null
		/// reference.
		/// </summary>
		[Register ("isAttachedTo", "(Landroid/view/View;)Z", "GetIsAttachedTo_Landroid_view_View_Handler")]
		public virtual unsafe bool IsAttachedTo (Android.Views.View? view)
		{
			const string __id = "isAttachedTo.(Landroid/view/View;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// The return sits inside try, so the finally with GC.KeepAlive still runs before
				// the value leaves the method.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
			}
		}

		static Delegate GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler ()
		{
			if (cb_onTextChanged_Ljava_lang_CharSequence_III == null)
				cb_onTextChanged_Ljava_lang_CharSequence_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnTextChanged_Ljava_lang_CharSequence_III);

			return cb_onTextChanged_Ljava_lang_CharSequence_III;
		}

		/// <summary>
		/// The names before and insertedCount carry the Android onTextChanged meaning: the number
		/// of characters replaced, and the number inserted at start.
		/// </summary>
		static void n_OnTextChanged_Ljava_lang_CharSequence_III (IntPtr jnienv, IntPtr native__this, IntPtr native_s, int start, int before, int insertedCount)
		{
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Java.Lang.ICharSequence? s = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_s, JniHandleOwnership.DoNotTransfer);
			__this.OnTextChanged (s, start, before, insertedCount);
		}

		[Register ("onTextChanged", "(Ljava/lang/CharSequence;III)V", "GetOnTextChanged_Ljava_lang_CharSequence_IIIHandler")]
		public virtual unsafe void OnTextChanged (Java.Lang.ICharSequence? s, int start, int before, int insertedCount)
		{
			const string __id = "onTextChanged.(Ljava/lang/CharSequence;III)V";
			// Same local reference handling as BeforeTextChanged: a reference created for the
			// sequence is deleted in finally, after Java returns.
			IntPtr native_s = CharSequence.ToLocalJniHandle (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_s);
				__args [1] = new JniArgumentValue (start);
				__args [2] = new JniArgumentValue (before);
				__args [3] = new JniArgumentValue (insertedCount);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
				GC.KeepAlive (s);
			}
		}

		/// <summary>
		/// String overload that wraps the text, delegates to the char sequence version, then
		/// disposes the temporary Java string.
		/// </summary>
		public void OnTextChanged (string? s, int start, int before, int insertedCount)
		{
			var jls_s = s == null ? null : new global::Java.Lang.String (s);
			OnTextChanged (jls_s, start, before, insertedCount);
			jls_s?.Dispose ();
		}

		static Delegate GetRefreshMaskHandler ()
		{
			if (cb_refreshMask == null)
				cb_refreshMask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RefreshMask);

			return cb_refreshMask;
		}

		static void n_RefreshMask (IntPtr jnienv, IntPtr native__this)
		{
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java refreshMask() call is routed through the virtual method, so a managed
			// override runs.
			__this.RefreshMask ();
		}

		[Register ("refreshMask", "()V", "GetRefreshMaskHandler")]
		public virtual unsafe void RefreshMask ()
		{
			const string __id = "refreshMask.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetRefreshMask_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_refreshMask_Ljava_lang_CharSequence_ == null)
				cb_refreshMask_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RefreshMask_Ljava_lang_CharSequence_);

			return cb_refreshMask_Ljava_lang_CharSequence_;
		}

		static void n_RefreshMask_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_initialValue)
		{
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Java.Lang.ICharSequence? initialValue = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_initialValue, JniHandleOwnership.DoNotTransfer);
			// The initial value is borrowed from the Java caller with DoNotTransfer and passed
			// unchanged to the managed overload.
			__this.RefreshMask (initialValue);
		}

		[Register ("refreshMask", "(Ljava/lang/CharSequence;)V", "GetRefreshMask_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void RefreshMask (Java.Lang.ICharSequence? initialValue)
		{
			const string __id = "refreshMask.(Ljava/lang/CharSequence;)V";
			// Converted to a JNI local reference, which is released in finally after the Java
			// call.
			IntPtr native_initialValue = CharSequence.ToLocalJniHandle (initialValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_initialValue);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_initialValue);
				GC.KeepAlive (initialValue);
			}
		}

		/// <summary>
		/// String form of RefreshMask. A null string is passed on as a null char sequence.
		/// </summary>
		public void RefreshMask (string? initialValue)
		{
			var jls_initialValue = initialValue == null ? null : new global::Java.Lang.String (initialValue);
			RefreshMask (jls_initialValue);
			jls_initialValue?.Dispose ();
		}

		static Delegate GetRemoveFromTextViewHandler ()
		{
			if (cb_removeFromTextView == null)
				cb_removeFromTextView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveFromTextView);

			return cb_removeFromTextView;
		}

		static void n_RemoveFromTextView (IntPtr jnienv, IntPtr native__this)
		{
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java removeFromTextView call is routed through the virtual managed method.
			__this.RemoveFromTextView ();
		}

		/// <summary>
		/// Calls the Java removeFromTextView method with no arguments.
		/// </summary>
		[Register ("removeFromTextView", "()V", "GetRemoveFromTextViewHandler")]
		public virtual unsafe void RemoveFromTextView ()
		{
			const string __id = "removeFromTextView.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetSetCallback_Lru_tinkoff_decoro_FormattedTextChangeListener_Handler ()
		{
			if (cb_setCallback_Lru_tinkoff_decoro_FormattedTextChangeListener_ == null)
				cb_setCallback_Lru_tinkoff_decoro_FormattedTextChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCallback_Lru_tinkoff_decoro_FormattedTextChangeListener_);

			return cb_setCallback_Lru_tinkoff_decoro_FormattedTextChangeListener_;
		}

		static void n_SetCallback_Lru_tinkoff_decoro_FormattedTextChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			RU.Tinkoff.Decoro.IFormattedTextChangeListener? __callback = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IFormattedTextChangeListener> (native__callback, JniHandleOwnership.DoNotTransfer);
			// The listener is borrowed from the Java caller and passed to the virtual SetCallback,
			// so an override sees it.
			__this.SetCallback (__callback);
		}

		/// <summary>
		/// Sets the listener through Java setCallback. Both events below also register their shared
		/// listener through this method.
		/// </summary>
		[Register ("setCallback", "(Lru/tinkoff/decoro/FormattedTextChangeListener;)V", "GetSetCallback_Lru_tinkoff_decoro_FormattedTextChangeListener_Handler")]
		public virtual unsafe void SetCallback (RU.Tinkoff.Decoro.IFormattedTextChangeListener? callback)
		{
			const string __id = "setCallback.(Lru/tinkoff/decoro/FormattedTextChangeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is passed to Java as IntPtr.Zero. The events rely on this to
				// clear the listener once no handlers remain.
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Weak reference to the one listener implementor shared by both events. The first
		/// subscription to either event creates it, and a later subscription reuses it while the
		/// object is still alive. Being weak, this field alone does not keep the implementor alive.
		/// </summary>
		WeakReference? weak_implementor_SetCallback;

		public event EventHandler<BeforeFormattingEventArgs> BeforeFormatting
		{
			add {
				// If no implementor is alive, one is created with
				// __CreateIFormattedTextChangeListenerImplementor and passed to SetCallback. The
				// handler is then added to the implementor's BeforeFormattingHandler list.
				global::Java.Interop.EventHelper.AddEventHandler<RU.Tinkoff.Decoro.IFormattedTextChangeListener, RU.Tinkoff.Decoro.IFormattedTextChangeListenerImplementor>(
						ref weak_implementor_SetCallback, __CreateIFormattedTextChangeListenerImplementor,
						SetCallback,
						(__h) => __h.BeforeFormattingHandler += value);
			}
			remove {
				// Removes the handler. When __IsEmpty reports that the implementor has no handlers
				// left for either event, SetCallback(null) detaches it on the Java side.
				global::Java.Interop.EventHelper.RemoveEventHandler<RU.Tinkoff.Decoro.IFormattedTextChangeListener, RU.Tinkoff.Decoro.IFormattedTextChangeListenerImplementor>(
						ref weak_implementor_SetCallback,
						RU.Tinkoff.Decoro.IFormattedTextChangeListenerImplementor.__IsEmpty,
						(__v) => SetCallback (null),
						(__h) => __h.BeforeFormattingHandler -= value);
			}
		}

		public event EventHandler<TextFormattedEventArgs> TextFormatted
		{
			add {
				// Same mechanism as BeforeFormatting, but the handler goes on the
				// OnTextFormattedHandler list of the same implementor, so one Java callback serves
				// both events.
				global::Java.Interop.EventHelper.AddEventHandler<RU.Tinkoff.Decoro.IFormattedTextChangeListener, RU.Tinkoff.Decoro.IFormattedTextChangeListenerImplementor>(
						ref weak_implementor_SetCallback, __CreateIFormattedTextChangeListenerImplementor,
						SetCallback,
						(__h) => __h.OnTextFormattedHandler += value);
			}
			remove {
				// Removing the last handler across both events clears the Java callback. Handlers
				// still on the other event keep the implementor installed.
				global::Java.Interop.EventHelper.RemoveEventHandler<RU.Tinkoff.Decoro.IFormattedTextChangeListener, RU.Tinkoff.Decoro.IFormattedTextChangeListenerImplementor>(
						ref weak_implementor_SetCallback,
						RU.Tinkoff.Decoro.IFormattedTextChangeListenerImplementor.__IsEmpty,
						(__v) => SetCallback (null),
						(__h) => __h.OnTextFormattedHandler -= value);
			}
		}

		RU.Tinkoff.Decoro.IFormattedTextChangeListenerImplementor __CreateIFormattedTextChangeListenerImplementor ()
		{
			// The implementor is given this watcher, which it can pass on as the sender of the
			// events it raises.
			return new RU.Tinkoff.Decoro.IFormattedTextChangeListenerImplementor (this);
		}

		static Delegate GetCreateMaskHandler ()
		{
			// Caches the delegate Java uses to reach the abstract CreateMask, so each Java request
			// dispatches to the subclass implementation.
			if (cb_createMask == null)
				cb_createMask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateMask);

			return cb_createMask;
		}

		static IntPtr n_CreateMask (IntPtr jnienv, IntPtr native__this)
		{
			RU.Tinkoff.Decoro.Watchers.FormatWatcher __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.Watchers.FormatWatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the subclass's CreateMask and returns the mask to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateMask ());
		}
	}
}
