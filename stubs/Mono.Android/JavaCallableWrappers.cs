// Stand-in for .NET for Android's Java callable wrappers: for a managed type that is not itself a
// binding, Java source is written, compiled with javax.tools into the wrapper folder on the class
// path, and its overrides call one native method that dispatches to the Register connectors'
// n_… delegates, as registered natives do.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Android.Runtime;

namespace Java.Interop {
	internal static unsafe class JavaCallableWrappers {
		static readonly Dictionary<Type, IntPtr> classes = new Dictionary<Type, IntPtr> ();
		static readonly Dictionary<string, List<Type>> registered = new Dictionary<string, List<Type>> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly List<(Delegate Callback, string Signature)> methods = new List<(Delegate, string)> ();
		static readonly JniPeerMembers booleans = new JniPeerMembers ("java/lang/Boolean", typeof (bool));
		static readonly JniPeerMembers integers = new JniPeerMembers ("java/lang/Integer", typeof (int));

		static RegisterAttribute? Reg (MemberInfo m) => m.GetCustomAttribute<RegisterAttribute> (false);

		internal static bool IsBound (Type type) => Reg (type)?.DoNotGenerateAcw == true;

		internal static List<Type> TypesRegisteredAs (string jniName)
		{
			lock (registered) {
				foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (!scanned.Add (a) || (a != typeof (JavaCallableWrappers).Assembly && a.GetReferencedAssemblies ().All (n => n.Name != "Mono.Android")))
						continue;
					foreach (var t in a.GetTypes ()) {
						var r = Reg (t);
						if (r == null)
							continue;
						if (!registered.TryGetValue (r.Name, out var list))
							registered [r.Name] = list = new List<Type> ();
						list.Add (t);
					}
				}
				return registered.TryGetValue (jniName, out var found) ? found : new List<Type> ();
			}
		}

		internal static IntPtr ClassFor (string jniName)
		{
			var type = TypesRegisteredAs (jniName).FirstOrDefault (t => !IsBound (t));
			return type != null ? ClassFor (type) : Jni.GlobalClass (jniName);
		}

		// The Java class of a bound type, or the Java callable wrapper of a managed one.
		internal static IntPtr ClassFor (Type type)
		{
			lock (classes) {
				if (classes.TryGetValue (type, out var c))
					return c;
				classes [type] = c = IsBound (type) ? Jni.GlobalClass (Reg (type)!.Name) : Generate (type);
				return c;
			}
		}

		static string JavaType (string sig, ref int i)
		{
			switch (sig [i++]) {
			case 'Z': return "boolean";
			case 'I': return "int";
			case 'C': return "char";
			case 'V': return "void";
			case '[': return JavaType (sig, ref i) + "[]";
			default:
				int end = sig.IndexOf (';', i);
				var name = sig.Substring (i, end - i).Replace ('/', '.').Replace ('$', '.');
				i = end + 1;
				return name;
			}
		}

		static (List<string> Parameters, string Return) Parse (string sig)
		{
			var parameters = new List<string> ();
			int i = 1;
			while (sig [i] != ')')
				parameters.Add (JavaType (sig, ref i));
			i++;
			return (parameters, JavaType (sig, ref i));
		}

		static Delegate Handler (Type declaring, string connector)
		{
			var parts = connector.Split (':', 2);
			var type = parts.Length > 1 ? Type.GetType (parts [1], true)! : declaring;
			return (Delegate) type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!.Invoke (null, null)!;
		}

		/// <summary>
		/// .NET for Android produces Java callable wrappers at build time. This stub writes and
		/// compiles each one when ClassFor first needs it for a type, so the first use of a managed
		/// type pays for a compile.
		/// </summary>
		static IntPtr Generate (Type type)
		{
			var bound = type.BaseType!;
			while (!IsBound (bound))
				bound = bound.BaseType!;
			var name = Reg (type)?.Name ?? "mono/acw/" + type.FullName!.Replace ('.', '_').Replace ('+', '_');
			var interfaces = type.GetInterfaces ().Where (i => Reg (i) != null && !i.IsAssignableFrom (bound)).ToList ();

			var overrides = new List<(RegisterAttribute Reg, Delegate Callback)> ();
			foreach (var m in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				var baseDefinition = m.GetBaseDefinition ();
				var r = IsBound (m.DeclaringType!) || baseDefinition == m ? null : Reg (baseDefinition);
				if (r != null)
					overrides.Add ((r, Handler (baseDefinition.DeclaringType!, r.Connector!)));
			}
			foreach (var i in interfaces)
				foreach (var m in i.GetMethods ()) {
					var r = Reg (m);
					if (r != null)
						overrides.Add ((r, Handler (i, r.Connector!)));
				}

			int slash = name.LastIndexOf ('/');
			var simpleName = name.Substring (slash + 1);
			var java = new StringBuilder ();
			if (slash > 0)
				java.Append ("package ").Append (name.Substring (0, slash).Replace ('/', '.')).Append (";\n");
			java.Append ("public class ").Append (simpleName).Append (" extends ").Append (Reg (bound)!.Name.Replace ('/', '.').Replace ('$', '.'));
			if (interfaces.Count > 0)
				java.Append (" implements ").Append (string.Join (", ", interfaces.Select (i => Reg (i)!.Name.Replace ('/', '.').Replace ('$', '.'))));
			java.Append (" {\n");
			var constructors = bound.GetConstructors (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.Select (Reg).Where (r => r?.Name == ".ctor").Select (r => r!.Signature!).DefaultIfEmpty ("()V").Distinct ();
			foreach (var sig in constructors) {
				var p = Parse (sig).Parameters;
				java.Append ("  public ").Append (simpleName).Append (" (").Append (string.Join (", ", p.Select ((t, k) => t + " p" + k)))
					.Append (") { super (").Append (string.Join (", ", p.Select ((t, k) => "p" + k))).Append ("); }\n");
			}
			foreach (var (r, callback) in overrides) {
				var (p, ret) = Parse (r.Signature!);
				int index;
				lock (methods) {
					index = methods.Count;
					methods.Add ((callback, r.Signature!));
				}
				var boxed = ret == "boolean" ? "java.lang.Boolean" : ret == "int" ? "java.lang.Integer" : ret;
				java.Append ("  public ").Append (ret).Append (' ').Append (r.Name).Append (" (").Append (string.Join (", ", p.Select ((t, k) => t + " p" + k)))
					.Append (") { ").Append (ret == "void" ? "" : "return (" + boxed + ") ")
					.Append ("n_call (").Append (index).Append (", new Object[] {").Append (string.Join (", ", p.Select ((t, k) => "p" + k))).Append ("}); }\n");
			}
			java.Append ("  private native Object n_call (int index, Object[] args);\n}\n");

			var source = Path.Combine (Jni.WrapperDir, "src", name + ".java");
			Directory.CreateDirectory (Path.GetDirectoryName (source)!);
			File.WriteAllText (source, java.ToString ());
			var compiler = Jni.GlobalClass ("mono/android/Compiler");
			var args = stackalloc IntPtr [2];
			args [0] = Jni.NewString (Jni.WrapperDir);
			args [1] = Jni.NewString (source);
			var errors = Jni.GetString (Jni.CallObject (Jni.Static, compiler, Jni.StaticMethodId (compiler, "compile", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;"), args), true);
			Jni.DeleteLocalRef (args [0]);
			Jni.DeleteLocalRef (args [1]);
			if (errors != null)
				throw new InvalidOperationException ("javac failed for " + name + ":\n" + errors);
			var cls = Jni.GlobalClass (name);
			Jni.RegisterNative (cls, "n_call", "(I[Ljava/lang/Object;)Ljava/lang/Object;", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, IntPtr>) &Dispatch);
			return cls;
		}

		// Calls the n_… delegate with (env, this, arguments): boxed primitives are unboxed, and a
		// managed exception becomes a Java RuntimeException.
		[UnmanagedCallersOnly]
		static IntPtr Dispatch (IntPtr env, IntPtr self, int index, IntPtr args)
		{
			try {
				(Delegate callback, string sig) = methods [index];
				var call = new List<object> { env, self };
				int i = 1, k = 0;
				while (sig [i] != ')') {
					var element = Jni.GetObjectArrayElement (args, k++);
					char kind = sig [i];
					JavaType (sig, ref i);
					// Only boolean and int arguments are unboxed. Any other primitive, such as
					// char, reaches the n_… delegate as the handle of its boxed Java object, while
					// natives registered in .NET for Android receive the primitive itself.
					if (kind == 'Z')
						call.Add (Jni.CallBoolean (Jni.Virtual, element, booleans.Id ('m', "booleanValue.()Z"), null));
					else if (kind == 'I')
						call.Add (Jni.CallInt (Jni.Virtual, element, integers.Id ('m', "intValue.()I"), null));
					else
						call.Add (element);
				}
				var result = callback.DynamicInvoke (call.ToArray ());
				// Return values are boxed only for boolean and int, which matches the boxed casts
				// that Generate writes into the Java overrides.
				switch (sig [i + 1]) {
				case 'V':
					return IntPtr.Zero;
				case 'Z':
					var z = new JniArgumentValue ((bool) result!);
					return Jni.CallObject (Jni.Static, booleans.Class, booleans.Id ('s', "valueOf.(Z)Ljava/lang/Boolean;"), &z);
				case 'I':
					var n = new JniArgumentValue ((int) result!);
					return Jni.CallObject (Jni.Static, integers.Class, integers.Id ('s', "valueOf.(I)Ljava/lang/Integer;"), &n);
				default:
					return (IntPtr) result!;
				}
			} catch (Exception e) {
				Jni.ThrowNew ("java/lang/RuntimeException", (e is TargetInvocationException t ? t.InnerException! : e).ToString ());
				return IntPtr.Zero;
			}
		}
	}
}
