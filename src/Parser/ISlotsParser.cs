/*
 * Exposes the Java interface SlotsParser, which turns a raw mask string into an array of Slot
 * objects, to .NET in both directions. ISlotsParserInvoker wraps a Java object that implements it.
 * ParseSlots calls Java through a method ID cached on the object's own class. The static
 * n_ParseSlots, reached through the connector named in the Register attribute, lets Java call a
 * managed implementation. Each invoker holds a global class reference from construction until
 * Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.Tinkoff.Decoro.Parser {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.tinkoff.decoro.parser']/interface[@name='SlotsParser']"
	[Register ("ru/tinkoff/decoro/parser/SlotsParser", "", "RU.Tinkoff.Decoro.Parser.ISlotsParserInvoker")]
	public partial interface ISlotsParser : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro.parser']/interface[@name='SlotsParser']/method[@name='parseSlots' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseSlots", "(Ljava/lang/String;)[Lru/tinkoff/decoro/slots/Slot;", "GetParseSlots_Ljava_lang_String_Handler:RU.Tinkoff.Decoro.Parser.ISlotsParserInvoker, Tinkoff.Decoro")]
		global::RU.Tinkoff.Decoro.Slots.Slot[]? ParseSlots (string? rawMask);
	}

	/// <summary>
	/// DoNotGenerateAcw marks this class as bound, so no Java wrapper is made for it and its Java
	/// class is the interface itself.
	/// </summary>
	[Register ("ru/tinkoff/decoro/parser/SlotsParser", DoNotGenerateAcw = true)]
	internal class ISlotsParserInvoker : global::Java.Lang.Object, ISlotsParser {

		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/tinkoff/decoro/parser/SlotsParser", typeof (ISlotsParserInvoker));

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

		IntPtr class_ref;

		public static ISlotsParser GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISlotsParser> (handle, transfer)!;
		}

		/// <summary>
		/// Validate runs as the base constructor's argument, so a handle that is not a SlotsParser
		/// throws InvalidCastException before the peer exists. The message names the object's
		/// actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (System.String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				             JNIEnv.GetClassNameFromInstance (handle), "ru.tinkoff.decoro.parser.SlotsParser"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is deleted at most once; zeroing it keeps a repeated Dispose
			// from deleting it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISlotsParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference. It is promoted to the global class_ref
			// that ParseSlots and ThresholdClass use, and then the local reference is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_parseSlots_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseSlots_Ljava_lang_String_Handler ()
		{
			if (cb_parseSlots_Ljava_lang_String_ == null)
				cb_parseSlots_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseSlots_Ljava_lang_String_);
			return cb_parseSlots_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET path: JNIEnv.NewArray copies the managed result into a new Java array, and
		/// that array's handle is the JNI return value.
		/// </summary>
		static IntPtr n_ParseSlots_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rawMask)
		{
			global::RU.Tinkoff.Decoro.Parser.ISlotsParser __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.Parser.ISlotsParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? rawMask = JNIEnv.GetString (native_rawMask, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ParseSlots (rawMask));
		}
#pragma warning restore 0169

		IntPtr id_parseSlots_Ljava_lang_String_;
		public unsafe global::RU.Tinkoff.Decoro.Slots.Slot[]? ParseSlots (string? rawMask)
		{
			if (id_parseSlots_Ljava_lang_String_ == IntPtr.Zero)
				id_parseSlots_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "parseSlots", "(Ljava/lang/String;)[Lru/tinkoff/decoro/slots/Slot;");
			IntPtr native_rawMask = JNIEnv.NewString (rawMask);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_rawMask);
			// CallObjectMethod yields a local reference to the Java array. GetArray with
			// TransferLocalRef takes that reference over while building the managed Slot[], so
			// only the argument string is deleted here.
			var __ret = (global::RU.Tinkoff.Decoro.Slots.Slot[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_parseSlots_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::RU.Tinkoff.Decoro.Slots.Slot));
			JNIEnv.DeleteLocalRef (native_rawMask);
			return __ret;
		}

	}
}
