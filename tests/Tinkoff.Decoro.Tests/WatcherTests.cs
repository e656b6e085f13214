/*
 * Drives formatting watchers installed on real EditText fields: typing, deleting and replacing
 * through the field's Editable, changing masks, and removing the watcher. Type and PhoneField are
 * shared helpers that CallbackTests uses too. Every edit goes through the field, so the watcher
 * reformats and moves the cursor after it.
 */
using Android.App;
using Android.Widget;
using RU.Tinkoff.Decoro;
using RU.Tinkoff.Decoro.Slots;
using RU.Tinkoff.Decoro.Watchers;
using Xunit;

namespace Tinkoff.Decoro.Tests;

public class WatcherTests {
	// Types each char at the cursor, as a user would.
	internal static void Type (EditText field, string chars)
	{
		// Each insert reads the cursor anew, because the previous char's formatting may have moved
		// it past hardcoded chars.
		foreach (var c in chars)
			field.EditableText!.Insert (field.SelectionStart, new Java.Lang.String (c.ToString ()));
	}

	/// <summary>
	/// Returns a field already watched by a fresh phone mask, with the typed text run through Type.
	/// An empty typed string leaves the field blank.
	/// </summary>
	internal static (EditText Field, MaskFormatWatcher Watcher) PhoneField (string typed = "")
	{
		var field = new EditText (Application.Context);
		var watcher = new MaskFormatWatcher (MaskTests.Phone ());
		watcher.InstallOn (field);
		Type (field, typed);
		return (field, watcher);
	}

	static MaskImpl Card () => MaskImpl.CreateTerminated (PredefinedSlots.CardNumberStandard.ToArray ());

	[Fact]
	public void FormatsAFieldWithAMask ()
	{
		var original = MaskTests.Phone ();
		var field = new EditText (Application.Context);
		var watcher = new MaskFormatWatcher (original);
		watcher.InstallOn (field);
		// InstallOn alone writes nothing to an empty field, whereas InstallOnAndFill below writes
		// the head.
		Assert.Equal ("", field.Text);
		Assert.True (watcher.IsInstalled && watcher.HasMask && watcher.IsAttachedTo (field));
		Assert.Same (original, watcher.MaskOriginal);

		// Debug is static, so it is set back right after use.
		FormatWatcher.Debug = true;
		Type (field, "9991");
		FormatWatcher.Debug = false;
		Assert.False (FormatWatcher.Debug);
		Assert.Equal ("+7 (999) 1", field.Text);
		Assert.Equal (10, field.SelectionStart);
		Assert.Equal (10, watcher.CursorPosition);
		Assert.Equal (field.Text, watcher.Mask!.ToString ());
		// The watcher's Mask rejects direct edits with a Java exception.
		Assert.Throws<Java.Lang.Throwable> (() => watcher.Mask!.InsertFront (new Java.Lang.String ("1")));

		// RefreshMask with text replaces the input. With no argument it reformats the current
		// text, which here stays the same.
		watcher.RefreshMask ("123");
		Assert.Equal ("+7 (123) ", field.Text);
		watcher.RefreshMask ();
		Assert.Equal ("+7 (123) ", field.Text);

		watcher.RemoveFromTextView ();
		Assert.False (watcher.IsInstalled);
		// Once the watcher is removed, typed chars are no longer formatted.
		Type (field, "a");
		Assert.Equal ("+7 (123) a", field.Text);

		var filled = new EditText (Application.Context);
		new MaskFormatWatcher (MaskTests.Phone ()).InstallOnAndFill (filled);
		Assert.Equal ("+7 (", filled.Text);
		Assert.Equal (4, filled.SelectionStart);
	}

	[Fact]
	public void SetMaskReformatsTheTextAndSwapMaskKeepsTheInput ()
	{
		var (field, watcher) = PhoneField ("9991234567");
		// SetMask reformats the displayed text, so the hardcoded 7 of the phone head becomes a
		// card digit. SwapMask carries only the unformatted input over and puts the cursor at its
		// end.
		watcher.SetMask (Card ());
		Assert.Equal ("7999 1234 567", field.Text);

		(field, watcher) = PhoneField ("9991234567");
		watcher.SwapMask (Card ());
		Assert.Equal ("9991 2345 67", field.Text);
		Assert.Equal (12, field.SelectionStart);
	}

	[Fact]
	public void FormatsAFieldFromADescription ()
	{
		var field = new EditText (Application.Context);
		// Underscores become input slots and other chars become hardcoded, as "123-456" shows.
		var watcher = new DescriptorFormatWatcher (MaskDescriptor.OfRawMask ("___-___"));
		watcher.InstallOn (field);
		Type (field, "123456");
		Assert.Equal ("123-456", field.Text);

		watcher.ChangeMask (MaskDescriptor.OfRawMask ("__.__")!.SetInitialValue ("12"));
		// The initial value fills the new mask, and the trailing hardcoded dot shows.
		Assert.Equal ("12.", field.Text);
		Assert.Throws<Java.Lang.Throwable> (() => watcher.ChangeMask (new MaskDescriptor ()));

		var parser = watcher.SlotsParser;
		// The parser taken from the watcher builds masks on its own. With no descriptor, the mask
		// has no slots.
		Assert.Equal (2, new DescriptorFormatWatcher (parser, MaskDescriptor.OfRawMask ("__")).CreateMask ().Size);
		var noDescriptor = new DescriptorFormatWatcher (parser);
		noDescriptor.SlotsParser = parser;
		Assert.Equal (0, noDescriptor.CreateMask ().Size);

		var free = new EditText (Application.Context);
		// A default-constructed watcher leaves the text as typed.
		new DescriptorFormatWatcher ().InstallOn (free);
		Type (free, "ab");
		Assert.Equal ("ab", free.Text);
	}

	[Fact]
	public void DeletingASeparatorDeletesTheDigitBeforeIt ()
	{
		var (field, _) = PhoneField ("999");
		// Index 8 is the space after ")". Deleting it also removes the digit before it.
		field.EditableText!.Delete (8, 9);
		Assert.Equal ("+7 (99", field.Text);

		(field, _) = PhoneField ("9991234567");
		// Deleting the dash at 12 also removes the "3". Later digits shift left, and the cursor
		// lands at 11.
		field.EditableText!.Delete (12, 13);
		Assert.Equal ("+7 (999) 124-56-7", field.Text);
		Assert.Equal (11, field.SelectionStart);
	}

	[Fact]
	public void EditsInTheMiddleShiftTheDigits ()
	{
		var (field, _) = PhoneField ("9991234567");
		// With the cursor after the first 9, the 0 goes in there, the last 7 falls off, and the
		// cursor ends just past the 0.
		field.SetSelection (5);
		Type (field, "0");
		Assert.Equal ("+7 (909) 912-34-56", field.Text);
		Assert.Equal (6, field.SelectionStart);

		// Replacing "912" with "4" leaves the digits 909, 4 and 3456, which regroup as shown.
		field.EditableText!.Replace (9, 12, new Java.Lang.String ("4"));
		Assert.Equal ("+7 (909) 434-56-", field.Text);
	}
}
