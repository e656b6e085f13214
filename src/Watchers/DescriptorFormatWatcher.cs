/*
 * Gives managed code the Java watcher ru/tinkoff/decoro/watchers/DescriptorFormatWatcher, a
 * FormatWatcher subclass. It offers constructors that take an optional slots parser, mask
 * descriptor or both, a SlotsParser property, ChangeMask and a CreateMask override. Calls made
 * from managed code go out through the shared _members table, looked up by JNI signature. Calls
 * from Java come back in through the connector methods named in each Register attribute. Each
 * connector builds a delegate to an n_ method once and caches it, and that method finds the
 * managed peer for Java's this reference and calls the virtual member, so an override in a managed
 * subclass also runs when Java makes the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.Tinkoff.Decoro.Watchers;

// Metadata.xml XPath class reference: path="/api/package[@name='ru.tinkoff.decoro.watchers']/class[@name='DescriptorFormatWatcher']"
[global::Android.Runtime.Register ("ru/tinkoff/decoro/watchers/DescriptorFormatWatcher", DoNotGenerateAcw=true)]
public partial class DescriptorFormatWatcher : global::RU.Tinkoff.Decoro.Watchers.FormatWatcher {
	/// <summary>
	/// Per-class JNI lookup cache that hides the base class's field of the same name, so members
	/// here are resolved against this Java type.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ru/tinkoff/decoro/watchers/DescriptorFormatWatcher", typeof (DescriptorFormatWatcher));

	internal static new nint class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Hands the base object this class's lookup table instead of the FormatWatcher one.
		get => _members;
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		// Identifies this binding's Java class to the base object's method dispatch, paired with
		// ThresholdType below.
		get => _members.JniPeerType.PeerReference.Handle;
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get => _members.ManagedPeerType;
	}

	/// <summary>
	/// Used when a Java object already exists and only a managed wrapper is needed, and transfer
	/// states whether the wrapper takes ownership of javaReference.
	/// </summary>
	protected DescriptorFormatWatcher (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{}

	static global::System.Delegate? cb_getSlotsParser;
#pragma warning disable 0169
	/// <summary>
	/// Connector named by the getSlotsParser Register attribute, which creates the delegate on
	/// first use and returns the cached one after that.
	/// </summary>
	static Delegate GetGetSlotsParserHandler ()
	{
		if (cb_getSlotsParser == null)
			cb_getSlotsParser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSlotsParser);
		return cb_getSlotsParser;
	}

	/// <summary>
	/// Runs when Java calls getSlotsParser on an object with a managed peer. DoNotTransfer leaves
	/// the caller's reference alone, and the result goes back as a new local reference for Java to
	/// own.
	/// </summary>
	static nint n_GetSlotsParser (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.Watchers.DescriptorFormatWatcher> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SlotsParser);
	}
#pragma warning restore 0169

	static global::System.Delegate? cb_setSlotsParser_Lru_tinkoff_decoro_parser_SlotsParser_;
#pragma warning disable 0169
	static Delegate GetSetSlotsParser_Lru_tinkoff_decoro_parser_SlotsParser_Handler ()
	{
		if (cb_setSlotsParser_Lru_tinkoff_decoro_parser_SlotsParser_ == null)
			cb_setSlotsParser_Lru_tinkoff_decoro_parser_SlotsParser_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSlotsParser_Lru_tinkoff_decoro_parser_SlotsParser_);
		return cb_setSlotsParser_Lru_tinkoff_decoro_parser_SlotsParser_;
	}

	static void n_SetSlotsParser_Lru_tinkoff_decoro_parser_SlotsParser_ (nint jnienv, nint native__this, nint native_slotsParser)
	{
		var __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.Watchers.DescriptorFormatWatcher> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// The parser reference belongs to the Java caller too, so it is wrapped without being
		// taken over before the managed setter runs.
		var slotsParser = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.Parser.ISlotsParser> (native_slotsParser, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.SlotsParser = slotsParser;
	}
#pragma warning restore 0169

	// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.tinkoff.decoro.watchers']/class[@name='DescriptorFormatWatcher']/constructor[@name='DescriptorFormatWatcher' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe DescriptorFormatWatcher () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when a Java peer is already attached, for example when Java itself
		// created the object.
		if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
			return;

		const string __id = "()V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		// Ownership of the new local reference passes to this object before FinishCreateInstance
		// invokes the Java constructor.
		SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.tinkoff.decoro.watchers']/class[@name='DescriptorFormatWatcher']/constructor[@name='DescriptorFormatWatcher' and count(parameter)=1 and parameter[1][@type='ru.tinkoff.decoro.MaskDescriptor']]"
	[global::Android.Runtime.Register (".ctor", "(Lru/tinkoff/decoro/MaskDescriptor;)V", "")]
	public unsafe DescriptorFormatWatcher (global::RU.Tinkoff.Decoro.MaskDescriptor? maskDescriptor) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
			return;

		try {
			var __args = stackalloc JniArgumentValue [1];
			// A null descriptor is passed as a zero handle, that is, a Java null. The wrapper's
			// own handle is used directly, so no local reference needs deleting afterward.
			__args [0] = new JniArgumentValue ((maskDescriptor == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) maskDescriptor).Handle);
			const string __id = "(Lru/tinkoff/decoro/MaskDescriptor;)V";
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps maskDescriptor alive until the Java constructor has finished using its handle.
			global::System.GC.KeepAlive (maskDescriptor);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.tinkoff.decoro.watchers']/class[@name='DescriptorFormatWatcher']/constructor[@name='DescriptorFormatWatcher' and count(parameter)=1 and parameter[1][@type='ru.tinkoff.decoro.parser.SlotsParser']]"
	[global::Android.Runtime.Register (".ctor", "(Lru/tinkoff/decoro/parser/SlotsParser;)V", "")]
	public unsafe DescriptorFormatWatcher (global::RU.Tinkoff.Decoro.Parser.ISlotsParser? slotsParser) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
			return;

		try {
			var __args = stackalloc JniArgumentValue [1];
			// Same null handling as the descriptor constructor: null goes across as a zero handle.
			__args [0] = new JniArgumentValue ((slotsParser == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) slotsParser).Handle);
			const string __id = "(Lru/tinkoff/decoro/parser/SlotsParser;)V";
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps slotsParser reachable until the Java constructor has returned.
			global::System.GC.KeepAlive (slotsParser);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.tinkoff.decoro.watchers']/class[@name='DescriptorFormatWatcher']/constructor[@name='DescriptorFormatWatcher' and count(parameter)=2 and parameter[1][@type='ru.tinkoff.decoro.parser.SlotsParser'] and parameter[2][@type='ru.tinkoff.decoro.MaskDescriptor']]"
	[global::Android.Runtime.Register (".ctor", "(Lru/tinkoff/decoro/parser/SlotsParser;Lru/tinkoff/decoro/MaskDescriptor;)V", "")]
	public unsafe DescriptorFormatWatcher (global::RU.Tinkoff.Decoro.Parser.ISlotsParser? slotsParser, global::RU.Tinkoff.Decoro.MaskDescriptor? maskDescriptor) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
			return;

		try {
			// Argument order must match the JNI signature below, slots parser first and then mask
			// descriptor.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((slotsParser == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) slotsParser).Handle);
			__args [1] = new JniArgumentValue ((maskDescriptor == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) maskDescriptor).Handle);
			const string __id = "(Lru/tinkoff/decoro/parser/SlotsParser;Lru/tinkoff/decoro/MaskDescriptor;)V";
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Both arguments are kept alive, since both handles are read by the Java constructor.
			global::System.GC.KeepAlive (slotsParser);
			global::System.GC.KeepAlive (maskDescriptor);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro.watchers']/class[@name='DescriptorFormatWatcher']/method[@name='getSlotsParser' and count(parameter)=0]"
	public virtual unsafe global::RU.Tinkoff.Decoro.Parser.ISlotsParser SlotsParser {
		[global::Android.Runtime.Register ("getSlotsParser", "()Lru/tinkoff/decoro/parser/SlotsParser;", "GetGetSlotsParserHandler")]
		get {
			const string __id = "getSlotsParser.()Lru/tinkoff/decoro/parser/SlotsParser;";
			// Dispatched virtually, so an override of getSlotsParser in a subclass is the one that
			// runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets the returned wrapper take over, and later release, the local
			// reference the call produced.
			return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.Parser.ISlotsParser> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
		[global::Android.Runtime.Register ("setSlotsParser", "(Lru/tinkoff/decoro/parser/SlotsParser;)V", "GetSetSlotsParser_Lru_tinkoff_decoro_parser_SlotsParser_Handler")]
		set {
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Assigning null passes a zero handle to setSlotsParser.
				__args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				const string __id = "setSlotsParser.(Lru/tinkoff/decoro/parser/SlotsParser;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the assigned parser alive until setSlotsParser has returned.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	static global::System.Delegate? cb_changeMask_Lru_tinkoff_decoro_MaskDescriptor_;
#pragma warning disable 0169
	static Delegate GetChangeMask_Lru_tinkoff_decoro_MaskDescriptor_Handler ()
	{
		// Builds the changeMask delegate once, and later registrations reuse the cached one.
		if (cb_changeMask_Lru_tinkoff_decoro_MaskDescriptor_ == null)
			cb_changeMask_Lru_tinkoff_decoro_MaskDescriptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ChangeMask_Lru_tinkoff_decoro_MaskDescriptor_);
		return cb_changeMask_Lru_tinkoff_decoro_MaskDescriptor_;
	}

	/// <summary>
	/// Runs when Java calls changeMask, and forwards to the virtual ChangeMask so a managed
	/// override is used.
	/// </summary>
	static void n_ChangeMask_Lru_tinkoff_decoro_MaskDescriptor_ (nint jnienv, nint native__this, nint native_maskDescriptor)
	{
		var __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.Watchers.DescriptorFormatWatcher> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		var maskDescriptor = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (native_maskDescriptor, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.ChangeMask (maskDescriptor);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro.watchers']/class[@name='DescriptorFormatWatcher']/method[@name='changeMask' and count(parameter)=1 and parameter[1][@type='ru.tinkoff.decoro.MaskDescriptor']]"
	[global::Android.Runtime.Register ("changeMask", "(Lru/tinkoff/decoro/MaskDescriptor;)V", "GetChangeMask_Lru_tinkoff_decoro_MaskDescriptor_Handler")]
	public virtual unsafe void ChangeMask (global::RU.Tinkoff.Decoro.MaskDescriptor? maskDescriptor)
	{
		try {
			var __args = stackalloc JniArgumentValue [1];
			// A null descriptor is passed to changeMask as a zero handle.
			__args [0] = new JniArgumentValue ((maskDescriptor == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) maskDescriptor).Handle);
			const string __id = "changeMask.(Lru/tinkoff/decoro/MaskDescriptor;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps maskDescriptor alive until the Java changeMask call returns.
			global::System.GC.KeepAlive (maskDescriptor);
		}
	}

	static global::System.Delegate? cb_createMask;
#pragma warning disable 0169
	static Delegate GetCreateMaskHandler ()
	{
		if (cb_createMask == null)
			cb_createMask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateMask);
		return cb_createMask;
	}

	/// <summary>
	/// Runs when Java calls createMask, and the mask the managed code returns goes back to Java as
	/// a new local reference.
	/// </summary>
	static nint n_CreateMask (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.Watchers.DescriptorFormatWatcher> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.CreateMask ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro.watchers']/class[@name='DescriptorFormatWatcher']/method[@name='createMask' and count(parameter)=0]"
	[global::Android.Runtime.Register ("createMask", "()Lru/tinkoff/decoro/Mask;", "GetCreateMaskHandler")]
	public override unsafe global::RU.Tinkoff.Decoro.IMask CreateMask ()
	{
		// Calls this class's Java createMask virtually and wraps the result as an IMask that owns
		// the returned local reference, replacing the FormatWatcher binding's version.
		const string __id = "createMask.()Lru/tinkoff/decoro/Mask;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.IMask> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

}
