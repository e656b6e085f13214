// Formats a phone number with a mask, then types it into a text field that a watcher formats.
using Android.App;
using Android.Widget;
using RU.Tinkoff.Decoro;
using RU.Tinkoff.Decoro.Slots;
using RU.Tinkoff.Decoro.Watchers;

var digits = args.Length > 0 ? args [0] : "9991234567";

var mask = MaskImpl.CreateTerminated (PredefinedSlots.RusPhoneNumber.ToArray ());
mask.InsertFront (digits);
Console.WriteLine (mask.ToString ());
Console.WriteLine (mask.ToUnformattedString ());

var field = new EditText (Application.Context);
new MaskFormatWatcher (MaskImpl.CreateTerminated (PredefinedSlots.RusPhoneNumber.ToArray ())).InstallOn (field);
foreach (var c in digits) {
	field.EditableText!.Insert (field.SelectionStart, new Java.Lang.String (c.ToString ()));
	Console.WriteLine (field.Text);
}
