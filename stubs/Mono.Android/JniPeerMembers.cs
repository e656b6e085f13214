// Stand-in for Java.Interop's peer member tables: method and field ids looked up from
// "name.signature" keys on the JVM, cached, and called through JNI.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Java.Interop {
	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	// The 8-byte jvalue.
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] long value;

		public JniArgumentValue (bool value) { this.value = value ? 1 : 0; }
		public JniArgumentValue (char value) { this.value = value; }
		public JniArgumentValue (int value) { this.value = (uint) value; }
		public JniArgumentValue (IntPtr value) { this.value = (long) value; }
	}

	public sealed class JniType {
		readonly string name;
		IntPtr klass;

		internal JniType (string name) { this.name = name; }

		public JniObjectReference PeerReference {
			get {
				if (klass == IntPtr.Zero)
					klass = Jni.GlobalClass (name);
				return new JniObjectReference (klass);
			}
		}
	}

	public class JniPeerMembers {
		readonly Dictionary<string, IntPtr> ids = new Dictionary<string, IntPtr> ();

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		internal IntPtr Class => JniPeerType.PeerReference.Handle;

		// kind: 'm' instance method, 's' static method, 'f' static field.
		internal IntPtr Id (char kind, string encodedMember)
		{
			var key = kind + encodedMember;
			lock (ids) {
				if (ids.TryGetValue (key, out var id))
					return id;
			}
			int dot = encodedMember.IndexOf ('.');
			var name = encodedMember.Substring (0, dot);
			var sig = encodedMember.Substring (dot + 1);
			var found = kind == 'm' ? Jni.MethodId (Class, name, sig) : kind == 's' ? Jni.StaticMethodId (Class, name, sig) : Jni.StaticFieldId (Class, name, sig);
			lock (ids)
				ids [key] = found;
			return found;
		}

		public sealed unsafe class JniInstanceMethods {
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			// Allocates the Java object of the bound class, or of the Java callable wrapper of a
			// managed subclass; FinishCreateInstance then runs its constructor.
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				return new JniObjectReference (Jni.AllocObject (JavaCallableWrappers.ClassFor (declaringType)));
			}

			public void FinishCreateInstance (string constructorSignature, Android.Runtime.IJavaObject self, JniArgumentValue* parameters)
			{
				var cls = JavaCallableWrappers.ClassFor (self.GetType ());
				Jni.CallVoid (self.Handle, cls, Jni.MethodId (cls, "<init>", constructorSignature), parameters);
			}

			// A managed subclass calls the declaring class's method non-virtually, so a base call
			// from its override does not come back into the override.
			bool Virtual (Android.Runtime.IJavaObject self) => JavaCallableWrappers.IsBound (self.GetType ());

			public bool InvokeVirtualBooleanMethod (string encodedMember, Android.Runtime.IJavaObject self, JniArgumentValue* parameters)
			{
				var id = members.Id ('m', encodedMember);
				return Virtual (self) ? Jni.CallBoolean (Jni.Virtual, self.Handle, id, parameters) : Jni.CallBoolean (self.Handle, members.Class, id, parameters);
			}

			public int InvokeVirtualInt32Method (string encodedMember, Android.Runtime.IJavaObject self, JniArgumentValue* parameters)
			{
				var id = members.Id ('m', encodedMember);
				return Virtual (self) ? Jni.CallInt (Jni.Virtual, self.Handle, id, parameters) : Jni.CallInt (self.Handle, members.Class, id, parameters);
			}

			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, Android.Runtime.IJavaObject self, JniArgumentValue* parameters)
			{
				var id = members.Id ('m', encodedMember);
				return new JniObjectReference (Virtual (self) ? Jni.CallObject (Jni.Virtual, self.Handle, id, parameters) : Jni.CallObject (self.Handle, members.Class, id, parameters));
			}

			public void InvokeVirtualVoidMethod (string encodedMember, Android.Runtime.IJavaObject self, JniArgumentValue* parameters)
			{
				var id = members.Id ('m', encodedMember);
				if (Virtual (self))
					Jni.CallVoid (Jni.Virtual, self.Handle, id, parameters);
				else
					Jni.CallVoid (self.Handle, members.Class, id, parameters);
			}

			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, Android.Runtime.IJavaObject self, JniArgumentValue* parameters)
			{
				return new JniObjectReference (Jni.CallObject (Jni.Virtual, self.Handle, members.Id ('m', encodedMember), parameters));
			}
		}

		public sealed unsafe class JniStaticMethods {
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters)
			{
				return Jni.CallBoolean (Jni.Static, members.Class, members.Id ('s', encodedMember), parameters);
			}

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
			{
				return new JniObjectReference (Jni.CallObject (Jni.Static, members.Class, members.Id ('s', encodedMember), parameters));
			}
		}

		public sealed class JniStaticFields {
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members) { this.members = members; }

			public JniObjectReference GetObjectValue (string encodedMember) => new JniObjectReference (Jni.GetStaticObjectField (members.Class, members.Id ('f', encodedMember)));
			public bool GetBooleanValue (string encodedMember) => Jni.GetStaticBooleanField (members.Class, members.Id ('f', encodedMember));
			public void SetValue (string encodedMember, bool value) => Jni.SetStaticBooleanField (members.Class, members.Id ('f', encodedMember), value);
		}
	}

	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				impl.Dispose ();
				implementor = null;
			}
		}
	}
}
