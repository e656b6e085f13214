/*
 * Exposes the static slot arrays and static factory methods of the Java class
 * `ru.tinkoff.decoro.slots.PredefinedSlots` to managed code. Each property reads its Java static
 * field through `_members` on every access, using a key made of the field name and its JNI type.
 * It then wraps the returned array handle as an `IList<Slot>` that takes ownership of the local
 * reference. The factory methods call the matching Java static method in the same way and wrap the
 * returned `Slot`. Nothing is cached on the managed side, so each access makes a JNI call and
 * yields a new wrapper.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace RU.Tinkoff.Decoro.Slots {
	/// <summary>
	/// <para> Predefined slots configurations.</para>
	/// </summary>
	/// <java-name>
	/// ru/tinkoff/decoro/slots/PredefinedSlots
	/// </java-name>
	[global::Android.Runtime.Register ("ru/tinkoff/decoro/slots/PredefinedSlots", DoNotGenerateAcw = true)]
	public sealed class PredefinedSlots : global::Java.Lang.Object {
		/// <java-name>
		/// CARD_NUMBER_MAESTRO
		/// </java-name>
		[global::Android.Runtime.Register ("CARD_NUMBER_MAESTRO")]
		public static global::System.Collections.Generic.IList<global::RU.Tinkoff.Decoro.Slots.Slot> CardNumberMaestro {
			get {
				// The key is the Java field name followed by `.` and its JNI type;
				// `[Lru/tinkoff/decoro/slots/Slot;` denotes an array of `Slot`, so a wrong
				// signature would make the field lookup fail.
				const string __id = "CARD_NUMBER_MAESTRO.[Lru/tinkoff/decoro/slots/Slot;";

				// Reads the static field through the class's peer members; the result carries a
				// local reference to the Java array.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// `TransferLocalRef` hands ownership of that local reference to the list wrapper,
				// so the getter itself frees nothing.
				return global::Android.Runtime.JavaArray<global::RU.Tinkoff.Decoro.Slots.Slot>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CARD_NUMBER_MAESTRO_MASKABLE
		/// </java-name>
		[global::Android.Runtime.Register ("CARD_NUMBER_MAESTRO_MASKABLE")]
		public static global::System.Collections.Generic.IList<global::RU.Tinkoff.Decoro.Slots.Slot> CardNumberMaestroMaskable {
			get {
				// Same read-and-wrap steps as `CardNumberMaestro`, keyed on the
				// `CARD_NUMBER_MAESTRO_MASKABLE` field.
				const string __id = "CARD_NUMBER_MAESTRO_MASKABLE.[Lru/tinkoff/decoro/slots/Slot;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaArray<global::RU.Tinkoff.Decoro.Slots.Slot>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CARD_NUMBER_STANDARD
		/// </java-name>
		[global::Android.Runtime.Register ("CARD_NUMBER_STANDARD")]
		public static global::System.Collections.Generic.IList<global::RU.Tinkoff.Decoro.Slots.Slot> CardNumberStandard {
			get {
				// Same read-and-wrap steps as `CardNumberMaestro`, keyed on the
				// `CARD_NUMBER_STANDARD` field.
				const string __id = "CARD_NUMBER_STANDARD.[Lru/tinkoff/decoro/slots/Slot;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaArray<global::RU.Tinkoff.Decoro.Slots.Slot>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// CARD_NUMBER_STANDARD_MASKABLE
		/// </java-name>
		[global::Android.Runtime.Register ("CARD_NUMBER_STANDARD_MASKABLE")]
		public static global::System.Collections.Generic.IList<global::RU.Tinkoff.Decoro.Slots.Slot> CardNumberStandardMaskable {
			get {
				// Same read-and-wrap steps as `CardNumberMaestro`, keyed on the
				// `CARD_NUMBER_STANDARD_MASKABLE` field.
				const string __id = "CARD_NUMBER_STANDARD_MASKABLE.[Lru/tinkoff/decoro/slots/Slot;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaArray<global::RU.Tinkoff.Decoro.Slots.Slot>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RUS_PASSPORT
		/// </java-name>
		[global::Android.Runtime.Register ("RUS_PASSPORT")]
		public static global::System.Collections.Generic.IList<global::RU.Tinkoff.Decoro.Slots.Slot> RusPassport {
			get {
				// Same read-and-wrap steps as `CardNumberMaestro`, keyed on the `RUS_PASSPORT`
				// field.
				const string __id = "RUS_PASSPORT.[Lru/tinkoff/decoro/slots/Slot;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaArray<global::RU.Tinkoff.Decoro.Slots.Slot>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RUS_PHONE_NUMBER
		/// </java-name>
		[global::Android.Runtime.Register ("RUS_PHONE_NUMBER")]
		public static global::System.Collections.Generic.IList<global::RU.Tinkoff.Decoro.Slots.Slot> RusPhoneNumber {
			get {
				// Same read-and-wrap steps as `CardNumberMaestro`, keyed on the `RUS_PHONE_NUMBER`
				// field.
				const string __id = "RUS_PHONE_NUMBER.[Lru/tinkoff/decoro/slots/Slot;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaArray<global::RU.Tinkoff.Decoro.Slots.Slot>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// SINGLE_SLOT
		/// </java-name>
		[global::Android.Runtime.Register ("SINGLE_SLOT")]
		public static global::System.Collections.Generic.IList<global::RU.Tinkoff.Decoro.Slots.Slot> SingleSlot {
			get {
				// Same read-and-wrap steps as `CardNumberMaestro`, keyed on the `SINGLE_SLOT`
				// field; the name suggests a single-element array, but this getter does not check
				// the length.
				const string __id = "SINGLE_SLOT.[Lru/tinkoff/decoro/slots/Slot;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaArray<global::RU.Tinkoff.Decoro.Slots.Slot>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peer members for the Java class; every static field key and static method key in this
		/// class is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/tinkoff/decoro/slots/PredefinedSlots", typeof (PredefinedSlots));

		/// <summary>
		/// Hides the base `class_ref` with this class's own Java class reference, taken from
		/// `_members`.
		/// </summary>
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
			// Uses the `PredefinedSlots` Java class itself as the threshold for base-class method
			// resolution.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java handle; there is no managed constructor that creates a new
		/// Java instance, since all members are static.
		/// </summary>
		internal PredefinedSlots (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Represent any <see cref="T:RU.Tinkoff.Decoro.Slots.CharacterSlot" /> and exclude hardcoded slots.</para>
		/// </summary>
		/// <java-name>
		/// any
		/// </java-name>
		[global::Android.Runtime.Register ("any", "()Lru/tinkoff/decoro/slots/Slot;", "")]
		public static unsafe global::RU.Tinkoff.Decoro.Slots.Slot? Any ()
		{
			// The method takes no parameters, so `null` is passed as the argument pointer; the
			// `Slot` wrapper takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.Slots.Slot> (_members.StaticMethods.InvokeObjectMethod ("any.()Lru/tinkoff/decoro/slots/Slot;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// digit
		/// </java-name>
		[global::Android.Runtime.Register ("digit", "()Lru/tinkoff/decoro/slots/Slot;", "")]
		public static unsafe global::RU.Tinkoff.Decoro.Slots.Slot? Digit ()
		{
			// Same call pattern as `Any`, keyed on the Java `digit` method.
			return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.Slots.Slot> (_members.StaticMethods.InvokeObjectMethod ("digit.()Lru/tinkoff/decoro/slots/Slot;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>Returns <see cref="T:RU.Tinkoff.Decoro.Slots.HardcodedSlot" /> corresponding to a <paramref name="value" />.</para>
		/// </summary>
		/// <java-name>
		/// hardcodedSlot
		/// </java-name>
		[global::Android.Runtime.Register ("hardcodedSlot", "(C)Lru/tinkoff/decoro/slots/Slot;", "")]
		public static unsafe global::RU.Tinkoff.Decoro.Slots.Slot? HardcodedSlot (char value)
		{
			// One stack-allocated argument: the C# `char` is passed as a Java `char`, matching the
			// `(C)` part of the method key.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Calls the Java `hardcodedSlot` method with that argument and wraps the returned
			// `Slot`, taking ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.Slots.Slot> (_members.StaticMethods.InvokeObjectMethod ("hardcodedSlot.(C)Lru/tinkoff/decoro/slots/Slot;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <java-name>
		/// maskableDigit
		/// </java-name>
		[global::Android.Runtime.Register ("maskableDigit", "()Lru/tinkoff/decoro/slots/Slot;", "")]
		public static unsafe global::RU.Tinkoff.Decoro.Slots.Slot? MaskableDigit ()
		{
			// Same call pattern as `Any`, keyed on the Java `maskableDigit` method.
			return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.Slots.Slot> (_members.StaticMethods.InvokeObjectMethod ("maskableDigit.()Lru/tinkoff/decoro/slots/Slot;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
