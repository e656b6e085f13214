/*
 * Connects the Java interface FormattedTextChangeListener, with its two callbacks beforeFormatting
 * and onTextFormatted, to .NET in both directions. The Register attributes on the interface name
 * each Java method, its JNI signature and a connector that points at a static Get…Handler of the
 * invoker. IFormattedTextChangeListenerInvoker wraps a Java object that implements the interface.
 * Its instance methods call into Java through cached method IDs, and its static n_… methods are
 * what Java reaches when it calls a managed implementation.
 * IFormattedTextChangeListenerImplementor is a Java-visible object whose callbacks raise plain
 * EventHandler fields. It passes the callback data in BeforeFormattingEventArgs and
 * TextFormattedEventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.Tinkoff.Decoro {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='FormattedTextChangeListener']"
	[Register ("ru/tinkoff/decoro/FormattedTextChangeListener", "", "RU.Tinkoff.Decoro.IFormattedTextChangeListenerInvoker")]
	public partial interface IFormattedTextChangeListener : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='FormattedTextChangeListener']/method[@name='beforeFormatting' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("beforeFormatting", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetBeforeFormatting_Ljava_lang_String_Ljava_lang_String_Handler:RU.Tinkoff.Decoro.IFormattedTextChangeListenerInvoker, Tinkoff.Decoro")]
		bool BeforeFormatting (string? oldValue, string? newValue);

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='FormattedTextChangeListener']/method[@name='onTextFormatted' and count(parameter)=2 and parameter[1][@type='ru.tinkoff.decoro.watchers.FormatWatcher'] and parameter[2][@type='java.lang.String']]"
		[Register ("onTextFormatted", "(Lru/tinkoff/decoro/watchers/FormatWatcher;Ljava/lang/String;)V", "GetOnTextFormatted_Lru_tinkoff_decoro_watchers_FormatWatcher_Ljava_lang_String_Handler:RU.Tinkoff.Decoro.IFormattedTextChangeListenerInvoker, Tinkoff.Decoro")]
		void OnTextFormatted (global::RU.Tinkoff.Decoro.Watchers.FormatWatcher? formatter, string? newFormattedText);
	}

	/// <summary>
	/// DoNotGenerateAcw marks this class as bound to an existing Java type, so no Java wrapper
	/// class is made for it, and the Java class it stands for is the interface named here.
	/// </summary>
	[Register ("ru/tinkoff/decoro/FormattedTextChangeListener", DoNotGenerateAcw = true)]
	internal class IFormattedTextChangeListenerInvoker : global::Java.Lang.Object, IFormattedTextChangeListener {

		/// <summary>
		/// Peer members keyed to the Java interface. The java_class_ref below is that interface's
		/// class, and Validate checks handles against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/tinkoff/decoro/FormattedTextChangeListener", typeof (IFormattedTextChangeListenerInvoker));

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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not of the interface.
		/// It is taken in the constructor, used for every GetMethodID lookup and as ThresholdClass,
		/// and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IFormattedTextChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFormattedTextChangeListener> (handle, transfer)!;
		}

		/// <summary>
		/// Validate is called inside the base constructor argument. A handle whose object does not
		/// implement the interface therefore throws InvalidCastException before any peer is built
		/// for it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (System.String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				             JNIEnv.GetClassNameFromInstance (handle), "ru.tinkoff.decoro.FormattedTextChangeListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the reference after the delete means a second Dispose skips DeleteGlobalRef
			// instead of releasing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFormattedTextChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global one so later calls can use it, and then the local
			// one is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is built on the first Get…Handler call and reused after that. The connector
		/// string in the interface's Register attribute names that getter so the runtime can find
		/// it.
		/// </summary>
		static Delegate? cb_beforeFormatting_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBeforeFormatting_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_beforeFormatting_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_beforeFormatting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_BeforeFormatting_Ljava_lang_String_Ljava_lang_String_);
			return cb_beforeFormatting_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls beforeFormatting on a managed implementation. The Java this
		/// is mapped to its managed peer and the two Java strings to .NET strings, without taking
		/// ownership of any handle the caller passed. The bool is handed back as the JNI result.
		/// </summary>
		static bool n_BeforeFormatting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oldValue, IntPtr native_newValue)
		{
			global::RU.Tinkoff.Decoro.IFormattedTextChangeListener __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.IFormattedTextChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? oldValue = JNIEnv.GetString (native_oldValue, JniHandleOwnership.DoNotTransfer);
			string? newValue = JNIEnv.GetString (native_newValue, JniHandleOwnership.DoNotTransfer);
			return __this.BeforeFormatting (oldValue, newValue);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is looked up once per invoker on class_ref and then reused.
		/// </summary>
		IntPtr id_beforeFormatting_Ljava_lang_String_Ljava_lang_String_;
		public unsafe bool BeforeFormatting (string? oldValue, string? newValue)
		{
			if (id_beforeFormatting_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_beforeFormatting_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "beforeFormatting", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Each string becomes a new Java local reference that must stay alive during the call,
			// so both are deleted only after CallBooleanMethod returns.
			IntPtr native_oldValue = JNIEnv.NewString (oldValue);
			IntPtr native_newValue = JNIEnv.NewString (newValue);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_oldValue);
			__args [1] = new JValue (native_newValue);
			var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_beforeFormatting_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_oldValue);
			JNIEnv.DeleteLocalRef (native_newValue);
			return __ret;
		}

		static Delegate? cb_onTextFormatted_Lru_tinkoff_decoro_watchers_FormatWatcher_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnTextFormatted_Lru_tinkoff_decoro_watchers_FormatWatcher_Ljava_lang_String_Handler ()
		{
			if (cb_onTextFormatted_Lru_tinkoff_decoro_watchers_FormatWatcher_Ljava_lang_String_ == null)
				cb_onTextFormatted_Lru_tinkoff_decoro_watchers_FormatWatcher_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTextFormatted_Lru_tinkoff_decoro_watchers_FormatWatcher_Ljava_lang_String_);
			return cb_onTextFormatted_Lru_tinkoff_decoro_watchers_FormatWatcher_Ljava_lang_String_;
		}

		static void n_OnTextFormatted_Lru_tinkoff_decoro_watchers_FormatWatcher_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formatter, IntPtr native_newFormattedText)
		{
			global::RU.Tinkoff.Decoro.IFormattedTextChangeListener __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.IFormattedTextChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::RU.Tinkoff.Decoro.Watchers.FormatWatcher? formatter = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.Watchers.FormatWatcher> (native_formatter, JniHandleOwnership.DoNotTransfer);
			string? newFormattedText = JNIEnv.GetString (native_newFormattedText, JniHandleOwnership.DoNotTransfer);
			__this.OnTextFormatted (formatter, newFormattedText);
		}
#pragma warning restore 0169

		IntPtr id_onTextFormatted_Lru_tinkoff_decoro_watchers_FormatWatcher_Ljava_lang_String_;
		public unsafe void OnTextFormatted (global::RU.Tinkoff.Decoro.Watchers.FormatWatcher? formatter, string? newFormattedText)
		{
			if (id_onTextFormatted_Lru_tinkoff_decoro_watchers_FormatWatcher_Ljava_lang_String_ == IntPtr.Zero)
				id_onTextFormatted_Lru_tinkoff_decoro_watchers_FormatWatcher_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onTextFormatted", "(Lru/tinkoff/decoro/watchers/FormatWatcher;Ljava/lang/String;)V");
			IntPtr native_newFormattedText = JNIEnv.NewString (newFormattedText);
			JValue* __args = stackalloc JValue [2];
			// The formatter goes in as its own Java object reference, so only the new string needs
			// a local reference released afterwards.
			__args [0] = new JValue (formatter);
			__args [1] = new JValue (native_newFormattedText);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTextFormatted_Lru_tinkoff_decoro_watchers_FormatWatcher_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_newFormattedText);
		}

	}

	// event args for ru.tinkoff.decoro.FormattedTextChangeListener.beforeFormatting
	public partial class BeforeFormattingEventArgs : global::System.EventArgs {
		/// <summary>
		/// Handled starts as whatever the constructor receives. The implementor passes true, so a
		/// handler that never sets Handled leaves BeforeFormatting returning true.
		/// </summary>
		bool handled;

		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		public BeforeFormattingEventArgs (bool handled, string? oldValue, string? newValue)
		{
			this.handled = handled;
			this.oldValue = oldValue;
			this.newValue = newValue;
		}

		string? oldValue;

		public string? OldValue {
			get { return oldValue; }
		}

		string? newValue;

		public string? NewValue {
			get { return newValue; }
		}
	}

	// event args for ru.tinkoff.decoro.FormattedTextChangeListener.onTextFormatted
	public partial class TextFormattedEventArgs : global::System.EventArgs {
		/// <summary>
		/// Both values are nullable, are stored as given and cannot be changed afterwards.
		/// </summary>
		public TextFormattedEventArgs (global::RU.Tinkoff.Decoro.Watchers.FormatWatcher? formatter, string? newFormattedText)
		{
			this.formatter = formatter;
			this.newFormattedText = newFormattedText;
		}

		global::RU.Tinkoff.Decoro.Watchers.FormatWatcher? formatter;

		public global::RU.Tinkoff.Decoro.Watchers.FormatWatcher? Formatter {
			get { return formatter; }
		}

		string? newFormattedText;

		public string? NewFormattedText {
			get { return newFormattedText; }
		}
	}

	[global::Android.Runtime.Register ("mono/ru/tinkoff/decoro/FormattedTextChangeListenerImplementor")]
	internal sealed partial class IFormattedTextChangeListenerImplementor : global::Java.Lang.Object, IFormattedTextChangeListener {

		/// <summary>
		/// This object is passed as the sender to every handler and is fixed at construction.
		/// </summary>
		object sender;

		/// <summary>
		/// The Java object of the mono/… class is created in two steps around the base constructor:
		/// StartCreateInstance before it and FinishCreateInstance after it. The local reference
		/// from the first step is handed to the base through TransferLocalRef.
		/// </summary>
		public IFormattedTextChangeListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/ru/tinkoff/decoro/FormattedTextChangeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// This is a public delegate field, not an event, so callers combine or replace handlers on
		/// it directly.
		/// </summary>
		public EventHandler<BeforeFormattingEventArgs>? BeforeFormattingHandler;
#pragma warning restore 0649

		/// <summary>
		/// Without a handler the answer is false. With handlers, all of them share one args object
		/// whose Handled starts as true, so the last handler to set it decides; for example, a
		/// single handler that sets Handled to false makes the result false.
		/// </summary>
		public bool BeforeFormatting (string? oldValue, string? newValue)
		{
			var __h = BeforeFormattingHandler;
			if (__h == null)
				return false;
			var __e = new BeforeFormattingEventArgs (true, oldValue, newValue);
			__h (sender, __e);
			return __e.Handled;
		}

#pragma warning disable 0649
		public EventHandler<TextFormattedEventArgs>? OnTextFormattedHandler;
#pragma warning restore 0649

		/// <summary>
		/// With no handler attached, the callback does nothing.
		/// </summary>
		public void OnTextFormatted (global::RU.Tinkoff.Decoro.Watchers.FormatWatcher? formatter, string? newFormattedText)
		{
			var __h = OnTextFormattedHandler;
			if (__h != null)
				__h (sender, new TextFormattedEventArgs (formatter, newFormattedText));
		}

		/// <summary>
		/// Returns true only when both handler fields are null, that is, when neither callback has
		/// a subscriber.
		/// </summary>
		internal static bool __IsEmpty (IFormattedTextChangeListenerImplementor value)
		{
			return value.BeforeFormattingHandler == null && value.OnTextFormattedHandler == null;
		}
	}
}
