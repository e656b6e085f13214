// Stand-in for .NET for Android's Java.Lang.Object: a managed peer holding a global reference,
// one peer per Java object, and GetObject<T> to wrap a Java handle in the registered type.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		// Peers by System.identityHashCode of their Java object; kept until Dispose.
		static readonly Dictionary<int, List<Object>> peers = new Dictionary<int, List<Object>> ();

		int identity;

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		public unsafe Object ()
		{
			var cls = JavaCallableWrappers.ClassFor (GetType ());
			SetHandle (Jni.NewObject (cls, "()V", null), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = Jni.NewGlobalRef (value);
			JNIEnv.Release (value, transfer);
			identity = Jni.IdentityHashCode (Handle);
			lock (peers) {
				if (!peers.TryGetValue (identity, out var list))
					peers [identity] = list = new List<Object> ();
				list.Add (this);
			}
		}

		/// <summary>
		/// A peer that is never disposed keeps its global reference and its entry in peers here,
		/// whereas Java.Lang.Object in .NET for Android has a finalizer and is collected through
		/// the GC bridge.
		/// </summary>
		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			lock (peers)
				peers [identity].Remove (this);
			Jni.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}

		public override string? ToString () => Handle == IntPtr.Zero ? base.ToString () : Jni.ToJavaString (Handle);

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T?) GetObject (handle, transfer, typeof (T));
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T?) GetObject (handle, transfer, typeof (T));
		}

		internal static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			try {
				var peer = Find (handle);
				if (peer != null && type.IsInstanceOfType (peer))
					return peer;
				var peerType = PeerType (handle, type);
				return Activator.CreateInstance (peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
			} finally {
				JNIEnv.Release (handle, transfer);
			}
		}

		static Object? Find (IntPtr handle)
		{
			var id = Jni.IdentityHashCode (handle);
			lock (peers) {
				if (peers.TryGetValue (id, out var list))
					foreach (var p in list)
						if (Jni.IsSameObject (p.Handle, handle))
							return p;
			}
			return null;
		}

		// The type registered for the object's class or its nearest superclass that is assignable
		// to the wanted type; an abstract class or interface gives its Invoker.
		static Type PeerType (IntPtr handle, Type wanted)
		{
			var cls = Jni.GetObjectClass (handle);
			while (cls != IntPtr.Zero) {
				foreach (var t in JavaCallableWrappers.TypesRegisteredAs (Jni.ClassName (cls)))
					if (wanted.IsAssignableFrom (t)) {
						Jni.DeleteLocalRef (cls);
						return Invoker (t);
					}
				var super = Jni.GetSuperclass (cls);
				Jni.DeleteLocalRef (cls);
				cls = super;
			}
			return Invoker (wanted);
		}

		static Type Invoker (Type type)
		{
			if (!type.IsAbstract)
				return type;
			return type.Assembly.GetType (type.FullName + "Invoker", true)!;
		}
	}
}
