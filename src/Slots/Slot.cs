/*
 * Managed peer of the Java class Slot, carrying only the JNI plumbing that ties the two together.
 * Instances come from wrapping existing Java handles, as ISlotsParserInvoker.ParseSlots does when
 * it converts a returned array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.Tinkoff.Decoro.Slots {
	// Metadata.xml XPath class reference: path="/api/package[@name='ru.tinkoff.decoro.slots']/class[@name='Slot']"
	[global::Android.Runtime.Register ("ru/tinkoff/decoro/slots/Slot", DoNotGenerateAcw=true)]
	public partial class Slot : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/tinkoff/decoro/slots/Slot", typeof (Slot));

		internal static new IntPtr class_ref {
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
			// The invokers use the runtime class of each wrapped object, but this returns the
			// fixed class of Slot itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The constructor only wraps the handle; whether the peer owns it depends on transfer.
		/// </summary>
		protected Slot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
