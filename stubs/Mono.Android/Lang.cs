// Stand-ins for the java.lang, java.util and java.io types of Mono.Android.dll that the binding uses.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/CharSequence", "", "")]
	public interface ICharSequence : IJavaObject {
	}

	[Register ("java/lang/Iterable", "", "")]
	public interface IIterable : IJavaObject {
		Java.Util.IIterator Iterator ();
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence {
		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef) { }
		internal String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Character", DoNotGenerateAcw = true)]
	public sealed class Character : Object {
		public Character (char value) : base (JNIEnv.CreateInstance ("java/lang/Character", "(C)V", new JValue (value)), JniHandleOwnership.TransferLocalRef) { }
		internal Character (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	// A Java exception, carrying Java's toString(): its class name and message.
	public class Throwable : Exception {
		/// <summary>
		/// Only a message is kept here, while Java.Lang.Throwable in .NET for Android also
		/// implements IJavaObject and holds a handle to the thrown Java object.
		/// </summary>
		public Throwable (string message) : base (message) { }
	}
}

namespace Java.Util {
	[Register ("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
	public interface IIterator : IJavaObject {
		bool HasNext { get; }
		Java.Lang.Object? Next ();
	}

	[Register ("java/util/Iterator", DoNotGenerateAcw = true)]
	internal sealed class IIteratorInvoker : Java.Lang.Object, IIterator {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/Iterator", typeof (IIteratorInvoker));

		public IIteratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe bool HasNext => _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasNext.()Z", this, null);

		public unsafe Java.Lang.Object? Next () => GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("next.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}
}

namespace Java.IO {
	[Register ("java/io/Serializable", "", "")]
	public interface ISerializable : IJavaObject {
	}
}
