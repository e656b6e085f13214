/*
 * Wraps a Java text-mask class for managed code. Each registered instance member passes its
 * arguments as JniArgumentValue slots and calls the Java method named by the JNI signature string
 * through the shared _members table. Calls can also come back from Java: each static n_ method
 * finds the managed wrapper for the Java object it is given, then calls the matching virtual
 * member. The Get...Handler method next to it builds that entry's delegate once and caches it in a
 * cb_ field. Constructors create the Java object first and then attach its handle. String
 * overloads wrap their text and defer to the CharSequence overloads.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.Tinkoff.Decoro {

	/// <summary>
	/// DoNotGenerateAcw tells the Android build not to emit a Java callable wrapper for this type,
	/// because the Java class named here already exists. The interfaces are satisfied by forwarding
	/// to that class's own implementations.
	/// </summary>
	[Register ("ru/tinkoff/decoro/MaskImpl", DoNotGenerateAcw = true)]
	public class MaskImpl : Java.Lang.Object, IMask, Android.OS.IParcelable, Java.Lang.IIterable {

		/// <summary>
		/// This single peer-member table is shared by every static and instance member of the type.
		/// It resolves the Java class by its JNI name and caches method and field IDs, so each
		/// member only passes a name plus signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/tinkoff/decoro/MaskImpl", typeof (MaskImpl));

		/// <summary>
		/// Each cb_ field below caches one JNI callback delegate. It starts out null and is set the
		/// first time its Get...Handler runs. After that, every later registration reuses the same
		/// delegate.
		/// </summary>
		static Delegate cb_isForbidInputWhenFilled;
		static Delegate cb_setForbidInputWhenFilled_Z;
		static Delegate cb_hasUserInput;
		static Delegate cb_isHideHardcodedHead;
		static Delegate cb_setHideHardcodedHead_Z;
		static Delegate cb_getInitialInputPosition;
		static Delegate cb_isTerminated;
		static Delegate cb_getPlaceholder;
		static Delegate cb_setPlaceholder_Ljava_lang_Character_;
		static Delegate cb_isShowingEmptySlots;
		static Delegate cb_setShowingEmptySlots_Z;
		static Delegate cb_getSize;
		static Delegate cb_clear;
		static Delegate cb_describeContents;
		static Delegate cb_filled;
		static Delegate cb_findCursorPositionInUnformattedString_I;
		static Delegate cb_insertAt_ILjava_lang_CharSequence_;
		static Delegate cb_insertAt_ILjava_lang_CharSequence_Z;
		static Delegate cb_insertAt_Ljava_lang_CharSequence_IZ;
		static Delegate cb_insertFront_Ljava_lang_CharSequence_;
		static Delegate cb_iterator;
		static Delegate cb_removeBackwards_II;
		static Delegate cb_removeBackwardsWithoutHardcoded_II;
		static Delegate cb_toUnformattedString;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

		/// <summary>
		/// CREATOR is the static Parcelable.Creator that Android uses to rebuild this object from a
		/// Parcel. Every read of this property fetches the field from Java again.
		/// </summary>
		[Register ("CREATOR")]
		public static Android.OS.IParcelableCreator Creator {
			get {
				// The field key joins the field name and its JNI type descriptor with a dot, the
				// same form the method keys use.
				var reference = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
				// TransferLocalRef hands the local reference from the field read over to the
				// returned wrapper. No separate DeleteLocalRef is needed here.
				return GetObject<Android.OS.IParcelableCreator> (reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives other code in this assembly the raw JNI class handle of the Java type. It is held
		/// by the shared peer-member table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the shared peer-member table to the Java.Lang.Object base class. It is hidden
		/// from the debugger and from IntelliSense.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle that the base class compares against. It tells an instance of exactly
		/// this Java type apart from a managed subclass.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed counterpart of ThresholdClass. It names the type that this binding
		/// maps to.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the given reference or leaves it to the caller.
		/// </summary>
		protected MaskImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Restores a mask from a Parcel by calling the Java constructor that takes a Parcel. It is
		/// protected, so outside code is expected to go through Creator. A null Parcel is passed on
		/// as a null JNI reference.
		/// </summary>
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe MaskImpl (Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string id = "(Landroid/os/Parcel;)V";
			// A handle is already set when the object is being built as a wrapper around an
			// existing Java instance. In that case creating a second Java object would orphan the
			// first, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// The argument buffer lives on the stack and only lasts for this call. That is
				// enough because the Java constructor receives the values synchronously.
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : @in.Handle);
				// StartCreateInstance uses GetType(), not a fixed type. A managed subclass
				// therefore gets a Java instance of its own callable wrapper class, not of the
				// base Java class.
				var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), args);
				// The handle has to be attached before FinishCreateInstance runs. Then any Java
				// callback fired during construction can find this managed peer.
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				// This completes the Java constructor call on the instance that was just attached,
				// using the same signature and arguments.
				_members.InstanceMethods.FinishCreateInstance (id, this, args);
			} finally {
				// Keeps the managed Parcel wrapper alive until the JNI call has returned.
				// Otherwise the garbage collector could finalize it and release the handle that
				// was passed in args[0].
				GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Copy constructor that calls the Java constructor taking another mask. A null mask is
		/// passed as a null reference, and how that is handled is left to Java.
		/// </summary>
		[Register (".ctor", "(Lru/tinkoff/decoro/MaskImpl;)V", "")]
		public unsafe MaskImpl (MaskImpl mask) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string id = "(Lru/tinkoff/decoro/MaskImpl;)V";
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (mask == null ? IntPtr.Zero : mask.Handle);
				var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (id, this, args);
			} finally {
				GC.KeepAlive (mask);
			}
		}

		/// <summary>
		/// This overload works like the copy constructor but also passes a terminated flag. The
		/// flag goes to Java as a JNI boolean.
		/// </summary>
		[Register (".ctor", "(Lru/tinkoff/decoro/MaskImpl;Z)V", "")]
		public unsafe MaskImpl (MaskImpl mask, bool terminated) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string id = "(Lru/tinkoff/decoro/MaskImpl;Z)V";
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (mask == null ? IntPtr.Zero : mask.Handle);
				// The second slot holds the bool, matching the Z in the signature string. The slot
				// order has to follow the signature exactly.
				args [1] = new JniArgumentValue (terminated);
				var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (id, this, args);
			} finally {
				GC.KeepAlive (mask);
			}
		}

		/// <summary>
		/// Builds a mask from a managed array of Slot wrappers plus the terminated flag. The array
		/// is marshalled into a new Java array for the call.
		/// </summary>
		[Register (".ctor", "([Lru/tinkoff/decoro/slots/Slot;Z)V", "")]
		public unsafe MaskImpl (RU.Tinkoff.Decoro.Slots.Slot[] slots, bool terminated) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string id = "([Lru/tinkoff/decoro/slots/Slot;Z)V";
			if (Handle != IntPtr.Zero)
				return;
			// NewArray creates a Java array holding references to the Java peers of the slots. The
			// constructor receives this array and not the managed one.
			IntPtr nativeSlots = JNIEnv.NewArray<RU.Tinkoff.Decoro.Slots.Slot> (slots);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (nativeSlots);
				args [1] = new JniArgumentValue (terminated);
				var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (id, this, args);
			} finally {
				// When slots is null there is no native array to copy back or free, so both steps
				// are skipped.
				if (slots != null) {
					// Copies the Java array elements back into the managed array after the call.
					// If Java replaced any element, the caller's array then matches. The local
					// array reference is deleted right after to avoid leaking JNI local
					// references.
					JNIEnv.CopyArray<RU.Tinkoff.Decoro.Slots.Slot> (nativeSlots, slots);
					JNIEnv.DeleteLocalRef (nativeSlots);
				}
				GC.KeepAlive (slots);
			}
		}

		/// <summary>
		/// Lazily creates the JNI callback delegate for isForbidInputWhenFilled. Its name is the
		/// third argument of the getter's Register attribute. The _JniMarshal_PP_Z shape means the
		/// JNIEnv and the this-pointer go in and a boolean comes back.
		/// </summary>
		static Delegate GetIsForbidInputWhenFilledHandler ()
		{
			if (cb_isForbidInputWhenFilled == null)
				cb_isForbidInputWhenFilled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsForbidInputWhenFilled));
			return cb_isForbidInputWhenFilled;
		}

		/// <summary>
		/// Entry point that Java calls. It resolves the managed object for the this-pointer with
		/// DoNotTransfer, because the reference belongs to the JNI caller. It then reads the
		/// virtual property, so a managed override answers instead of the Java method.
		/// </summary>
		static bool n_IsForbidInputWhenFilled (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.ForbidInputWhenFilled;
		}

		static Delegate GetSetForbidInputWhenFilled_ZHandler ()
		{
			if (cb_setForbidInputWhenFilled_Z == null)
				cb_setForbidInputWhenFilled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetForbidInputWhenFilled_Z));
			return cb_setForbidInputWhenFilled_Z;
		}

		static void n_SetForbidInputWhenFilled_Z (IntPtr jnienv, IntPtr native__this, bool forbidInputWhenFilled)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.ForbidInputWhenFilled = forbidInputWhenFilled;
		}

		/// <summary>
		/// Read and write access to the Java flag through its isForbidInputWhenFilled and
		/// setForbidInputWhenFilled methods. The getter passes null for args because it takes no
		/// parameters.
		/// </summary>
		public virtual unsafe bool ForbidInputWhenFilled {
			[Register ("isForbidInputWhenFilled", "()Z", "GetIsForbidInputWhenFilledHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isForbidInputWhenFilled.()Z", this, null);
			}
			[Register ("setForbidInputWhenFilled", "(Z)V", "GetSetForbidInputWhenFilled_ZHandler")]
			set {
				// The setter packs the bool into a single stack slot to match the (Z)V signature.
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setForbidInputWhenFilled.(Z)V", this, args);
			}
		}

		/// <summary>
		/// This handler and the n_ entry point below follow the same cache-and-dispatch pattern as
		/// the ForbidInputWhenFilled pair, here for hasUserInput.
		/// </summary>
		static Delegate GetHasUserInputHandler ()
		{
			if (cb_hasUserInput == null)
				cb_hasUserInput = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_HasUserInput));
			return cb_hasUserInput;
		}

		static bool n_HasUserInput (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.HasUserInput;
		}

		/// <summary>
		/// Read-only here because only a getter is registered. Java decides its value.
		/// </summary>
		public virtual unsafe bool HasUserInput {
			[Register ("hasUserInput", "()Z", "GetHasUserInputHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasUserInput.()Z", this, null);
			}
		}

		static Delegate GetIsHideHardcodedHeadHandler ()
		{
			if (cb_isHideHardcodedHead == null)
				cb_isHideHardcodedHead = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsHideHardcodedHead));
			return cb_isHideHardcodedHead;
		}

		static bool n_IsHideHardcodedHead (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.HideHardcodedHead;
		}

		static Delegate GetSetHideHardcodedHead_ZHandler ()
		{
			if (cb_setHideHardcodedHead_Z == null)
				cb_setHideHardcodedHead_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetHideHardcodedHead_Z));
			return cb_setHideHardcodedHead_Z;
		}

		static void n_SetHideHardcodedHead_Z (IntPtr jnienv, IntPtr native__this, bool shouldHideHardcodedHead)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.HideHardcodedHead = shouldHideHardcodedHead;
		}

		public virtual unsafe bool HideHardcodedHead {
			[Register ("isHideHardcodedHead", "()Z", "GetIsHideHardcodedHeadHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isHideHardcodedHead.()Z", this, null);
			}
			[Register ("setHideHardcodedHead", "(Z)V", "GetSetHideHardcodedHead_ZHandler")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setHideHardcodedHead.(Z)V", this, args);
			}
		}

		static Delegate GetGetInitialInputPositionHandler ()
		{
			if (cb_getInitialInputPosition == null)
				cb_getInitialInputPosition = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetInitialInputPosition));
			return cb_getInitialInputPosition;
		}

		static int n_GetInitialInputPosition (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.InitialInputPosition;
		}

		/// <summary>
		/// Returns the int from Java's getInitialInputPosition unchanged. This wrapper does no
		/// range check.
		/// </summary>
		public virtual unsafe int InitialInputPosition {
			[Register ("getInitialInputPosition", "()I", "GetGetInitialInputPositionHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getInitialInputPosition.()I", this, null);
			}
		}

		static Delegate GetIsTerminatedHandler ()
		{
			if (cb_isTerminated == null)
				cb_isTerminated = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsTerminated));
			return cb_isTerminated;
		}

		static bool n_IsTerminated (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.IsTerminated;
		}

		/// <summary>
		/// Read-only view of the Java terminated state. The (MaskImpl, bool) and (Slot[], bool)
		/// constructors and the CreateTerminated and CreateNonTerminated factories accept this
		/// state as input.
		/// </summary>
		public virtual unsafe bool IsTerminated {
			[Register ("isTerminated", "()Z", "GetIsTerminatedHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isTerminated.()Z", this, null);
			}
		}

		static Delegate GetGetPlaceholderHandler ()
		{
			if (cb_getPlaceholder == null)
				cb_getPlaceholder = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPlaceholder));
			return cb_getPlaceholder;
		}

		static IntPtr n_GetPlaceholder (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The n_ method returns a local JNI handle for the managed Character. That reference
			// goes back to the Java caller as its return value.
			return JNIEnv.ToLocalJniHandle (self.Placeholder);
		}

		static Delegate GetSetPlaceholder_Ljava_lang_Character_Handler ()
		{
			if (cb_setPlaceholder_Ljava_lang_Character_ == null)
				cb_setPlaceholder_Ljava_lang_Character_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPlaceholder_Ljava_lang_Character_));
			return cb_setPlaceholder_Ljava_lang_Character_;
		}

		static void n_SetPlaceholder_Ljava_lang_Character_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placeholder)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The placeholder arrives as a boxed java.lang.Character. A null handle stands for no
			// placeholder, and the wrapper is obtained without taking ownership.
			var placeholder = GetObject<Java.Lang.Character> (native_placeholder, JniHandleOwnership.DoNotTransfer);
			self.Placeholder = placeholder;
		}

		/// <summary>
		/// Nullable placeholder character, kept as java.lang.Character and not as a managed char so
		/// that the null case survives the round trip. The setter keeps the passed wrapper alive
		/// until Java returns.
		/// </summary>
		public virtual unsafe Java.Lang.Character Placeholder {
			[Register ("getPlaceholder", "()Ljava/lang/Character;", "GetGetPlaceholderHandler")]
			get {
				var reference = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPlaceholder.()Ljava/lang/Character;", this, null);
				// Takes ownership of the returned local reference. When Java returns null the
				// result is a null wrapper.
				return GetObject<Java.Lang.Character> (reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlaceholder", "(Ljava/lang/Character;)V", "GetSetPlaceholder_Ljava_lang_Character_Handler")]
			set {
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, that is, as a Java null.
					args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPlaceholder.(Ljava/lang/Character;)V", this, args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetIsShowingEmptySlotsHandler ()
		{
			if (cb_isShowingEmptySlots == null)
				cb_isShowingEmptySlots = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsShowingEmptySlots));
			return cb_isShowingEmptySlots;
		}

		static bool n_IsShowingEmptySlots (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.ShowingEmptySlots;
		}

		static Delegate GetSetShowingEmptySlots_ZHandler ()
		{
			if (cb_setShowingEmptySlots_Z == null)
				cb_setShowingEmptySlots_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetShowingEmptySlots_Z));
			return cb_setShowingEmptySlots_Z;
		}

		static void n_SetShowingEmptySlots_Z (IntPtr jnienv, IntPtr native__this, bool showingEmptySlots)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.ShowingEmptySlots = showingEmptySlots;
		}

		public virtual unsafe bool ShowingEmptySlots {
			[Register ("isShowingEmptySlots", "()Z", "GetIsShowingEmptySlotsHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isShowingEmptySlots.()Z", this, null);
			}
			[Register ("setShowingEmptySlots", "(Z)V", "GetSetShowingEmptySlots_ZHandler")]
			set {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setShowingEmptySlots.(Z)V", this, args);
			}
		}

		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetSize));
			return cb_getSize;
		}

		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.Size;
		}

		/// <summary>
		/// Slot count reported by Java's getSize. Nothing about it is cached on the managed side.
		/// </summary>
		public virtual unsafe int Size {
			[Register ("getSize", "()I", "GetGetSizeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSize.()I", this, null);
			}
		}

		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Clear));
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.Clear ();
		}

		/// <summary>
		/// Forwards to Java's clear with no arguments. Whatever reset it performs happens entirely
		/// on the Java object.
		/// </summary>
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
		}

		/// <summary>
		/// Static factory that marshals slots the same way as the (Slot[], bool) constructor. It
		/// calls the static Java method and wraps the MaskImpl that comes back.
		/// </summary>
		[Register ("createNonTerminated", "([Lru/tinkoff/decoro/slots/Slot;)Lru/tinkoff/decoro/MaskImpl;", "")]
		public static unsafe MaskImpl CreateNonTerminated (RU.Tinkoff.Decoro.Slots.Slot[] slots)
		{
			// This Java array exists only for the call. The finally block below copies it back and
			// frees it, the same cleanup as in the array constructor.
			IntPtr nativeSlots = JNIEnv.NewArray<RU.Tinkoff.Decoro.Slots.Slot> (slots);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeSlots);
				var reference = _members.StaticMethods.InvokeObjectMethod ("createNonTerminated.([Lru/tinkoff/decoro/slots/Slot;)Lru/tinkoff/decoro/MaskImpl;", args);
				// The returned object may have been created by Java, so it is wrapped from the
				// returned handle and not built with a managed constructor.
				return GetObject<MaskImpl> (reference.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (slots != null) {
					JNIEnv.CopyArray<RU.Tinkoff.Decoro.Slots.Slot> (nativeSlots, slots);
					JNIEnv.DeleteLocalRef (nativeSlots);
				}
				GC.KeepAlive (slots);
			}
		}

		/// <summary>
		/// Same marshalling as CreateNonTerminated, but it calls createTerminated.
		/// </summary>
		[Register ("createTerminated", "([Lru/tinkoff/decoro/slots/Slot;)Lru/tinkoff/decoro/MaskImpl;", "")]
		public static unsafe MaskImpl CreateTerminated (RU.Tinkoff.Decoro.Slots.Slot[] slots)
		{
			IntPtr nativeSlots = JNIEnv.NewArray<RU.Tinkoff.Decoro.Slots.Slot> (slots);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeSlots);
				var reference = _members.StaticMethods.InvokeObjectMethod ("createTerminated.([Lru/tinkoff/decoro/slots/Slot;)Lru/tinkoff/decoro/MaskImpl;", args);
				return GetObject<MaskImpl> (reference.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (slots != null) {
					JNIEnv.CopyArray<RU.Tinkoff.Decoro.Slots.Slot> (nativeSlots, slots);
					JNIEnv.DeleteLocalRef (nativeSlots);
				}
				GC.KeepAlive (slots);
			}
		}

		/// <summary>
		/// This callback is one half of Parcelable. Java calls it through the registered handler
		/// whenever a managed override has to report its content flags.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DescribeContents));
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.DescribeContents ();
		}

		/// <summary>
		/// Returns Java's describeContents value as a plain int. No mapping to a managed enum is
		/// done.
		/// </summary>
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
		}

		static Delegate GetFilledHandler ()
		{
			if (cb_filled == null)
				cb_filled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_Filled));
			return cb_filled;
		}

		static bool n_Filled (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.Filled ();
		}

		/// <summary>
		/// Asks Java whether the mask counts as filled. It sits next to ForbidInputWhenFilled, but
		/// this wrapper does not enforce any link between the two.
		/// </summary>
		[Register ("filled", "()Z", "GetFilledHandler")]
		public virtual unsafe bool Filled ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("filled.()Z", this, null);
		}

		static Delegate GetFindCursorPositionInUnformattedString_IHandler ()
		{
			if (cb_findCursorPositionInUnformattedString_I == null)
				cb_findCursorPositionInUnformattedString_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_I (n_FindCursorPositionInUnformattedString_I));
			return cb_findCursorPositionInUnformattedString_I;
		}

		static int n_FindCursorPositionInUnformattedString_I (IntPtr jnienv, IntPtr native__this, int cursorPosition)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.FindCursorPositionInUnformattedString (cursorPosition);
		}

		/// <summary>
		/// Passes a cursor position in and returns Java's mapped int. No bounds are checked on
		/// either side of the JNI boundary.
		/// </summary>
		[Register ("findCursorPositionInUnformattedString", "(I)I", "GetFindCursorPositionInUnformattedString_IHandler")]
		public virtual unsafe int FindCursorPositionInUnformattedString (int cursorPosition)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (cursorPosition);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("findCursorPositionInUnformattedString.(I)I", this, args);
		}

		static Delegate GetInsertAt_ILjava_lang_CharSequence_Handler ()
		{
			if (cb_insertAt_ILjava_lang_CharSequence_ == null)
				cb_insertAt_ILjava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIL_I (n_InsertAt_ILjava_lang_CharSequence_));
			return cb_insertAt_ILjava_lang_CharSequence_;
		}

		static int n_InsertAt_ILjava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_input)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Incoming CharSequence references are wrapped without ownership. The JNI caller still
			// owns them.
			var input = GetObject<Java.Lang.ICharSequence> (native_input, JniHandleOwnership.DoNotTransfer);
			return self.InsertAt (position, input);
		}

		[Register ("insertAt", "(ILjava/lang/CharSequence;)I", "GetInsertAt_ILjava_lang_CharSequence_Handler")]
		public virtual unsafe int InsertAt (int position, Java.Lang.ICharSequence input)
		{
			// The managed CharSequence becomes a new local reference. The finally block deletes it
			// whether the call returns or throws.
			IntPtr nativeInput = CharSequence.ToLocalJniHandle (input);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (position);
				args [1] = new JniArgumentValue (nativeInput);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("insertAt.(ILjava/lang/CharSequence;)I", this, args);
			} finally {
				// Deleting the local reference here stops repeated inserts from filling the JNI
				// local-reference table.
				JNIEnv.DeleteLocalRef (nativeInput);
				GC.KeepAlive (input);
			}
		}

		/// <summary>
		/// Convenience overload that takes a managed string and defers to the CharSequence version.
		/// </summary>
		public int InsertAt (int position, string input)
		{
			// A null string stays null rather than becoming an empty Java string, so Java receives
			// a null input.
			Java.Lang.ICharSequence javaInput = input == null ? null : new Java.Lang.String (input);
			int result = InsertAt (position, javaInput);
			// Releases the temporary Java string once the call has returned. The null-conditional
			// skips this when the input was null.
			javaInput?.Dispose ();
			return result;
		}

		static Delegate GetInsertAt_ILjava_lang_CharSequence_ZHandler ()
		{
			if (cb_insertAt_ILjava_lang_CharSequence_Z == null)
				cb_insertAt_ILjava_lang_CharSequence_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPILZ_I (n_InsertAt_ILjava_lang_CharSequence_Z));
			return cb_insertAt_ILjava_lang_CharSequence_Z;
		}

		static int n_InsertAt_ILjava_lang_CharSequence_Z (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_input, bool cursorAfterTrailingHardcoded)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var input = GetObject<Java.Lang.ICharSequence> (native_input, JniHandleOwnership.DoNotTransfer);
			return self.InsertAt (position, input, cursorAfterTrailingHardcoded);
		}

		/// <summary>
		/// Same as the two-argument InsertAt, plus a flag passed as a JNI boolean in the third
		/// slot.
		/// </summary>
		[Register ("insertAt", "(ILjava/lang/CharSequence;Z)I", "GetInsertAt_ILjava_lang_CharSequence_ZHandler")]
		public virtual unsafe int InsertAt (int position, Java.Lang.ICharSequence input, bool cursorAfterTrailingHardcoded)
		{
			IntPtr nativeInput = CharSequence.ToLocalJniHandle (input);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (position);
				args [1] = new JniArgumentValue (nativeInput);
				args [2] = new JniArgumentValue (cursorAfterTrailingHardcoded);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("insertAt.(ILjava/lang/CharSequence;Z)I", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeInput);
				GC.KeepAlive (input);
			}
		}

		public int InsertAt (int position, string input, bool cursorAfterTrailingHardcoded)
		{
			Java.Lang.ICharSequence javaInput = input == null ? null : new Java.Lang.String (input);
			int result = InsertAt (position, javaInput, cursorAfterTrailingHardcoded);
			javaInput?.Dispose ();
			return result;
		}

		/// <summary>
		/// The handler, the entry point and the wrappers for this overload are all marked obsolete,
		/// like the Java method they bind.
		/// </summary>
		[Obsolete]
		static Delegate GetInsertAt_Ljava_lang_CharSequence_IZHandler ()
		{
			if (cb_insertAt_Ljava_lang_CharSequence_IZ == null)
				cb_insertAt_Ljava_lang_CharSequence_IZ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIZ_I (n_InsertAt_Ljava_lang_CharSequence_IZ));
			return cb_insertAt_Ljava_lang_CharSequence_IZ;
		}

		[Obsolete]
		static int n_InsertAt_Ljava_lang_CharSequence_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_input, int position, bool cursorAfterTrailingHardcoded)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var input = GetObject<Java.Lang.ICharSequence> (native_input, JniHandleOwnership.DoNotTransfer);
			return self.InsertAt (input, position, cursorAfterTrailingHardcoded);
		}

		/// <summary>
		/// Deprecated overload of the Java method with the input first and the position second. It
		/// differs from the newer (int, CharSequence, bool) overload only in argument order. Both
		/// the signature string and the arg slots must keep this order.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("insertAt", "(Ljava/lang/CharSequence;IZ)I", "GetInsertAt_Ljava_lang_CharSequence_IZHandler")]
		public virtual unsafe int InsertAt (Java.Lang.ICharSequence input, int position, bool cursorAfterTrailingHardcoded)
		{
			IntPtr nativeInput = CharSequence.ToLocalJniHandle (input);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (nativeInput);
				args [1] = new JniArgumentValue (position);
				args [2] = new JniArgumentValue (cursorAfterTrailingHardcoded);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("insertAt.(Ljava/lang/CharSequence;IZ)I", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeInput);
				GC.KeepAlive (input);
			}
		}

		/// <summary>
		/// String form of the deprecated overload. It is obsolete as well, and it wraps and
		/// disposes the text in the same way.
		/// </summary>
		[Obsolete ("deprecated")]
		public int InsertAt (string input, int position, bool cursorAfterTrailingHardcoded)
		{
			Java.Lang.ICharSequence javaInput = input == null ? null : new Java.Lang.String (input);
			int result = InsertAt (javaInput, position, cursorAfterTrailingHardcoded);
			javaInput?.Dispose ();
			return result;
		}

		static Delegate GetInsertFront_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_insertFront_Ljava_lang_CharSequence_ == null)
				cb_insertFront_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_InsertFront_Ljava_lang_CharSequence_));
			return cb_insertFront_Ljava_lang_CharSequence_;
		}

		static int n_InsertFront_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_input)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var input = GetObject<Java.Lang.ICharSequence> (native_input, JniHandleOwnership.DoNotTransfer);
			return self.InsertFront (input);
		}

		/// <summary>
		/// Inserts at the front of the mask and returns Java's int result. The local reference and
		/// keep-alive handling match InsertAt.
		/// </summary>
		[Register ("insertFront", "(Ljava/lang/CharSequence;)I", "GetInsertFront_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe int InsertFront (Java.Lang.ICharSequence input)
		{
			IntPtr nativeInput = CharSequence.ToLocalJniHandle (input);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeInput);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("insertFront.(Ljava/lang/CharSequence;)I", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeInput);
				GC.KeepAlive (input);
			}
		}

		/// <summary>
		/// A null string is passed to Java as null, as in the other string overloads.
		/// </summary>
		public int InsertFront (string input)
		{
			Java.Lang.ICharSequence javaInput = input == null ? null : new Java.Lang.String (input);
			int result = InsertFront (javaInput);
			javaInput?.Dispose ();
			return result;
		}

		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Iterator));
			return cb_iterator;
		}

		/// <summary>
		/// Converts the iterator from the managed override into a local JNI handle for the Java
		/// caller.
		/// </summary>
		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (self.Iterator ());
		}

		/// <summary>
		/// Implements Java.Lang.IIterable by returning Java's own iterator over the mask, wrapped
		/// as Java.Util.IIterator. It is not a managed IEnumerator.
		/// </summary>
		[Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
		public virtual unsafe Java.Util.IIterator Iterator ()
		{
			var reference = _members.InstanceMethods.InvokeVirtualObjectMethod ("iterator.()Ljava/util/Iterator;", this, null);
			return GetObject<Java.Util.IIterator> (reference.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetRemoveBackwards_IIHandler ()
		{
			if (cb_removeBackwards_II == null)
				cb_removeBackwards_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_I (n_RemoveBackwards_II));
			return cb_removeBackwards_II;
		}

		static int n_RemoveBackwards_II (IntPtr jnienv, IntPtr native__this, int position, int count)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.RemoveBackwards (position, count);
		}

		/// <summary>
		/// Sends the position and count to Java's removeBackwards and returns its int. Both values
		/// are passed unchecked.
		/// </summary>
		[Register ("removeBackwards", "(II)I", "GetRemoveBackwards_IIHandler")]
		public virtual unsafe int RemoveBackwards (int position, int count)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [2];
			args [0] = new JniArgumentValue (position);
			args [1] = new JniArgumentValue (count);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("removeBackwards.(II)I", this, args);
		}

		static Delegate GetRemoveBackwardsWithoutHardcoded_IIHandler ()
		{
			if (cb_removeBackwardsWithoutHardcoded_II == null)
				cb_removeBackwardsWithoutHardcoded_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_I (n_RemoveBackwardsWithoutHardcoded_II));
			return cb_removeBackwardsWithoutHardcoded_II;
		}

		static int n_RemoveBackwardsWithoutHardcoded_II (IntPtr jnienv, IntPtr native__this, int position, int count)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.RemoveBackwardsWithoutHardcoded (position, count);
		}

		/// <summary>
		/// Same argument layout as RemoveBackwards, but it calls removeBackwardsWithoutHardcoded.
		/// </summary>
		[Register ("removeBackwardsWithoutHardcoded", "(II)I", "GetRemoveBackwardsWithoutHardcoded_IIHandler")]
		public virtual unsafe int RemoveBackwardsWithoutHardcoded (int position, int count)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [2];
			args [0] = new JniArgumentValue (position);
			args [1] = new JniArgumentValue (count);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("removeBackwardsWithoutHardcoded.(II)I", this, args);
		}

		static Delegate GetToUnformattedStringHandler ()
		{
			if (cb_toUnformattedString == null)
				cb_toUnformattedString = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToUnformattedString));
			return cb_toUnformattedString;
		}

		static IntPtr n_ToUnformattedString (IntPtr jnienv, IntPtr native__this)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed string returned by an override becomes a new Java string, which is handed
			// back as a local reference.
			return JNIEnv.NewString (self.ToUnformattedString ());
		}

		[Register ("toUnformattedString", "()Ljava/lang/String;", "GetToUnformattedStringHandler")]
		public virtual unsafe string ToUnformattedString ()
		{
			var reference = _members.InstanceMethods.InvokeVirtualObjectMethod ("toUnformattedString.()Ljava/lang/String;", this, null);
			// GetString copies the Java string into a managed string and releases the local
			// reference because of TransferLocalRef. A Java null comes back as a null string.
			return JNIEnv.GetString (reference.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_WriteToParcel_Landroid_os_Parcel_I));
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			var self = GetObject<MaskImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dest = GetObject<Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The raw int flags are cast straight to the managed enum. Unknown bits are kept, not
			// rejected.
			var flags = (Android.OS.ParcelableWriteFlags) native_flags;
			self.WriteToParcel (dest, flags);
		}

		/// <summary>
		/// Serializes this mask into dest through Java's writeToParcel, the counterpart of the
		/// Parcel constructor and of Creator.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (Android.OS.Parcel dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				// A null Parcel is passed as a Java null. The flags enum goes back to Java as its
				// underlying int.
				args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : dest.Handle);
				args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
			} finally {
				GC.KeepAlive (dest);
			}
		}
	}
}
