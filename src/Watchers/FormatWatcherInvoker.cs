/*
 * Provides a concrete managed wrapper for Java objects typed as the abstract `FormatWatcher` whose
 * own managed type is not available. It binds to an existing handle and forwards `CreateMask` to
 * whatever Java implementation the object has, wrapping the returned mask.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.Tinkoff.Decoro.Watchers {
	/// <summary>
	/// <para>FormatWatcher applies a formatting according to a configuration.</para>
	/// </summary>
	/// <java-name>
	/// ru/tinkoff/decoro/watchers/FormatWatcher
	/// </java-name>
	[global::Android.Runtime.Register ("ru/tinkoff/decoro/watchers/FormatWatcher", DoNotGenerateAcw=true)]
	internal class FormatWatcherInvoker : global::RU.Tinkoff.Decoro.Watchers.FormatWatcher {
		/// <summary>
		/// Peer members keyed on the abstract `FormatWatcher` class; `CreateMask` is looked up
		/// through them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/tinkoff/decoro/watchers/FormatWatcher", typeof (FormatWatcherInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds to an existing Java object; unlike `IValueInterpreterInvoker`, it does not check
		/// the handle's class here.
		/// </summary>
		public FormatWatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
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

			// Uses the abstract-method invoke path, so the call reaches the Java object's own
			// `createMask` implementation.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The `IMask` wrapper takes ownership of the local reference returned by the call.
			return global::Java.Lang.Object.GetObject<global::RU.Tinkoff.Decoro.IMask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
