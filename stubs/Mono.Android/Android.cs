// Stand-ins for the android.* wrappers of Mono.Android.dll that the binding, the tests and the
// example use, over the plain Java stand-ins in stubs/java/android.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS {
	public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

	[Register ("android/os/Parcelable", "", "")]
	public interface IParcelable : IJavaObject {
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable$Creator", "", "")]
	public interface IParcelableCreator : IJavaObject {
		Java.Lang.Object? CreateFromParcel (Parcel? source);
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal sealed class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Parcelable$Creator", typeof (IParcelableCreatorInvoker));

		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe Java.Lang.Object? CreateFromParcel (Parcel? source)
		{
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (source?.Handle ?? IntPtr.Zero);
			return GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("createFromParcel.(Landroid/os/Parcel;)Ljava/lang/Object;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Parcel", typeof (Parcel));

		internal Parcel (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public override JniPeerMembers JniPeerMembers => _members;

		public static unsafe Parcel Obtain () => GetObject<Parcel> (_members.StaticMethods.InvokeObjectMethod ("obtain.()Landroid/os/Parcel;", null).Handle, JniHandleOwnership.TransferLocalRef)!;

		public unsafe void SetDataPosition (int pos)
		{
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (pos);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setDataPosition.(I)V", this, args);
		}

		public unsafe void Recycle () => _members.InstanceMethods.InvokeVirtualVoidMethod ("recycle.()V", this, null);
	}
}

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object {
		public Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.App {
	public static class Application {
		/// <summary>
		/// In this stub the context is a new android/content/Context, made with its no-argument
		/// constructor on first use and then cached. In Mono.Android, Application.Context returns
		/// the running application's context.
		/// </summary>
		static Android.Content.Context? context;

		// The process's one application context.
		public static Android.Content.Context Context => context ??= new Android.Content.Context (JNIEnv.CreateInstance ("android/content/Context", "()V"), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object {
		public View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Widget {
	/// <summary>
	/// This stub binds only Text, EditableText and SelectionStart, with Text read-only.
	/// Mono.Android's TextView has a settable Text and many more members.
	/// </summary>
	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : Android.Views.View {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/TextView", typeof (TextView));

		public TextView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe string? Text {
			get {
				var text = _members.InstanceMethods.InvokeVirtualObjectMethod ("getText.()Ljava/lang/CharSequence;", this, null).Handle;
				var s = text == IntPtr.Zero ? null : Jni.ToJavaString (text);
				JNIEnv.DeleteLocalRef (text);
				return s;
			}
		}

		public unsafe Android.Text.IEditable? EditableText => GetObject<Android.Text.IEditable> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEditableText.()Landroid/text/Editable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public unsafe int SelectionStart => _members.InstanceMethods.InvokeVirtualInt32Method ("getSelectionStart.()I", this, null);
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/EditText", typeof (EditText));

		public EditText (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public EditText (Android.Content.Context context) : base (JNIEnv.CreateInstance ("android/widget/EditText", "(Landroid/content/Context;)V", new JValue (context)), JniHandleOwnership.TransferLocalRef) { }

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe void SetSelection (int index)
		{
			var args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (index);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelection.(I)V", this, args);
		}
	}
}

namespace Android.Text {
	[Register ("android/text/TextWatcher", "", "")]
	public interface ITextWatcher : IJavaObject {
		void AfterTextChanged (IEditable? s);
		void BeforeTextChanged (Java.Lang.ICharSequence? s, int start, int count, int after);
		void OnTextChanged (Java.Lang.ICharSequence? s, int start, int before, int count);
	}

	/// <summary>
	/// This stub declares only four editing methods, while Mono.Android's IEditable also has
	/// members such as Clear and ClearSpans.
	/// </summary>
	[Register ("android/text/Editable", "", "")]
	public interface IEditable : Java.Lang.ICharSequence {
		IEditable? Append (Java.Lang.ICharSequence? text);
		IEditable? Delete (int st, int en);
		IEditable? Insert (int where, Java.Lang.ICharSequence? text);
		IEditable? Replace (int st, int en, Java.Lang.ICharSequence? text);
	}

	[Register ("android/text/Editable", DoNotGenerateAcw = true)]
	internal sealed class IEditableInvoker : Java.Lang.Object, IEditable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/text/Editable", typeof (IEditableInvoker));

		public IEditableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public override JniPeerMembers JniPeerMembers => _members;

		unsafe IEditable? Edit (string encodedMember, JniArgumentValue* args, IntPtr text)
		{
			var r = _members.InstanceMethods.InvokeVirtualObjectMethod (encodedMember, this, args);
			JNIEnv.DeleteLocalRef (text);
			return GetObject<IEditable> (r.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public unsafe IEditable? Append (Java.Lang.ICharSequence? text)
		{
			var args = stackalloc JniArgumentValue [1];
			var native = CharSequence.ToLocalJniHandle (text);
			args [0] = new JniArgumentValue (native);
			return Edit ("append.(Ljava/lang/CharSequence;)Landroid/text/Editable;", args, native);
		}

		public unsafe IEditable? Delete (int st, int en)
		{
			var args = stackalloc JniArgumentValue [2];
			args [0] = new JniArgumentValue (st);
			args [1] = new JniArgumentValue (en);
			return Edit ("delete.(II)Landroid/text/Editable;", args, IntPtr.Zero);
		}

		public unsafe IEditable? Insert (int where, Java.Lang.ICharSequence? text)
		{
			var args = stackalloc JniArgumentValue [2];
			var native = CharSequence.ToLocalJniHandle (text);
			args [0] = new JniArgumentValue (where);
			args [1] = new JniArgumentValue (native);
			return Edit ("insert.(ILjava/lang/CharSequence;)Landroid/text/Editable;", args, native);
		}

		public unsafe IEditable? Replace (int st, int en, Java.Lang.ICharSequence? text)
		{
			var args = stackalloc JniArgumentValue [3];
			var native = CharSequence.ToLocalJniHandle (text);
			args [0] = new JniArgumentValue (st);
			args [1] = new JniArgumentValue (en);
			args [2] = new JniArgumentValue (native);
			return Edit ("replace.(IILjava/lang/CharSequence;)Landroid/text/Editable;", args, native);
		}
	}
}
