/*
 * Lets C# code use a Java mask-descriptor object through JNI, and lets Java code call back into C#
 * overrides. For each public member, the code looks up the Java member by its name and signature
 * string in the shared static _members table, turns the arguments into JNI values, invokes Java,
 * and wraps the returned reference as a managed object. Calls from Java go the other way. Each
 * registered member names a static Get...Handler method, which lazily builds and caches a delegate
 * over a static n_ callback; that callback finds the managed peer and runs the overridable C#
 * member. Strings and arrays become temporary Java local references that finally blocks release.
 * Slot arrays are copied back after each call so that edits made by either side show up in the
 * caller's array.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace RU.Tinkoff.Decoro {
	/// <summary>
	/// Binds this managed type to the Java class name given here. DoNotGenerateAcw tells the build
	/// not to create a Java wrapper class for this type itself, because the Java class already
	/// exists.
	/// </summary>
	[global::Android.Runtime.Register ("ru/tinkoff/decoro/MaskDescriptor", DoNotGenerateAcw=true)]
	public class MaskDescriptor : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Java.IO.ISerializable {
		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether the new wrapper takes over the passed reference or only
		/// borrows it; both values go unchanged to the base class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification="Required to preserve API")]
		protected MaskDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/constructor[@name='MaskDescriptor' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MaskDescriptor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, for example
			// when the runtime is activating the managed peer of an object that Java created.
			// Allocating a second Java object here would leave one of the two without a peer, so
			// the constructor returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The JNI descriptor "()V" selects the Java constructor that takes no parameters and
			// returns nothing.
			const string __id = "()V";
			try {
				// Passing the runtime type instead of typeof(MaskDescriptor) means a managed
				// subclass gets its own Java peer class instantiated. That is what lets Java reach
				// the subclass's overrides through the registered callbacks.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef hands the new local reference over to this wrapper. It is set
				// before FinishCreateInstance runs the Java constructor, so the object under
				// construction already has its managed peer attached.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor chosen by __id on the object allocated above; null
				// stands for an empty argument list.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/constructor[@name='MaskDescriptor' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe MaskDescriptor (global::Android.OS.Parcel? in_) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as in the parameterless constructor: an instance already bound to
			// a Java object must not get a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// This descriptor picks the Java constructor that takes a single android.os.Parcel.
			const string __id = "(Landroid/os/Parcel;)V";
			try {
				// Room for one JNI argument on the stack, so no heap allocation is made; the
				// buffer disappears when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed as a zero handle, which Java sees as null. Otherwise the
				// Parcel wrapper's existing handle is passed as it is.
				__args [0] = new JniArgumentValue ((in_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) in_).Handle);
				// The runtime type is passed here too, so a subclass's Java peer class is the one
				// that gets allocated.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes ownership of the local reference before the Java constructor
				// runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The same argument buffer goes to the Java constructor, which reads the Parcel
				// handle from it.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the JNI call has finished, so the
				// collector cannot reclaim it and release its handle while Java is still reading
				// from that handle.
				global::System.GC.KeepAlive (in_);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/constructor[@name='MaskDescriptor' and count(parameter)=1 and parameter[1][@type='ru.tinkoff.decoro.MaskDescriptor']]"
		[global::Android.Runtime.Register (".ctor", "(Lru/tinkoff/decoro/MaskDescriptor;)V", "")]
		public unsafe MaskDescriptor (global::RU.Tinkoff.Decoro.MaskDescriptor? copy) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Once a Java object is bound, this constructor also returns without creating another.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// This descriptor selects the Java constructor that takes another MaskDescriptor as
			// its only parameter.
			const string __id = "(Lru/tinkoff/decoro/MaskDescriptor;)V";
			try {
				// Holds the single argument for the constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null copy source is sent as a zero handle, which is Java null; what the Java
				// constructor then does with it is up to Java.
				__args [0] = new JniArgumentValue ((copy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) copy).Handle);
				// Allocates the Java object for the actual managed type, so subclasses of this
				// wrapper are instantiated correctly.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// This instance adopts the new local reference as its handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the source descriptor's handle as its argument.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the source wrapper alive until the call returns, so its handle stays valid
				// for the whole Java constructor.
				global::System.GC.KeepAlive (copy);
			}
		}

		//
		// Gets called when the value of the property needs to be retrieved.
		//
		[global::System.Obsolete]
		static global::System.Delegate? GetGetEmptySlotPlaceholderHandler ()
		{
			// The first request builds the delegate and later requests reuse it. Keeping it in a
			// static field stops the collector from reclaiming a delegate whose native entry point
			// Java still holds. _JniMarshal_PP_L describes the shape: the JNI environment and the
			// receiver come in, and one object reference goes out.
			if (cb_getEmptySlotPlaceholder == null)
				cb_getEmptySlotPlaceholder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEmptySlotPlaceholder);
			// This is the method named in the Register attribute on the EmptySlotPlaceholder
			// getter; the runtime calls it to obtain the callback for getEmptySlotPlaceholder.
			return cb_getEmptySlotPlaceholder;
		}

		/// <summary>
		/// Marked obsolete like the property it forwards to, so the obsolete warning stays
		/// consistent between the two.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_GetEmptySlotPlaceholder (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the existing managed peer for the Java receiver. DoNotTransfer leaves the
			// reference with the JNI call frame. Because the getter is virtual, a subclass
			// override runs.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a fresh local reference to the returned Character, and
			// Java's caller becomes responsible for that reference.
			return JNIEnv.ToLocalJniHandle (__this.EmptySlotPlaceholder);
		}

		//
		// Gets called when the value of the property needs to be retrieved.
		//
		[global::System.Obsolete ("deprecated")]
		public unsafe virtual global::Java.Lang.Character? EmptySlotPlaceholder {
			// Maps the getter to the Java method getEmptySlotPlaceholder, which returns
			// java.lang.Character, and names the handler method that provides the callback when a
			// subclass overrides the getter.
			[global::Android.Runtime.Register ("getEmptySlotPlaceholder", "()Ljava/lang/Character;", "GetGetEmptySlotPlaceholderHandler")]
			get {
				// The id string has the form "name.descriptor". _members uses it as the key to
				// look up the Java method ID and cache it.
				const string __id = "getEmptySlotPlaceholder.()Ljava/lang/Character;";
				try {
					// Calls the Java getter on this object with no arguments. The result is a
					// local reference, or zero when Java returns null.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference as a boxed Java Character, not a C# char, and
					// takes ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Stays null until Java first asks for this callback, then holds the delegate for the rest
		/// of the process.
		/// </summary>
		static Delegate? cb_getEmptySlotPlaceholder;
		//
		// Gets called when the value of the property needs to be retrieved.
		//
		static Delegate GetGetInitialValueHandler ()
		{
			// Lazily creates the delegate for the getInitialValue callback, using the same caching
			// scheme as the other handlers.
			if (cb_getInitialValue == null)
				cb_getInitialValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInitialValue);
			// Returns the cached delegate so that repeated registration requests share one
			// instance.
			return cb_getInitialValue;
		}

		/// <summary>
		/// Called by Java when getInitialValue is invoked on an object whose managed type overrides
		/// InitialValue.
		/// </summary>
		static IntPtr n_GetInitialValue (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed object behind the Java receiver without taking over the
			// caller's reference.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the C# string into a new Java string and hands its local reference
			// back to Java as the return value.
			return JNIEnv.NewString (__this.InitialValue);
		}

		//
		// Gets called when the value of the property needs to be retrieved.
		//
		public unsafe virtual string InitialValue {
			// Maps the getter to the Java method getInitialValue, which returns a
			// java.lang.String.
			[global::Android.Runtime.Register ("getInitialValue", "()Ljava/lang/String;", "GetGetInitialValueHandler")]
			get {
				// Lookup key for the method ID of getInitialValue.
				const string __id = "getInitialValue.()Ljava/lang/String;";
				try {
					// Calls Java and receives a local reference to the returned string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java characters into a C# string. TransferLocalRef then
					// releases the Java local reference, so nothing is left in the local reference
					// table.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the isForbidInputWhenFilled callback delegate.
		/// </summary>
		static Delegate? cb_getInitialValue;
		//
		// Gets called when the value of the property needs to be retrieved.
		//
		static Delegate GetIsForbidInputWhenFilledHandler ()
		{
			// _JniMarshal_PP_Z describes a callback that takes the environment and the receiver
			// and returns a JNI boolean.
			if (cb_isForbidInputWhenFilled == null)
				cb_isForbidInputWhenFilled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsForbidInputWhenFilled);
			// The same delegate instance is returned on every later call.
			return cb_isForbidInputWhenFilled;
		}

		/// <summary>
		/// Entry point Java uses for isForbidInputWhenFilled when a managed override exists. A
		/// primitive result needs no reference handling.
		/// </summary>
		static bool n_IsForbidInputWhenFilled (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer for the Java receiver and borrows the reference.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so an override's value is the one that reaches Java.
			return __this.IsForbidInputWhenFilled;
		}

		//
		// Gets called when the value of the property needs to be retrieved.
		//
		public unsafe virtual bool IsForbidInputWhenFilled {
			// Maps the getter to the Java method isForbidInputWhenFilled, descriptor "()Z", which
			// returns a boolean.
			[global::Android.Runtime.Register ("isForbidInputWhenFilled", "()Z", "GetIsForbidInputWhenFilledHandler")]
			get {
				// Key under which _members caches this Java method ID.
				const string __id = "isForbidInputWhenFilled.()Z";
				try {
					// InvokeVirtualBooleanMethod returns the primitive directly, so there is no
					// local reference to release afterwards.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the isHideHardcodedHead callback.
		/// </summary>
		static Delegate? cb_isForbidInputWhenFilled;
		//
		// Gets called when the value of the property needs to be retrieved.
		//
		static Delegate GetIsHideHardcodedHeadHandler ()
		{
			// Builds the boolean-returning callback delegate on first use and keeps it.
			if (cb_isHideHardcodedHead == null)
				cb_isHideHardcodedHead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsHideHardcodedHead);
			// Hands the cached delegate to the runtime.
			return cb_isHideHardcodedHead;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides IsHideHardcodedHead.
		/// </summary>
		static bool n_IsHideHardcodedHead (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed lookup of the managed peer for the Java receiver.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's boolean result goes back to Java unchanged.
			return __this.IsHideHardcodedHead;
		}

		//
		// Gets called when the value of the property needs to be retrieved.
		//
		public unsafe virtual bool IsHideHardcodedHead {
			// Maps the getter to the Java method isHideHardcodedHead, which returns a boolean.
			[global::Android.Runtime.Register ("isHideHardcodedHead", "()Z", "GetIsHideHardcodedHeadHandler")]
			get {
				// Method ID key for isHideHardcodedHead.
				const string __id = "isHideHardcodedHead.()Z";
				try {
					// The Java boolean comes back as a C# bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the isShowEmptySlots callback.
		/// </summary>
		static Delegate? cb_isHideHardcodedHead;
		//
		// Gets called when the value of the property needs to be retrieved.
		//
		[global::System.Obsolete]
		static Delegate GetIsShowEmptySlotsHandler ()
		{
			// Created lazily, with the same caching as the other boolean getters.
			if (cb_isShowEmptySlots == null)
				cb_isShowEmptySlots = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowEmptySlots);
			// Returns the shared delegate.
			return cb_isShowEmptySlots;
		}

		/// <summary>
		/// Marked obsolete like the IsShowEmptySlots property it forwards to.
		/// </summary>
		[global::System.Obsolete]
		static bool n_IsShowEmptySlots (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java receiver without taking ownership.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual property's value, including any override's result.
			return __this.IsShowEmptySlots;
		}

		//
		// Gets called when the value of the property needs to be retrieved.
		//
		[global::System.Obsolete ("deprecated")]
		public unsafe virtual bool IsShowEmptySlots {
			// Maps the getter to the Java method isShowEmptySlots and to its handler, so overrides
			// can be reached from Java.
			[global::Android.Runtime.Register ("isShowEmptySlots", "()Z", "GetIsShowEmptySlotsHandler")]
			get {
				// Method ID key for isShowEmptySlots.
				const string __id = "isShowEmptySlots.()Z";
				try {
					// Calls the Java getter and returns its boolean as is.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the isTerminated callback.
		/// </summary>
		static Delegate? cb_isShowEmptySlots;
		//
		// Gets called when the value of the property needs to be retrieved.
		//
		static Delegate GetIsTerminatedHandler ()
		{
			// Builds the isTerminated callback delegate only once.
			if (cb_isTerminated == null)
				cb_isTerminated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTerminated);
			// Returns the cached delegate.
			return cb_isTerminated;
		}

		/// <summary>
		/// Java's entry into the managed IsTerminated override.
		/// </summary>
		static bool n_IsTerminated (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed lookup of the managed object.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the boolean result to Java.
			return __this.IsTerminated;
		}

		//
		// Gets called when the value of the property needs to be retrieved.
		//
		public unsafe virtual bool IsTerminated {
			// Maps the getter to the Java method isTerminated, descriptor "()Z".
			[global::Android.Runtime.Register ("isTerminated", "()Z", "GetIsTerminatedHandler")]
			get {
				// Key for the cached Java method ID.
				const string __id = "isTerminated.()Z";
				try {
					// Invokes Java and returns the primitive result.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the isValid callback.
		/// </summary>
		static Delegate? cb_isTerminated;
		//
		// Gets called when the value of the property needs to be retrieved.
		//
		static Delegate GetIsValidHandler ()
		{
			// Creates the isValid callback delegate on the first request only.
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			// Returns the same delegate every time.
			return cb_isValid;
		}

		/// <summary>
		/// Called by Java so that a managed override of IsValid can answer.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the peer without taking over the reference.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual property's value to Java.
			return __this.IsValid;
		}

		//
		// Gets called when the value of the property needs to be retrieved.
		//
		public unsafe virtual bool IsValid {
			// Maps the getter to the Java method isValid, which returns a boolean.
			[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				// Method ID key for isValid.
				const string __id = "isValid.()Z";
				try {
					// Calls the Java isValid and returns its boolean.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getRawMask callback.
		/// </summary>
		static Delegate? cb_isValid;
		//
		// Gets called when the value of the property needs to be retrieved.
		//
		static Delegate GetGetRawMaskHandler ()
		{
			// Object-returning callback shape, built once and cached.
			if (cb_getRawMask == null)
				cb_getRawMask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRawMask);
			// Returns the cached delegate.
			return cb_getRawMask;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides RawMask.
		/// </summary>
		static IntPtr n_GetRawMask (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed lookup of the managed peer.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the override's C# string into a new Java string reference for the caller.
			return JNIEnv.NewString (__this.RawMask);
		}

		//
		// Gets called when the value of the property needs to be retrieved.
		//
		public unsafe virtual string RawMask {
			// Maps the getter to the Java method getRawMask, which returns a java.lang.String.
			[global::Android.Runtime.Register ("getRawMask", "()Ljava/lang/String;", "GetGetRawMaskHandler")]
			get {
				// Method ID key for getRawMask.
				const string __id = "getRawMask.()Ljava/lang/String;";
				try {
					// Gets a local reference to the Java string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the string into C# and releases the local reference at the same time.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getRawMask callback, filled by GetGetRawMaskHandler.
		/// </summary>
		static Delegate? cb_getRawMask;
		/// <summary>
		/// Delegate cache for the describeContents callback, one of the two Parcelable methods.
		/// </summary>
		static Delegate? cb_describeContents;
		/// <summary>
		/// Handler named by the Register attribute on DescribeContents.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			// _JniMarshal_PP_I describes a callback that takes the environment and the receiver
			// and returns a Java int.
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			// Returns the cached delegate.
			return cb_describeContents;
		}

		/// <summary>
		/// Lets Java reach a managed override of DescribeContents.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed lookup of the managed peer.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int result goes straight back to Java.
			return __this.DescribeContents ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Descriptor "()I": no parameters, int result. The value is whatever the Java
			// describeContents reports.
			const string __id = "describeContents.()I";
			try {
				// Calls Java and returns the int unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/method[@name='emptyMask' and count(parameter)=0]"
		[global::Android.Runtime.Register ("emptyMask", "()Lru/tinkoff/decoro/MaskDescriptor;", "")]
		public static unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? EmptyMask ()
		{
			// Static method, so it is registered without a handler name: nothing can override it
			// and Java never calls back into C# for it.
			const string __id = "emptyMask.()Lru/tinkoff/decoro/MaskDescriptor;";
			try {
				// StaticMethods calls the method on the Java class with no receiver and no
				// arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Wraps the returned descriptor and takes ownership of its local reference; the
				// result is null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the getSlots callback.
		/// </summary>
		static Delegate? cb_getSlots;
		/// <summary>
		/// Handler named in the Register attribute on GetSlots.
		/// </summary>
		static Delegate GetGetSlotsHandler ()
		{
			// Builds the object-returning callback delegate once.
			if (cb_getSlots == null)
				cb_getSlots = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSlots);
			// Returns the cached delegate.
			return cb_getSlots;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides GetSlots.
		/// </summary>
		static IntPtr n_GetSlots (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer for the Java receiver.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a new Java Slot[] from the array the override returns. Each element
			// is passed as its wrapper's Java handle, and the array reference goes back to Java.
			return JNIEnv.NewArray (__this.GetSlots ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/method[@name='getSlots' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSlots", "()[Lru/tinkoff/decoro/slots/Slot;", "GetGetSlotsHandler")]
		public virtual unsafe global::RU.Tinkoff.Decoro.Slots.Slot[] GetSlots ()
		{
			// Descriptor for a method with no parameters that returns an array of Slot objects.
			const string __id = "getSlots.()[Lru/tinkoff/decoro/slots/Slot;";
			try {
				// Receives a local reference to the Java array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray creates a new managed Slot[] with one wrapper per Java element and
				// releases the array's local reference. The cast is needed because GetArray
				// returns a plain Array.
				return (global::RU.Tinkoff.Decoro.Slots.Slot[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::RU.Tinkoff.Decoro.Slots.Slot));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/method[@name='ofRawMask' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("ofRawMask", "(Ljava/lang/String;)Lru/tinkoff/decoro/MaskDescriptor;", "")]
		public static unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? OfRawMask (string? rawMask)
		{
			// The two OfRawMask overloads are told apart only by their descriptor strings; this
			// one takes just a String.
			const string __id = "ofRawMask.(Ljava/lang/String;)Lru/tinkoff/decoro/MaskDescriptor;";
			// The Java string is created before the try block, so the finally block always has a
			// valid local reference to delete.
			IntPtr native_rawMask = JNIEnv.NewString (rawMask);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single argument is the new Java string's handle.
				__args [0] = new JniArgumentValue (native_rawMask);
				// Static call: there is no receiver, only the argument buffer.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned descriptor is wrapped, and its local reference is owned by the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary Java string reference. JNI local reference tables have a
				// fixed capacity, so repeated calls without this could exhaust them.
				JNIEnv.DeleteLocalRef (native_rawMask);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/method[@name='ofRawMask' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("ofRawMask", "(Ljava/lang/String;Z)Lru/tinkoff/decoro/MaskDescriptor;", "")]
		public static unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? OfRawMask (string? rawMask, bool terminated)
		{
			// Overload whose descriptor adds a boolean parameter after the String.
			const string __id = "ofRawMask.(Ljava/lang/String;Z)Lru/tinkoff/decoro/MaskDescriptor;";
			// Temporary Java copy of rawMask, released in the finally block.
			IntPtr native_rawMask = JNIEnv.NewString (rawMask);
			try {
				// Two slots, filled in the order the descriptor gives: String first, then boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_rawMask);
				// The C# bool is passed as a JNI boolean.
				__args [1] = new JniArgumentValue (terminated);
				// Invokes the static Java method with both arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the resulting descriptor and takes ownership of its reference.
				return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string reference even if the call threw.
				JNIEnv.DeleteLocalRef (native_rawMask);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/method[@name='ofSlots' and count(parameter)=1 and parameter[1][@type='ru.tinkoff.decoro.slots.Slot[]']]"
		[global::Android.Runtime.Register ("ofSlots", "([Lru/tinkoff/decoro/slots/Slot;)Lru/tinkoff/decoro/MaskDescriptor;", "")]
		public static unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? OfSlots (global::RU.Tinkoff.Decoro.Slots.Slot[]? slots)
		{
			// Descriptor for a static method that takes a Slot[] and returns a MaskDescriptor.
			const string __id = "ofSlots.([Lru/tinkoff/decoro/slots/Slot;)Lru/tinkoff/decoro/MaskDescriptor;";
			// NewArray builds a Java array whose elements are the handles of the managed Slot
			// wrappers.
			IntPtr native_slots = JNIEnv.NewArray (slots);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Java array's handle is the only argument.
				__args [0] = new JniArgumentValue (native_slots);
				// Calls the Java factory with the array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned descriptor.
				return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copying back and deleting happen only when a managed array was passed in,
				// because only then was there a Java array to read from and free.
				if (slots != null) {
					// Copies the Java array's elements back into the caller's array, so any
					// element Java replaced is visible afterwards. For example, if slots has
					// length 3 and Java stores a new Slot at index 1, slots[1] then wraps that new
					// Java object.
					JNIEnv.CopyArray (native_slots, slots);
					// The temporary Java array reference is freed after the copy-back, never
					// before, because the copy reads from it.
					JNIEnv.DeleteLocalRef (native_slots);
				}
				// Keeps the managed array and its element wrappers alive until the JNI work above
				// is finished.
				global::System.GC.KeepAlive (slots);
			}
		}

		//
		// Gets called when the value of the property needs to be changed.
		//
		[global::System.Obsolete]
		static Delegate GetSetEmptySlotPlaceholder_Ljava_lang_Character_Handler ()
		{
			// _JniMarshal_PPL_L describes a callback taking the environment, the receiver and one
			// object reference, and returning an object reference.
			if (cb_setEmptySlotPlaceholder_Ljava_lang_Character_ == null)
				cb_setEmptySlotPlaceholder_Ljava_lang_Character_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetEmptySlotPlaceholder_Ljava_lang_Character_);
			// Returns the cached setter callback.
			return cb_setEmptySlotPlaceholder_Ljava_lang_Character_;
		}

		/// <summary>
		/// Marked obsolete like SetEmptySlotPlaceholder, to which it forwards.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_SetEmptySlotPlaceholder_Ljava_lang_Character_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emptySlotPlaceholder)
		{
			// Resolves the managed peer without taking ownership.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps Java's Character argument without taking over the reference, which still
			// belongs to the JNI frame.
			global::Java.Lang.Character p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (native_emptySlotPlaceholder, JniHandleOwnership.DoNotTransfer)!;
			// The setter's MaskDescriptor result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetEmptySlotPlaceholder (p0));
		}

		/// <summary>
		/// Delegate cache for the setEmptySlotPlaceholder callback.
		/// </summary>
		static Delegate? cb_setEmptySlotPlaceholder_Ljava_lang_Character_;
		//
		// Gets called when the value of the property needs to be changed.
		//
		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/method[@name='setEmptySlotPlaceholder' and count(parameter)=1 and parameter[1][@type='java.lang.Character']]"
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setEmptySlotPlaceholder", "(Ljava/lang/Character;)Lru/tinkoff/decoro/MaskDescriptor;", "GetSetEmptySlotPlaceholder_Ljava_lang_Character_Handler")]
		public virtual unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? SetEmptySlotPlaceholder (global::Java.Lang.Character? emptySlotPlaceholder)
		{
			// Descriptor: takes a java.lang.Character and returns a MaskDescriptor.
			const string __id = "setEmptySlotPlaceholder.(Ljava/lang/Character;)Lru/tinkoff/decoro/MaskDescriptor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null placeholder is sent as a zero handle, which is Java null.
				__args [0] = new JniArgumentValue ((emptySlotPlaceholder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) emptySlotPlaceholder).Handle);
				// Calls the Java setter on this object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns whatever descriptor Java gave back, wrapped; null stays null.
				return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Character wrapper alive until Java has used its handle.
				global::System.GC.KeepAlive (emptySlotPlaceholder);
			}
		}

		//
		// Gets called when the value of the property needs to be changed.
		//
		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/method[@name='setForbidInputWhenFilled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		static Delegate GetSetForbidInputWhenFilled_ZHandler ()
		{
			// Boolean-parameter callback shape (_JniMarshal_PPZ_L), created on first use.
			if (cb_setForbidInputWhenFilled_Z == null)
				cb_setForbidInputWhenFilled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetForbidInputWhenFilled_Z);
			// Returns the cached delegate.
			return cb_setForbidInputWhenFilled_Z;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides SetForbidInputWhenFilled.
		/// </summary>
		static IntPtr n_SetForbidInputWhenFilled_Z (IntPtr jnienv, IntPtr native__this, bool forbidInputWhenFilled)
		{
			// Borrowed lookup of the managed peer.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the override and returns its result as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetForbidInputWhenFilled (forbidInputWhenFilled));
		}

		/// <summary>
		/// Delegate cache for the setForbidInputWhenFilled callback.
		/// </summary>
		static Delegate? cb_setForbidInputWhenFilled_Z;
		/// <summary>
		/// Maps the method to the Java setForbidInputWhenFilled and to its callback handler.
		/// </summary>
		[global::Android.Runtime.Register ("setForbidInputWhenFilled", "(Z)Lru/tinkoff/decoro/MaskDescriptor;", "GetSetForbidInputWhenFilled_ZHandler")]
		public virtual unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? SetForbidInputWhenFilled (bool forbidInputWhenFilled)
		{
			// Descriptor: one boolean in, MaskDescriptor out.
			const string __id = "setForbidInputWhenFilled.(Z)Lru/tinkoff/decoro/MaskDescriptor;";
			// There is no try/finally here because a primitive argument leaves no reference to
			// release.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (forbidInputWhenFilled);
			// Calls the Java setter with the flag.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned descriptor.
			return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		//
		// Gets called when the value of the property needs to be changed.
		//
		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/method[@name='setHideHardcodedHead' and count(parameter)=1 and parameter[1][@type='boolean']]"
		static Delegate GetSetHideHardcodedHead_ZHandler ()
		{
			// Builds the setHideHardcodedHead callback delegate once.
			if (cb_setHideHardcodedHead_Z == null)
				cb_setHideHardcodedHead_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetHideHardcodedHead_Z);
			// Returns the cached delegate.
			return cb_setHideHardcodedHead_Z;
		}

		/// <summary>
		/// Java's entry into a managed override of SetHideHardcodedHead.
		/// </summary>
		static IntPtr n_SetHideHardcodedHead_Z (IntPtr jnienv, IntPtr native__this, bool hideHardcodedHead)
		{
			// Resolves the peer without taking over the reference.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the override's result back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetHideHardcodedHead (hideHardcodedHead));
		}

		/// <summary>
		/// Delegate cache for the setHideHardcodedHead callback.
		/// </summary>
		static Delegate? cb_setHideHardcodedHead_Z;
		/// <summary>
		/// Maps the method to the Java setHideHardcodedHead, which takes a boolean.
		/// </summary>
		[global::Android.Runtime.Register ("setHideHardcodedHead", "(Z)Lru/tinkoff/decoro/MaskDescriptor;", "GetSetHideHardcodedHead_ZHandler")]
		public virtual unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? SetHideHardcodedHead (bool hideHardcodedHead)
		{
			// Method ID key with a boolean parameter and a MaskDescriptor result.
			const string __id = "setHideHardcodedHead.(Z)Lru/tinkoff/decoro/MaskDescriptor;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is passed as a JNI boolean.
			__args [0] = new JniArgumentValue (hideHardcodedHead);
			// Calls the Java setter on this object.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned descriptor.
			return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		//
		// Gets called when the value of the property needs to be changed.
		//
		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/method[@name='setInitialValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static Delegate GetSetInitialValue_Ljava_lang_String_Handler ()
		{
			// Callback with one object reference in and one out, created lazily.
			if (cb_setInitialValue_Ljava_lang_String_ == null)
				cb_setInitialValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetInitialValue_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_setInitialValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides SetInitialValue.
		/// </summary>
		static IntPtr n_SetInitialValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_initialValue)
		{
			// Borrowed lookup of the managed peer.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into C#. DoNotTransfer leaves Java's reference in place,
			// because it belongs to the caller.
			string? p0 = JNIEnv.GetString (native_initialValue, JniHandleOwnership.DoNotTransfer)!;
			// The override's result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetInitialValue (p0));
		}

		/// <summary>
		/// Delegate cache for the setInitialValue callback.
		/// </summary>
		static Delegate? cb_setInitialValue_Ljava_lang_String_;
		/// <summary>
		/// Maps the method to the Java setInitialValue, which takes a String.
		/// </summary>
		[global::Android.Runtime.Register ("setInitialValue", "(Ljava/lang/String;)Lru/tinkoff/decoro/MaskDescriptor;", "GetSetInitialValue_Ljava_lang_String_Handler")]
		public virtual unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? SetInitialValue (string? initialValue)
		{
			// Descriptor: String in, MaskDescriptor out.
			const string __id = "setInitialValue.(Ljava/lang/String;)Lru/tinkoff/decoro/MaskDescriptor;";
			// Temporary Java string, created outside the try block so the finally block can always
			// free it.
			IntPtr native_initialValue = JNIEnv.NewString (initialValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The string handle is the only argument.
				__args [0] = new JniArgumentValue (native_initialValue);
				// Calls the Java setter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps and owns the returned descriptor reference.
				return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string reference even when the call throws.
				JNIEnv.DeleteLocalRef (native_initialValue);
			}
		}

		//
		// Gets called when the value of the property needs to be changed.
		//
		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/method[@name='setRawMask' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		static Delegate GetSetRawMask_Ljava_lang_String_Handler ()
		{
			// Builds the setRawMask callback delegate on first use.
			if (cb_setRawMask_Ljava_lang_String_ == null)
				cb_setRawMask_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetRawMask_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_setRawMask_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's entry into a managed override of SetRawMask.
		/// </summary>
		static IntPtr n_SetRawMask_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rawMask)
		{
			// Resolves the managed peer.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the mask text into a C# string without releasing Java's reference.
			string? p0 = JNIEnv.GetString (native_rawMask, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's result to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetRawMask (p0));
		}

		/// <summary>
		/// Delegate cache for the setRawMask callback.
		/// </summary>
		static Delegate? cb_setRawMask_Ljava_lang_String_;
		/// <summary>
		/// Maps the method to the Java setRawMask and to its handler.
		/// </summary>
		[global::Android.Runtime.Register ("setRawMask", "(Ljava/lang/String;)Lru/tinkoff/decoro/MaskDescriptor;", "GetSetRawMask_Ljava_lang_String_Handler")]
		public virtual unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? SetRawMask (string? rawMask)
		{
			// Descriptor: String in, MaskDescriptor out.
			const string __id = "setRawMask.(Ljava/lang/String;)Lru/tinkoff/decoro/MaskDescriptor;";
			// Temporary Java copy of rawMask.
			IntPtr native_rawMask = JNIEnv.NewString (rawMask);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single argument is that string handle.
				__args [0] = new JniArgumentValue (native_rawMask);
				// Calls the Java setter on this object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned descriptor.
				return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary string reference.
				JNIEnv.DeleteLocalRef (native_rawMask);
			}
		}

		//
		// Gets called when the value of the property needs to be changed.
		//
		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/method[@name='setShowEmptySlots' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::System.Obsolete]
		static Delegate GetSetShowEmptySlots_ZHandler ()
		{
			// Lazily builds the setShowEmptySlots callback delegate.
			if (cb_setShowEmptySlots_Z == null)
				cb_setShowEmptySlots_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetShowEmptySlots_Z);
			// Returns the cached delegate.
			return cb_setShowEmptySlots_Z;
		}

		/// <summary>
		/// Marked obsolete like SetShowEmptySlots, which it calls.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_SetShowEmptySlots_Z (IntPtr jnienv, IntPtr native__this, bool showEmptySlots)
		{
			// Borrowed lookup of the managed peer.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's result as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetShowEmptySlots (showEmptySlots));
		}

		/// <summary>
		/// Delegate cache for the setShowEmptySlots callback.
		/// </summary>
		static Delegate? cb_setShowEmptySlots_Z;
		/// <summary>
		/// The public setter is obsolete; callers get a compiler warning.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setShowEmptySlots", "(Z)Lru/tinkoff/decoro/MaskDescriptor;", "GetSetShowEmptySlots_ZHandler")]
		public virtual unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? SetShowEmptySlots (bool showEmptySlots)
		{
			// Descriptor: boolean in, MaskDescriptor out.
			const string __id = "setShowEmptySlots.(Z)Lru/tinkoff/decoro/MaskDescriptor;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is passed as a JNI boolean; nothing needs releasing afterwards.
			__args [0] = new JniArgumentValue (showEmptySlots);
			// Calls the Java setter.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned descriptor.
			return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		//
		// Gets called when the value of the property needs to be changed.
		//
		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/method[@name='setSlots' and count(parameter)=1 and parameter[1][@type='ru.tinkoff.decoro.slots.Slot[]']]"
		static Delegate GetSetSlots_arrayLru_tinkoff_decoro_slots_Slot_Handler ()
		{
			// Callback taking one array reference and returning an object, built once.
			if (cb_setSlots_arrayLru_tinkoff_decoro_slots_Slot_ == null)
				cb_setSlots_arrayLru_tinkoff_decoro_slots_Slot_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSlots_arrayLru_tinkoff_decoro_slots_Slot_);
			// Returns the cached delegate.
			return cb_setSlots_arrayLru_tinkoff_decoro_slots_Slot_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides SetSlots. The array travels both ways:
		/// Java to C# before the call and C# to Java after it.
		/// </summary>
		static IntPtr n_SetSlots_arrayLru_tinkoff_decoro_slots_Slot_ (IntPtr jnienv, IntPtr native__this, IntPtr native_slots)
		{
			// Resolves the managed peer.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java Slot[] into a new managed array of wrappers; Java's array reference
			// stays with Java.
			global::RU.Tinkoff.Decoro.Slots.Slot[]? p0 = (global::RU.Tinkoff.Decoro.Slots.Slot[]?) JNIEnv.GetArray (native_slots, JniHandleOwnership.DoNotTransfer, typeof (global::RU.Tinkoff.Decoro.Slots.Slot));
			// The override runs first, so any element it replaces is already in p0 when the
			// copy-back below happens.
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetSlots (p0));
			// Copies managed elements back into Java's array so the Java caller sees changes the
			// override made. With a null Java array p0 is null and there is nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_slots);
			// Returns the descriptor reference produced before the copy-back.
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the setSlots callback.
		/// </summary>
		static Delegate? cb_setSlots_arrayLru_tinkoff_decoro_slots_Slot_;
		/// <summary>
		/// Maps the method to the Java setSlots, which takes a Slot[].
		/// </summary>
		[global::Android.Runtime.Register ("setSlots", "([Lru/tinkoff/decoro/slots/Slot;)Lru/tinkoff/decoro/MaskDescriptor;", "GetSetSlots_arrayLru_tinkoff_decoro_slots_Slot_Handler")]
		public virtual unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? SetSlots (global::RU.Tinkoff.Decoro.Slots.Slot[]? slots)
		{
			// Descriptor: Slot[] in, MaskDescriptor out.
			const string __id = "setSlots.([Lru/tinkoff/decoro/slots/Slot;)Lru/tinkoff/decoro/MaskDescriptor;";
			// Builds a temporary Java array from the managed slots.
			IntPtr native_slots = JNIEnv.NewArray (slots);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The array handle is the only argument.
				__args [0] = new JniArgumentValue (native_slots);
				// Calls the Java setter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned descriptor.
				return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release happen only when a managed array was given.
				if (slots != null) {
					// Updates the caller's array with any elements Java changed.
					JNIEnv.CopyArray (native_slots, slots);
					// Frees the temporary Java array after its contents have been read back.
					JNIEnv.DeleteLocalRef (native_slots);
				}
				// Keeps the array and its wrappers reachable through the whole call.
				global::System.GC.KeepAlive (slots);
			}
		}

		//
		// Gets called when the value of the property needs to be changed.
		//
		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/method[@name='setTerminated' and count(parameter)=1 and parameter[1][@type='boolean']]"
		static Delegate GetSetTerminated_ZHandler ()
		{
			// Builds the setTerminated callback delegate once.
			if (cb_setTerminated_Z == null)
				cb_setTerminated_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetTerminated_Z);
			// Returns the cached delegate.
			return cb_setTerminated_Z;
		}

		/// <summary>
		/// Java's entry into a managed override of SetTerminated.
		/// </summary>
		static IntPtr n_SetTerminated_Z (IntPtr jnienv, IntPtr native__this, bool terminated)
		{
			// Resolves the managed peer.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's result to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetTerminated (terminated));
		}

		/// <summary>
		/// Delegate cache for the setTerminated callback.
		/// </summary>
		static Delegate? cb_setTerminated_Z;
		/// <summary>
		/// Maps the method to the Java setTerminated, which takes a boolean.
		/// </summary>
		[global::Android.Runtime.Register ("setTerminated", "(Z)Lru/tinkoff/decoro/MaskDescriptor;", "GetSetTerminated_ZHandler")]
		public virtual unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? SetTerminated (bool terminated)
		{
			// Descriptor: boolean in, MaskDescriptor out.
			const string __id = "setTerminated.(Z)Lru/tinkoff/decoro/MaskDescriptor;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is passed as a JNI boolean.
			__args [0] = new JniArgumentValue (terminated);
			// Calls the Java setter on this object.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned descriptor.
			return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the validateOrThrow callback.
		/// </summary>
		static Delegate? cb_validateOrThrow;
		/// <summary>
		/// Handler named by the Register attribute on ValidateOrThrow.
		/// </summary>
		static Delegate GetValidateOrThrowHandler ()
		{
			// _JniMarshal_PP_V describes a callback with no return value. JNINativeWrapper wraps
			// it so that an exception thrown by the managed override is handled at the JNI
			// boundary instead of unwinding through native frames.
			if (cb_validateOrThrow == null)
				cb_validateOrThrow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ValidateOrThrow);
			// Returns the cached delegate.
			return cb_validateOrThrow;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides ValidateOrThrow.
		/// </summary>
		static void n_ValidateOrThrow (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the override; it reports a problem only by throwing, because it returns
			// nothing.
			__this.ValidateOrThrow ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/method[@name='validateOrThrow' and count(parameter)=0]"
		[global::Android.Runtime.Register ("validateOrThrow", "()V", "GetValidateOrThrowHandler")]
		public virtual unsafe void ValidateOrThrow ()
		{
			// Descriptor "()V": no parameters and no result, so this method's only output is a
			// thrown exception.
			const string __id = "validateOrThrow.()V";
			try {
				// If the Java method throws, the exception surfaces in C# from this invocation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Marked obsolete like WithEmptySlotPalceholder, whose callback it provides.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetWithEmptySlotPalceholder_Ljava_lang_Character_Handler ()
		{
			// Builds the delegate once, for a callback with one object reference in and one out.
			if (cb_withEmptySlotPalceholder_Ljava_lang_Character_ == null)
				cb_withEmptySlotPalceholder_Ljava_lang_Character_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithEmptySlotPalceholder_Ljava_lang_Character_);
			// Returns the cached delegate.
			return cb_withEmptySlotPalceholder_Ljava_lang_Character_;
		}

		/// <summary>
		/// Obsolete like the method it forwards to.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_WithEmptySlotPalceholder_Ljava_lang_Character_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			// Resolves the managed peer.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps Java's Character argument without taking over its reference.
			global::Java.Lang.Character p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Character> (native_value, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's result to Java.
			return JNIEnv.ToLocalJniHandle (__this.WithEmptySlotPalceholder (p0));
		}

		/// <summary>
		/// Delegate cache for the withEmptySlotPalceholder callback.
		/// </summary>
		static Delegate? cb_withEmptySlotPalceholder_Ljava_lang_Character_;
		//
		// Gets called when the value of the property needs to be changed.
		//
		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/method[@name='withEmptySlotPalceholder' and count(parameter)=1 and parameter[1][@type='java.lang.Character']]"
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("withEmptySlotPalceholder", "(Ljava/lang/Character;)Lru/tinkoff/decoro/MaskDescriptor;", "GetWithEmptySlotPalceholder_Ljava_lang_Character_Handler")]
		public virtual unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? WithEmptySlotPalceholder (global::Java.Lang.Character? value)
		{
			// The id keeps the Java method's spelling; it must match the Java name exactly or the
			// method lookup fails.
			const string __id = "withEmptySlotPalceholder.(Ljava/lang/Character;)Lru/tinkoff/decoro/MaskDescriptor;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as Java null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Calls the Java method on this object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned descriptor.
				return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Character wrapper alive for the duration of the call.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for the withForbiddingInputWhenFilled callback.
		/// </summary>
		static Delegate? cb_withForbiddingInputWhenFilled_Z;
		/// <summary>
		/// Obsolete like the public method it serves.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetWithForbiddingInputWhenFilled_ZHandler ()
		{
			// Built once, with the boolean-parameter callback shape.
			if (cb_withForbiddingInputWhenFilled_Z == null)
				cb_withForbiddingInputWhenFilled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithForbiddingInputWhenFilled_Z);
			// Returns the cached delegate.
			return cb_withForbiddingInputWhenFilled_Z;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides WithForbiddingInputWhenFilled.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_WithForbiddingInputWhenFilled_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			// Resolves the managed peer.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's result to Java.
			return JNIEnv.ToLocalJniHandle (__this.WithForbiddingInputWhenFilled (value));
		}

		/// <summary>
		/// The public method is obsolete; using it produces a compiler warning.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("withForbiddingInputWhenFilled", "(Z)Lru/tinkoff/decoro/MaskDescriptor;", "GetWithForbiddingInputWhenFilled_ZHandler")]
		public virtual unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? WithForbiddingInputWhenFilled (bool value)
		{
			// Descriptor: boolean in, MaskDescriptor out.
			const string __id = "withForbiddingInputWhenFilled.(Z)Lru/tinkoff/decoro/MaskDescriptor;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is passed as a JNI boolean.
			__args [0] = new JniArgumentValue (value);
			// Calls the Java method.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned descriptor.
			return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the withHideHardcodedHead callback.
		/// </summary>
		static Delegate? cb_withHideHardcodedHead_Z;
		/// <summary>
		/// Obsolete like WithHideHardcodedHead.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetWithHideHardcodedHead_ZHandler ()
		{
			// Builds the delegate on first use.
			if (cb_withHideHardcodedHead_Z == null)
				cb_withHideHardcodedHead_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithHideHardcodedHead_Z);
			// Returns the cached delegate.
			return cb_withHideHardcodedHead_Z;
		}

		/// <summary>
		/// Entry point Java uses for an overriding WithHideHardcodedHead.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_WithHideHardcodedHead_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			// Resolves the managed peer.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the override's result back to Java.
			return JNIEnv.ToLocalJniHandle (__this.WithHideHardcodedHead (value));
		}

		/// <summary>
		/// Obsolete public method; calling it produces a warning.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("withHideHardcodedHead", "(Z)Lru/tinkoff/decoro/MaskDescriptor;", "GetWithHideHardcodedHead_ZHandler")]
		public virtual unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? WithHideHardcodedHead (bool value)
		{
			// Descriptor: boolean in, MaskDescriptor out.
			const string __id = "withHideHardcodedHead.(Z)Lru/tinkoff/decoro/MaskDescriptor;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is passed as a JNI boolean.
			__args [0] = new JniArgumentValue (value);
			// Invokes Java on this object.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned descriptor.
			return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the withInitialValue callback.
		/// </summary>
		static Delegate? cb_withInitialValue_Ljava_lang_String_;
		/// <summary>
		/// Obsolete like WithInitialValue.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetWithInitialValue_Ljava_lang_String_Handler ()
		{
			// Builds the delegate once.
			if (cb_withInitialValue_Ljava_lang_String_ == null)
				cb_withInitialValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithInitialValue_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_withInitialValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for an overriding WithInitialValue.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_WithInitialValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			// Resolves the managed peer.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into C# without releasing Java's reference.
			string? p0 = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's result to Java.
			return JNIEnv.ToLocalJniHandle (__this.WithInitialValue (p0));
		}

		/// <summary>
		/// Obsolete public method.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("withInitialValue", "(Ljava/lang/String;)Lru/tinkoff/decoro/MaskDescriptor;", "GetWithInitialValue_Ljava_lang_String_Handler")]
		public virtual unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? WithInitialValue (string? value)
		{
			// Descriptor: String in, MaskDescriptor out.
			const string __id = "withInitialValue.(Ljava/lang/String;)Lru/tinkoff/decoro/MaskDescriptor;";
			// Temporary Java copy of value, freed in the finally block.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The string handle is the only argument.
				__args [0] = new JniArgumentValue (native_value);
				// Calls the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned descriptor.
				return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate cache for the withRawMask callback.
		/// </summary>
		static Delegate? cb_withRawMask_Ljava_lang_String_;
		/// <summary>
		/// Obsolete like WithRawMask.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetWithRawMask_Ljava_lang_String_Handler ()
		{
			// Builds the delegate on first use.
			if (cb_withRawMask_Ljava_lang_String_ == null)
				cb_withRawMask_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithRawMask_Ljava_lang_String_);
			// Returns the cached delegate.
			return cb_withRawMask_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's entry into an overriding WithRawMask.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_WithRawMask_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			// Resolves the managed peer.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the mask text into C#.
			string? p0 = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's result.
			return JNIEnv.ToLocalJniHandle (__this.WithRawMask (p0));
		}

		/// <summary>
		/// Obsolete public method.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("withRawMask", "(Ljava/lang/String;)Lru/tinkoff/decoro/MaskDescriptor;", "GetWithRawMask_Ljava_lang_String_Handler")]
		public virtual unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? WithRawMask (string? value)
		{
			// Descriptor: String in, MaskDescriptor out.
			const string __id = "withRawMask.(Ljava/lang/String;)Lru/tinkoff/decoro/MaskDescriptor;";
			// Temporary Java string for the argument.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The string handle is the only argument.
				__args [0] = new JniArgumentValue (native_value);
				// Calls the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned descriptor.
				return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary string even when the call throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Delegate cache for the withShowingEmptySlots callback.
		/// </summary>
		static Delegate? cb_withShowingEmptySlots_Z;
		/// <summary>
		/// Obsolete like WithShowingEmptySlots.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetWithShowingEmptySlots_ZHandler ()
		{
			// Builds the delegate once.
			if (cb_withShowingEmptySlots_Z == null)
				cb_withShowingEmptySlots_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithShowingEmptySlots_Z);
			// Returns the cached delegate.
			return cb_withShowingEmptySlots_Z;
		}

		/// <summary>
		/// Java calls this for an overriding WithShowingEmptySlots.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_WithShowingEmptySlots_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			// Resolves the managed peer.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's result to Java.
			return JNIEnv.ToLocalJniHandle (__this.WithShowingEmptySlots (value));
		}

		/// <summary>
		/// Obsolete public method.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("withShowingEmptySlots", "(Z)Lru/tinkoff/decoro/MaskDescriptor;", "GetWithShowingEmptySlots_ZHandler")]
		public virtual unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? WithShowingEmptySlots (bool value)
		{
			// Descriptor: boolean in, MaskDescriptor out.
			const string __id = "withShowingEmptySlots.(Z)Lru/tinkoff/decoro/MaskDescriptor;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is passed as a JNI boolean.
			__args [0] = new JniArgumentValue (value);
			// Calls the Java method.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned descriptor.
			return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the withSlots callback.
		/// </summary>
		static Delegate? cb_withSlots_arrayLru_tinkoff_decoro_slots_Slot_;
		/// <summary>
		/// Obsolete like WithSlots.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetWithSlots_arrayLru_tinkoff_decoro_slots_Slot_Handler ()
		{
			// Built once, for a callback with an array reference in and an object reference out.
			if (cb_withSlots_arrayLru_tinkoff_decoro_slots_Slot_ == null)
				cb_withSlots_arrayLru_tinkoff_decoro_slots_Slot_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithSlots_arrayLru_tinkoff_decoro_slots_Slot_);
			// Returns the cached delegate.
			return cb_withSlots_arrayLru_tinkoff_decoro_slots_Slot_;
		}

		/// <summary>
		/// Uses the same two-way array handling as the SetSlots callback.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_WithSlots_arrayLru_tinkoff_decoro_slots_Slot_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			// Resolves the managed peer.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies Java's array into a new managed Slot[].
			global::RU.Tinkoff.Decoro.Slots.Slot[]? p0 = (global::RU.Tinkoff.Decoro.Slots.Slot[]?) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (global::RU.Tinkoff.Decoro.Slots.Slot));
			// Runs the override before any copy-back, so its changes to p0 are included.
			var __ret = JNIEnv.ToLocalJniHandle (__this.WithSlots (p0));
			// Writes the managed elements back into Java's array; skipped when Java passed null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_value);
			// Returns the descriptor reference obtained from the override.
			return __ret;
		}

		/// <summary>
		/// Obsolete public method.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("withSlots", "([Lru/tinkoff/decoro/slots/Slot;)Lru/tinkoff/decoro/MaskDescriptor;", "GetWithSlots_arrayLru_tinkoff_decoro_slots_Slot_Handler")]
		public virtual unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? WithSlots (global::RU.Tinkoff.Decoro.Slots.Slot[]? value)
		{
			// Descriptor: Slot[] in, MaskDescriptor out.
			const string __id = "withSlots.([Lru/tinkoff/decoro/slots/Slot;)Lru/tinkoff/decoro/MaskDescriptor;";
			// Temporary Java array built from value.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The array handle is the only argument.
				__args [0] = new JniArgumentValue (native_value);
				// Calls the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned descriptor.
				return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null managed array produced a Java array to copy back and free.
				if (value != null) {
					// Brings Java's changes to the elements back into value.
					JNIEnv.CopyArray (native_value, value);
					// Frees the temporary array once it has been read.
					JNIEnv.DeleteLocalRef (native_value);
				}
				// Keeps value and its element wrappers alive until the end of the call.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for the withTermination callback.
		/// </summary>
		static Delegate? cb_withTermination_Z;
		/// <summary>
		/// Obsolete like WithTermination.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetWithTermination_ZHandler ()
		{
			// Builds the delegate on first use.
			if (cb_withTermination_Z == null)
				cb_withTermination_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithTermination_Z);
			// Returns the cached delegate.
			return cb_withTermination_Z;
		}

		/// <summary>
		/// Java's entry into an overriding WithTermination.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_WithTermination_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			// Resolves the managed peer.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's result to Java.
			return JNIEnv.ToLocalJniHandle (__this.WithTermination (value));
		}

		/// <summary>
		/// Obsolete public method.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("withTermination", "(Z)Lru/tinkoff/decoro/MaskDescriptor;", "GetWithTermination_ZHandler")]
		public virtual unsafe global::RU.Tinkoff.Decoro.MaskDescriptor? WithTermination (bool value)
		{
			// Descriptor: boolean in, MaskDescriptor out.
			const string __id = "withTermination.(Z)Lru/tinkoff/decoro/MaskDescriptor;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is passed as a JNI boolean.
			__args [0] = new JniArgumentValue (value);
			// Invokes Java on this object.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned descriptor.
			return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the writeToParcel callback, the second Parcelable method.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
		/// <summary>
		/// Handler named by the Register attribute on WriteToParcel.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			// _JniMarshal_PPLI_V describes a callback taking the environment, the receiver, one
			// object reference and an int, and returning nothing.
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			// Returns the cached delegate.
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides WriteToParcel.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			// Resolves the managed peer.
			global::RU.Tinkoff.Decoro.MaskDescriptor __this = global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.MaskDescriptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the destination Parcel without taking over Java's reference.
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer)!;
			// A plain cast keeps every bit of the Java int, so a flags value of 1 becomes the enum
			// value 1 even if no named member has that value.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_flags;
			// Runs the override, which writes into the Parcel Java passed in.
			__this.WriteToParcel (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// Descriptor: a Parcel and an int in, nothing out.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Parcel is passed as Java null.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// The enum is turned back into the raw int Java expects, the reverse of the cast
				// in the callback.
				__args [1] = new JniArgumentValue ((int) flags);
				// Calls the Java writeToParcel on this object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until Java has finished writing.
				global::System.GC.KeepAlive (dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ru.tinkoff.decoro']/class[@name='MaskDescriptor']/field[@name='CREATOR']"
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			// Reads the static Java field each time it is accessed; the result is not cached on
			// the managed side.
			get {
				// Field key in "name.descriptor" form; the $ marks Creator as a type nested in
				// Parcelable.
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				// Fetches the field's value as a local reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the value as the Parcelable creator interface and takes over its
				// reference; the result is null if the field is null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The single per-class table that resolves and caches every method and field ID used
		/// above. It is keyed by the Java class name and the managed type, so all calls share the
		/// cached lookups.
		/// </summary>
		static readonly JniPeerMembers _members =          new XAPeerMembers ("ru/tinkoff/decoro/MaskDescriptor", typeof (MaskDescriptor));

		/// <summary>
		/// The new modifier hides the base class member so that this class's own Java class
		/// reference is returned.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle of the Java class that _members resolved.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Convention for Android.Runtime.IJavaObject.JniPeerMembers")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object this class's member table instead of its own.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Convention for Android.Runtime.IJavaObject.ThresholdClass")]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base class which Java class and managed type
			// this wrapper stops at. The base class uses them when an instance is really a managed
			// subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Convention for Android.Runtime.IJavaObject.ThresholdType")]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, which is MaskDescriptor itself.
			get { return _members.ManagedPeerType; }
		}

	}
}
