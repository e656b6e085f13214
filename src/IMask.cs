/*
 * Lets .NET code call a Java mask interface, and lets Java call .NET objects that implement it.
 * IMask lists each member together with the Java method name and JNI signature it maps to, and
 * names a handler method on IMaskInvoker. IMaskInvoker wraps a Java object handle. Its constructor
 * checks that the object implements the interface and keeps a global reference to the object's
 * runtime class. Each member then looks up its method ID on that class on first use, packs
 * arguments into JValue slots and calls through JNIEnv. For calls coming from Java, each static
 * Get…Handler method caches a delegate over an n_ method, which finds the managed IMask behind the
 * Java this pointer and calls the matching member.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.OS;
using Android.Views;
using Java.Util;
using Android.Text;
using Java.Lang;
using Java.Interop;

namespace RU.Tinkoff.Decoro {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='Mask']"
	[Register ("ru/tinkoff/decoro/Mask", "", "RU.Tinkoff.Decoro.IMaskInvoker")]
	public partial interface IMask : global::Android.OS.IParcelable, global::Java.Lang.IIterable {
		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='Mask']/method[@name='isForbidInputWhenFilled' and count(parameter)=0]"
		[Register ("isForbidInputWhenFilled", "()Z", "GetIsForbidInputWhenFilledHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")]
		bool ForbidInputWhenFilled { [Register ("isForbidInputWhenFilled", "()Z", "GetIsForbidInputWhenFilledHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")] get; [Register ("setForbidInputWhenFilled", "(Z)V", "GetSetForbidInputWhenFilled_ZHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")] set; }

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='Mask']/method[@name='hasUserInput' and count(parameter)=0]"
		[Register ("hasUserInput", "()Z", "GetHasUserInputHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")]
		bool HasUserInput {
			// Only a getter is registered, so the managed side maps hasUserInput alone and has no
			// setter mapping to call.
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='Mask']/method[@name='isHideHardcodedHead' and count(parameter)=0]"
		[Register ("isHideHardcodedHead", "()Z", "GetIsHideHardcodedHeadHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")]
		bool HideHardcodedHead { [Register ("isHideHardcodedHead", "()Z", "GetIsHideHardcodedHeadHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")] get; [Register ("setHideHardcodedHead", "(Z)V", "GetSetHideHardcodedHead_ZHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")] set; }

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='Mask']/method[@name='getInitialInputPosition' and count(parameter)=0]"
		[Register ("getInitialInputPosition", "()I", "GetGetInitialInputPositionHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")]
		int InitialInputPosition {
			// Read-only: maps to getInitialInputPosition, whose descriptor "()I" returns a JNI int
			// passed through unchanged.
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='Mask']/method[@name='getPlaceholder' and count(parameter)=0]"
		[Register ("getPlaceholder", "()Ljava/lang/Character;", "GetGetPlaceholderHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")]
		Java.Lang.Character? Placeholder { [Register ("getPlaceholder", "()Ljava/lang/Character;", "GetGetPlaceholderHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")] get; [Register ("setPlaceholder", "(Ljava/lang/Character;)V", "GetSetPlaceholder_Ljava_lang_Character_Handler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")] set; }

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='Mask']/method[@name='isShowingEmptySlots' and count(parameter)=0]"
		[Register ("isShowingEmptySlots", "()Z", "GetIsShowingEmptySlotsHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")]
		bool ShowingEmptySlots { [Register ("isShowingEmptySlots", "()Z", "GetIsShowingEmptySlotsHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")] get; [Register ("setShowingEmptySlots", "(Z)V", "GetSetShowingEmptySlots_ZHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")] set; }

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='Mask']/method[@name='getSize' and count(parameter)=0]"
		[Register ("getSize", "()I", "GetGetSizeHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")]
		int Size {
			// Read-only: maps to getSize with descriptor "()I", so the value is whatever int the
			// Java object reports.
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='Mask']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")]
		void Clear ();

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='Mask']/method[@name='filled' and count(parameter)=0]"
		[Register ("filled", "()Z", "GetFilledHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")]
		bool Filled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='Mask']/method[@name='findCursorPositionInUnformattedString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("findCursorPositionInUnformattedString", "(I)I", "GetFindCursorPositionInUnformattedString_IHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")]
		int FindCursorPositionInUnformattedString (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='Mask']/method[@name='insertAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.CharSequence']]"
		[Register ("insertAt", "(ILjava/lang/CharSequence;)I", "GetInsertAt_ILjava_lang_CharSequence_Handler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")]
		int InsertAt (int p0, Java.Lang.ICharSequence? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='Mask']/method[@name='insertAt' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='boolean']]"
		[Register ("insertAt", "(ILjava/lang/CharSequence;Z)I", "GetInsertAt_ILjava_lang_CharSequence_ZHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")]
		int InsertAt (int p0, Java.Lang.ICharSequence? p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='Mask']/method[@name='insertFront' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
		[Register ("insertFront", "(Ljava/lang/CharSequence;)I", "GetInsertFront_Ljava_lang_CharSequence_Handler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")]
		int InsertFront (Java.Lang.ICharSequence? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='Mask']/method[@name='removeBackwards' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("removeBackwards", "(II)I", "GetRemoveBackwards_IIHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")]
		int RemoveBackwards (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='Mask']/method[@name='removeBackwardsWithoutHardcoded' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("removeBackwardsWithoutHardcoded", "(II)I", "GetRemoveBackwardsWithoutHardcoded_IIHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")]
		int RemoveBackwardsWithoutHardcoded (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='Mask']/method[@name='toUnformattedString' and count(parameter)=0]"
		[Register ("toUnformattedString", "()Ljava/lang/String;", "GetToUnformattedStringHandler:RU.Tinkoff.Decoro.IMaskInvoker, Tinkoff.Decoro")]
		string ToUnformattedString ();
	}

	/// <summary>
	/// DoNotGenerateAcw=true stops a Java callable wrapper class from being generated for this
	/// type, so it binds to the existing Java interface name instead of defining a new Java class.
	/// </summary>
	[global::Android.Runtime.Register ("ru/tinkoff/decoro/Mask", DoNotGenerateAcw=true)]
	internal class IMaskInvoker : global::Java.Lang.Object, IMask {

		/// <summary>
		/// Shared by all invokers. It ties the interface's JNI name to this managed type and
		/// supplies both JniPeerType, whose handle is the interface class, and ManagedPeerType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/tinkoff/decoro/Mask", typeof (IMaskInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of any implementing class. In this file only
		/// Validate reads it, for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			// Reads through _members on every access rather than caching the handle in a field.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from debugger views and from editor completion because it exists for JNI
		/// plumbing, not for callers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static instance, so every invoker reports the same peer members.
			get { return _members; }
		}

		/// <summary>
		/// Hidden for the same reason as JniPeerMembers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the object's runtime class captured in the constructor, not the interface
			// class. It becomes IntPtr.Zero once Dispose has run.
			get { return class_ref; }
		}

		/// <summary>
		/// Hidden for the same reason as JniPeerMembers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns the managed type registered with _members when the static field was built.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. Every GetMethodID
		/// lookup below resolves against it, so lookups find the implementing class's methods. It
		/// holds IntPtr.Zero before construction and after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed IMask for a raw handle. transfer says whether ownership of that JNI
		/// reference passes to the returned wrapper or stays with the caller.
		/// </summary>
		public static IMask GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMask> (handle, transfer);
		}

		/// <summary>
		/// Static so it can run inside the base constructor call, before the instance exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// If the handle's object does not implement the interface, construction fails here,
			// before the base constructor stores the handle. The InvalidCastException message
			// names the object's actual Java class, for example java.lang.String.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ru.tinkoff.decoro.Mask"));
			// Returns the handle unchanged so the call can sit inline as the base constructor
			// argument.
			return handle;
		}

		/// <summary>
		/// Releases the class reference owned by this invoker before the base class releases the
		/// wrapped object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Guard against deleting a zero reference when Dispose runs a second time.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field ensures a repeated Dispose skips the delete instead of freeing the
			// same global reference twice.
			this.class_ref = IntPtr.Zero;
			// The base class releases the wrapped object reference. class_ref is separate, and
			// only this override knows to free it.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, so a wrong-typed handle throws before any reference is taken.
		/// </summary>
		public IMaskInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Gives a local reference to the object's concrete class, which can differ from the
			// interface class held in java_class_ref.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference so it stays valid after the current native frame ends
			// and can be reused by every later method-ID lookup on this invoker.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is redundant once the global one exists. Deleting it keeps the
			// local reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache shared by all instances. It stays null until the runtime first asks for
		/// this handler.
		/// </summary>
		static Delegate cb_isForbidInputWhenFilled;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third string in the getter's Register attribute on IMask. It supplies the
		/// delegate that serves Java calls to isForbidInputWhenFilled on a managed implementation.
		/// </summary>
		static Delegate GetIsForbidInputWhenFilledHandler ()
		{
			// Built once, then reused, so every later registration receives the same delegate
			// instance.
			if (cb_isForbidInputWhenFilled == null)
				cb_isForbidInputWhenFilled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsForbidInputWhenFilled);
			return cb_isForbidInputWhenFilled;
		}

		/// <summary>
		/// The entry point Java reaches. native__this is the Java object, and jnienv is the calling
		/// thread's JNI environment.
		/// </summary>
		static bool n_IsForbidInputWhenFilled (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns native__this. The ! asserts that a
			// managed peer exists for it.
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ForbidInputWhenFilled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setter's delegate, kept separate from the getter's because the two have
		/// different native signatures.
		/// </summary>
		static Delegate cb_setForbidInputWhenFilled_Z;
#pragma warning disable 0169
		static Delegate GetSetForbidInputWhenFilled_ZHandler ()
		{
			if (cb_setForbidInputWhenFilled_Z == null)
				cb_setForbidInputWhenFilled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetForbidInputWhenFilled_Z);
			return cb_setForbidInputWhenFilled_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to bool and is assigned straight to the
		/// managed property.
		/// </summary>
		static void n_SetForbidInputWhenFilled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ForbidInputWhenFilled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID, IntPtr.Zero until the first get. It is cached per invoker
		/// because it is resolved against this object's own class_ref.
		/// </summary>
		IntPtr id_isForbidInputWhenFilled;
		/// <summary>
		/// Setter ID, looked up separately on first set.
		/// </summary>
		IntPtr id_setForbidInputWhenFilled_Z;
		public unsafe bool ForbidInputWhenFilled {
			get {
				// A zero ID means the lookup has not run yet. The first call fills it, and later
				// calls reuse it without another GetMethodID.
				if (id_isForbidInputWhenFilled == IntPtr.Zero)
					id_isForbidInputWhenFilled = JNIEnv.GetMethodID (class_ref, "isForbidInputWhenFilled", "()Z");
				// Calls the Java method on the wrapped object and returns its boolean result
				// directly.
				return JNIEnv.CallBooleanMethod (Handle, id_isForbidInputWhenFilled);
			}
			set {
				if (id_setForbidInputWhenFilled_Z == IntPtr.Zero)
					id_setForbidInputWhenFilled_Z = JNIEnv.GetMethodID (class_ref, "setForbidInputWhenFilled", "(Z)V");
				// One stack-allocated slot for the single boolean argument. It is freed when the
				// setter returns, so nothing needs releasing.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The slot order must match the descriptor "(Z)V": one boolean and no return
				// value.
				JNIEnv.CallVoidMethod  (Handle, id_setForbidInputWhenFilled_Z, __args);
			}
		}

		/// <summary>
		/// Handler cache for hasUserInput. It has no setter counterpart because the interface
		/// declares only a getter.
		/// </summary>
		static Delegate cb_hasUserInput;
#pragma warning disable 0169
		static Delegate GetHasUserInputHandler ()
		{
			if (cb_hasUserInput == null)
				cb_hasUserInput = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasUserInput);
			return cb_hasUserInput;
		}

		static bool n_HasUserInput (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasUserInput;
		}
#pragma warning restore 0169

		IntPtr id_hasUserInput;
		/// <summary>
		/// Same lazy lookup and call pattern as ForbidInputWhenFilled, with no setter.
		/// </summary>
		public unsafe bool HasUserInput {
			get {
				if (id_hasUserInput == IntPtr.Zero)
					id_hasUserInput = JNIEnv.GetMethodID (class_ref, "hasUserInput", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_hasUserInput);
			}
		}

		static Delegate cb_isHideHardcodedHead;
#pragma warning disable 0169
		static Delegate GetIsHideHardcodedHeadHandler ()
		{
			if (cb_isHideHardcodedHead == null)
				cb_isHideHardcodedHead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHideHardcodedHead);
			return cb_isHideHardcodedHead;
		}

		static bool n_IsHideHardcodedHead (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HideHardcodedHead;
		}
#pragma warning restore 0169

		static Delegate cb_setHideHardcodedHead_Z;
#pragma warning disable 0169
		static Delegate GetSetHideHardcodedHead_ZHandler ()
		{
			if (cb_setHideHardcodedHead_Z == null)
				cb_setHideHardcodedHead_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetHideHardcodedHead_Z);
			return cb_setHideHardcodedHead_Z;
		}

		static void n_SetHideHardcodedHead_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideHardcodedHead = p0;
		}
#pragma warning restore 0169

		IntPtr id_isHideHardcodedHead;
		IntPtr id_setHideHardcodedHead_Z;
		/// <summary>
		/// Getter and setter each cache their own method ID, for isHideHardcodedHead and
		/// setHideHardcodedHead respectively.
		/// </summary>
		public unsafe bool HideHardcodedHead {
			get {
				if (id_isHideHardcodedHead == IntPtr.Zero)
					id_isHideHardcodedHead = JNIEnv.GetMethodID (class_ref, "isHideHardcodedHead", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isHideHardcodedHead);
			}
			set {
				if (id_setHideHardcodedHead_Z == IntPtr.Zero)
					id_setHideHardcodedHead_Z = JNIEnv.GetMethodID (class_ref, "setHideHardcodedHead", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Passes the boolean in one JValue slot, matching "(Z)V".
				JNIEnv.CallVoidMethod  (Handle, id_setHideHardcodedHead_Z, __args);
			}
		}

		static Delegate cb_getInitialInputPosition;
#pragma warning disable 0169
		static Delegate GetGetInitialInputPositionHandler ()
		{
			if (cb_getInitialInputPosition == null)
				cb_getInitialInputPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetInitialInputPosition);
			return cb_getInitialInputPosition;
		}

		/// <summary>
		/// Returns the managed property value as a JNI int with no conversion.
		/// </summary>
		static int n_GetInitialInputPosition (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.InitialInputPosition;
		}
#pragma warning restore 0169

		IntPtr id_getInitialInputPosition;
		public unsafe int InitialInputPosition {
			get {
				if (id_getInitialInputPosition == IntPtr.Zero)
					id_getInitialInputPosition = JNIEnv.GetMethodID (class_ref, "getInitialInputPosition", "()I");
				// CallIntMethod returns the Java int unchanged to the caller.
				return JNIEnv.CallIntMethod (Handle, id_getInitialInputPosition);
			}
		}

		static Delegate cb_getPlaceholder;
#pragma warning disable 0169
		static Delegate GetGetPlaceholderHandler ()
		{
			if (cb_getPlaceholder == null)
				cb_getPlaceholder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlaceholder);
			return cb_getPlaceholder;
		}

		/// <summary>
		/// Converts the managed Character into a local JNI handle that Java receives as the
		/// method's return value.
		/// </summary>
		static IntPtr n_GetPlaceholder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Placeholder);
		}
#pragma warning restore 0169

		static Delegate cb_setPlaceholder_Ljava_lang_Character_;
#pragma warning disable 0169
		static Delegate GetSetPlaceholder_Ljava_lang_Character_Handler ()
		{
			if (cb_setPlaceholder_Ljava_lang_Character_ == null)
				cb_setPlaceholder_Ljava_lang_Character_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPlaceholder_Ljava_lang_Character_);
			return cb_setPlaceholder_Ljava_lang_Character_;
		}

		/// <summary>
		/// native_p0 is the Java Character argument. It is looked up with DoNotTransfer because
		/// Java keeps ownership of it.
		/// </summary>
		static void n_SetPlaceholder_Ljava_lang_Character_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.Character> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Placeholder = p0;
		}
#pragma warning restore 0169

		IntPtr id_getPlaceholder;
		IntPtr id_setPlaceholder_Ljava_lang_Character_;
		/// <summary>
		/// Nullable, so callers must handle a missing placeholder.
		/// </summary>
		public unsafe Java.Lang.Character? Placeholder {
			get {
				if (id_getPlaceholder == IntPtr.Zero)
					id_getPlaceholder = JNIEnv.GetMethodID (class_ref, "getPlaceholder", "()Ljava/lang/Character;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// wrapper, so it is not leaked. Unlike Iterator, there is no !, matching the
				// nullable type.
				return global::Java.Lang.Object.GetObject<Java.Lang.Character> (JNIEnv.CallObjectMethod (Handle, id_getPlaceholder), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setPlaceholder_Ljava_lang_Character_ == IntPtr.Zero)
					id_setPlaceholder_Ljava_lang_Character_ = JNIEnv.GetMethodID (class_ref, "setPlaceholder", "(Ljava/lang/Character;)V");
				JValue* __args = stackalloc JValue [1];
				// A null value becomes IntPtr.Zero, which Java receives as null. Otherwise the
				// object's existing handle is passed as is. No new reference is created here, so
				// nothing is deleted after the call, unlike InsertAt.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_setPlaceholder_Ljava_lang_Character_, __args);
			}
		}

		static Delegate cb_isShowingEmptySlots;
#pragma warning disable 0169
		static Delegate GetIsShowingEmptySlotsHandler ()
		{
			if (cb_isShowingEmptySlots == null)
				cb_isShowingEmptySlots = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowingEmptySlots);
			return cb_isShowingEmptySlots;
		}

		static bool n_IsShowingEmptySlots (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowingEmptySlots;
		}
#pragma warning restore 0169

		static Delegate cb_setShowingEmptySlots_Z;
#pragma warning disable 0169
		static Delegate GetSetShowingEmptySlots_ZHandler ()
		{
			if (cb_setShowingEmptySlots_Z == null)
				cb_setShowingEmptySlots_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShowingEmptySlots_Z);
			return cb_setShowingEmptySlots_Z;
		}

		static void n_SetShowingEmptySlots_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowingEmptySlots = p0;
		}
#pragma warning restore 0169

		IntPtr id_isShowingEmptySlots;
		IntPtr id_setShowingEmptySlots_Z;
		/// <summary>
		/// Same lazy-ID boolean get/set pattern as ForbidInputWhenFilled, for isShowingEmptySlots
		/// and setShowingEmptySlots.
		/// </summary>
		public unsafe bool ShowingEmptySlots {
			get {
				if (id_isShowingEmptySlots == IntPtr.Zero)
					id_isShowingEmptySlots = JNIEnv.GetMethodID (class_ref, "isShowingEmptySlots", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isShowingEmptySlots);
			}
			set {
				if (id_setShowingEmptySlots_Z == IntPtr.Zero)
					id_setShowingEmptySlots_Z = JNIEnv.GetMethodID (class_ref, "setShowingEmptySlots", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setShowingEmptySlots_Z, __args);
			}
		}

		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSize);
			return cb_getSize;
		}

		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Size;
		}
#pragma warning restore 0169

		IntPtr id_getSize;
		/// <summary>
		/// Each read makes a fresh JNI call, so the value reflects the Java object's current state
		/// rather than a cached copy.
		/// </summary>
		public unsafe int Size {
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSize);
			}
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// No arguments and no result. It forwards the call from Java to the managed Clear.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}
#pragma warning restore 0169

		IntPtr id_clear;
		/// <summary>
		/// Takes no arguments, so it uses the CallVoidMethod overload without a JValue array.
		/// </summary>
		public unsafe void Clear ()
		{
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clear);
		}

		static Delegate cb_filled;
#pragma warning disable 0169
		static Delegate GetFilledHandler ()
		{
			if (cb_filled == null)
				cb_filled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Filled);
			return cb_filled;
		}

		/// <summary>
		/// Returns the managed Filled() result to Java as a JNI boolean.
		/// </summary>
		static bool n_Filled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Filled ();
		}
#pragma warning restore 0169

		IntPtr id_filled;
		/// <summary>
		/// A method rather than a property because the Java name "filled" has no is/get prefix.
		/// </summary>
		public unsafe bool Filled ()
		{
			if (id_filled == IntPtr.Zero)
				id_filled = JNIEnv.GetMethodID (class_ref, "filled", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_filled);
		}

		static Delegate cb_findCursorPositionInUnformattedString_I;
#pragma warning disable 0169
		static Delegate GetFindCursorPositionInUnformattedString_IHandler ()
		{
			if (cb_findCursorPositionInUnformattedString_I == null)
				cb_findCursorPositionInUnformattedString_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_FindCursorPositionInUnformattedString_I);
			return cb_findCursorPositionInUnformattedString_I;
		}

		/// <summary>
		/// The int argument arrives unchanged from Java and is passed straight to the managed
		/// method.
		/// </summary>
		static int n_FindCursorPositionInUnformattedString_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FindCursorPositionInUnformattedString (p0);
		}
#pragma warning restore 0169

		IntPtr id_findCursorPositionInUnformattedString_I;
		/// <summary>
		/// For example, FindCursorPositionInUnformattedString(5) stores 5 in the single slot, calls
		/// the Java method with "(I)I", and returns whatever int it computes.
		/// </summary>
		public unsafe int FindCursorPositionInUnformattedString (int p0)
		{
			if (id_findCursorPositionInUnformattedString_I == IntPtr.Zero)
				id_findCursorPositionInUnformattedString_I = JNIEnv.GetMethodID (class_ref, "findCursorPositionInUnformattedString", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_findCursorPositionInUnformattedString_I, __args);
		}

		static Delegate cb_insertAt_ILjava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetInsertAt_ILjava_lang_CharSequence_Handler ()
		{
			if (cb_insertAt_ILjava_lang_CharSequence_ == null)
				cb_insertAt_ILjava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_I) n_InsertAt_ILjava_lang_CharSequence_);
			return cb_insertAt_ILjava_lang_CharSequence_;
		}

		/// <summary>
		/// native_p1 is resolved to an ICharSequence with DoNotTransfer. The caller keeps its
		/// reference, so this method deletes nothing.
		/// </summary>
		static int n_InsertAt_ILjava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return __this.InsertAt (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_insertAt_ILjava_lang_CharSequence_;
		/// <summary>
		/// Binds the two-argument Java insertAt. The three-argument overload has a different
		/// descriptor and its own cached ID, because the name alone would not pick the overload.
		/// </summary>
		public unsafe int InsertAt (int p0, Java.Lang.ICharSequence? p1)
		{
			if (id_insertAt_ILjava_lang_CharSequence_ == IntPtr.Zero)
				id_insertAt_ILjava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "insertAt", "(ILjava/lang/CharSequence;)I");
			// Creates a local reference for the sequence argument, which may be a new Java object
			// made from the managed value. This method owns it and must release it.
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// Slot order matches "(ILjava/lang/CharSequence;)I": position first, then the sequence
			// handle.
			__args [1] = new JValue (native_p1);
			int __ret = JNIEnv.CallIntMethod (Handle, id_insertAt_ILjava_lang_CharSequence_, __args);
			// Deleted only after the Java call, which reads the sequence during the call. The
			// result is already saved in __ret.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate cb_insertAt_ILjava_lang_CharSequence_Z;
#pragma warning disable 0169
		static Delegate GetInsertAt_ILjava_lang_CharSequence_ZHandler ()
		{
			if (cb_insertAt_ILjava_lang_CharSequence_Z == null)
				cb_insertAt_ILjava_lang_CharSequence_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_I) n_InsertAt_ILjava_lang_CharSequence_Z);
			return cb_insertAt_ILjava_lang_CharSequence_Z;
		}

		/// <summary>
		/// The extra bool argument arrives as a JNI boolean and is forwarded as the third managed
		/// argument.
		/// </summary>
		static int n_InsertAt_ILjava_lang_CharSequence_Z (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return __this.InsertAt (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_insertAt_ILjava_lang_CharSequence_Z;
		/// <summary>
		/// For example, InsertAt(3, text, true) fills slot 0 with 3, slot 1 with a fresh local
		/// handle for text, and slot 2 with true, then releases the handle after the call.
		/// </summary>
		public unsafe int InsertAt (int p0, Java.Lang.ICharSequence? p1, bool p2)
		{
			if (id_insertAt_ILjava_lang_CharSequence_Z == IntPtr.Zero)
				id_insertAt_ILjava_lang_CharSequence_Z = JNIEnv.GetMethodID (class_ref, "insertAt", "(ILjava/lang/CharSequence;Z)I");
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			// The Java int result is captured before the local reference is deleted and is
			// returned unchanged.
			int __ret = JNIEnv.CallIntMethod (Handle, id_insertAt_ILjava_lang_CharSequence_Z, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate cb_insertFront_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetInsertFront_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_insertFront_Ljava_lang_CharSequence_ == null)
				cb_insertFront_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_InsertFront_Ljava_lang_CharSequence_);
			return cb_insertFront_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Forwards a Java insertFront call. The sequence is resolved with DoNotTransfer, so Java
		/// keeps ownership.
		/// </summary>
		static int n_InsertFront_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.InsertFront (p0);
		}
#pragma warning restore 0169

		IntPtr id_insertFront_Ljava_lang_CharSequence_;
		/// <summary>
		/// Same ownership rule as InsertAt: the local handle made for p0 is created and deleted
		/// within this call.
		/// </summary>
		public unsafe int InsertFront (Java.Lang.ICharSequence? p0)
		{
			if (id_insertFront_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_insertFront_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "insertFront", "(Ljava/lang/CharSequence;)I");
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			int __ret = JNIEnv.CallIntMethod (Handle, id_insertFront_Ljava_lang_CharSequence_, __args);
			// Releases the local reference made above, after Java has finished with it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_removeBackwards_II;
#pragma warning disable 0169
		static Delegate GetRemoveBackwards_IIHandler ()
		{
			if (cb_removeBackwards_II == null)
				cb_removeBackwards_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_RemoveBackwards_II);
			return cb_removeBackwards_II;
		}

		static int n_RemoveBackwards_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RemoveBackwards (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_removeBackwards_II;
		/// <summary>
		/// Two int slots in the order p0 then p1, matching "(II)I". The returned int is passed back
		/// unchanged.
		/// </summary>
		public unsafe int RemoveBackwards (int p0, int p1)
		{
			if (id_removeBackwards_II == IntPtr.Zero)
				id_removeBackwards_II = JNIEnv.GetMethodID (class_ref, "removeBackwards", "(II)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallIntMethod (Handle, id_removeBackwards_II, __args);
		}

		static Delegate cb_removeBackwardsWithoutHardcoded_II;
#pragma warning disable 0169
		static Delegate GetRemoveBackwardsWithoutHardcoded_IIHandler ()
		{
			if (cb_removeBackwardsWithoutHardcoded_II == null)
				cb_removeBackwardsWithoutHardcoded_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_RemoveBackwardsWithoutHardcoded_II);
			return cb_removeBackwardsWithoutHardcoded_II;
		}

		static int n_RemoveBackwardsWithoutHardcoded_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RemoveBackwardsWithoutHardcoded (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_removeBackwardsWithoutHardcoded_II;
		/// <summary>
		/// Same argument shape as RemoveBackwards but bound to a different Java method, with its
		/// own cached ID.
		/// </summary>
		public unsafe int RemoveBackwardsWithoutHardcoded (int p0, int p1)
		{
			if (id_removeBackwardsWithoutHardcoded_II == IntPtr.Zero)
				id_removeBackwardsWithoutHardcoded_II = JNIEnv.GetMethodID (class_ref, "removeBackwardsWithoutHardcoded", "(II)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallIntMethod (Handle, id_removeBackwardsWithoutHardcoded_II, __args);
		}

		static Delegate cb_toUnformattedString;
#pragma warning disable 0169
		static Delegate GetToUnformattedStringHandler ()
		{
			if (cb_toUnformattedString == null)
				cb_toUnformattedString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToUnformattedString);
			return cb_toUnformattedString;
		}

		/// <summary>
		/// Wraps the managed string in a new Java string and returns it to the caller as a local
		/// reference.
		/// </summary>
		static IntPtr n_ToUnformattedString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToUnformattedString ());
		}
#pragma warning restore 0169

		IntPtr id_toUnformattedString;
		/// <summary>
		/// Converts the Java string result into a .NET string.
		/// </summary>
		public unsafe string ToUnformattedString ()
		{
			if (id_toUnformattedString == IntPtr.Zero)
				id_toUnformattedString = JNIEnv.GetMethodID (class_ref, "toUnformattedString", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString release the local reference after copying the
			// characters. The ! asserts that the result is non-null.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toUnformattedString), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Not declared on IMask itself. It comes from IParcelable, which IMask extends, so the
		/// invoker must bind it too.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		IntPtr id_describeContents;
		/// <summary>
		/// Forwards describeContents with descriptor "()I" and returns the Java int unchanged.
		/// </summary>
		public unsafe int DescribeContents ()
		{
			if (id_describeContents == IntPtr.Zero)
				id_describeContents = JNIEnv.GetMethodID (class_ref, "describeContents", "()I");
			return JNIEnv.CallIntMethod (Handle, id_describeContents);
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Resolves the Java Parcel argument with DoNotTransfer, then converts the raw flags before
		/// calling the managed WriteToParcel.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dest = global::Java.Lang.Object.GetObject<Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer)!;
			// A plain cast with no range check: an int of 1 becomes
			// ParcelableWriteFlags.ReturnValue, and any other bits are kept as they are.
			var flags = (Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		IntPtr id_writeToParcel_Landroid_os_Parcel_I;
		/// <summary>
		/// Required by IParcelable. It forwards to the Java writeToParcel with descriptor
		/// "(Landroid/os/Parcel;I)V".
		/// </summary>
		public unsafe void WriteToParcel (Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] Android.OS.ParcelableWriteFlags flags)
		{
			if (id_writeToParcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
			JValue* __args = stackalloc JValue [2];
			// A null dest becomes IntPtr.Zero, so Java receives null. Otherwise the parcel's
			// existing handle is passed without a new reference.
			__args [0] = new JValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
			// The enum travels as its int value, so ParcelableWriteFlags.None is sent as 0.
			__args [1] = new JValue ((int) flags);
			JNIEnv.CallVoidMethod  (Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
		}

		/// <summary>
		/// Iterator comes from IIterable, which IMask extends, so it is bound here alongside the
		/// Parcelable members.
		/// </summary>
		static Delegate cb_iterator;
#pragma warning disable 0169
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Iterator);
			return cb_iterator;
		}

		/// <summary>
		/// Hands the managed iterator back to Java as a new local handle.
		/// </summary>
		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<RU.Tinkoff.Decoro.IMask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Iterator ());
		}
#pragma warning restore 0169

		IntPtr id_iterator;
		/// <summary>
		/// Returns a wrapper over the Java iterator, so enumeration runs against the Java object's
		/// data.
		/// </summary>
		public unsafe Java.Util.IIterator Iterator ()
		{
			if (id_iterator == IntPtr.Zero)
				id_iterator = JNIEnv.GetMethodID (class_ref, "iterator", "()Ljava/util/Iterator;");
			// TransferLocalRef passes ownership of the returned iterator reference to the wrapper.
			// The ! asserts that Java returned an iterator.
			return global::Java.Lang.Object.GetObject<Java.Util.IIterator> (JNIEnv.CallObjectMethod (Handle, id_iterator), JniHandleOwnership.TransferLocalRef)!;
		}

	}

}
