/*
 * Checks how callers learn about formatting on an Android field: the TextFormatted and
 * BeforeFormatting events, a listener set through SetCallback, and C# subclasses that supply slots
 * or a whole mask to the Java-side watchers. The phone field and the Type helper come from
 * WatcherTests, so each typed char runs the watcher once and each assert reads the field after
 * that run.
 */
using Android.App;
using Android.Widget;
using RU.Tinkoff.Decoro;
using RU.Tinkoff.Decoro.Parser;
using RU.Tinkoff.Decoro.Slots;
using RU.Tinkoff.Decoro.Watchers;
using Xunit;

namespace Tinkoff.Decoro.Tests;

public class CallbackTests {
	/// <summary>
	/// Records each formatted text. Its BeforeFormatting returns false, and formatting still goes
	/// ahead, as the last assert of HearsFormatting shows.
	/// </summary>
	class Listener : Java.Lang.Object, IFormattedTextChangeListener {
		public readonly List<string?> Formatted = new ();
		public bool BeforeFormatting (string? oldValue, string? newValue) => false;
		public void OnTextFormatted (FormatWatcher? formatter, string? newFormattedText) => Formatted.Add (newFormattedText);
	}

	// '#' a digit, anything else hardcoded.
	class HashParser : Java.Lang.Object, ISlotsParser {
		/// <summary>
		/// A null raw mask throws from Select.
		/// </summary>
		public Slot[]? ParseSlots (string? rawMask) => rawMask!.Select (c => c == '#' ? PredefinedSlots.Digit () : PredefinedSlots.HardcodedSlot (c)).ToArray ()!;
	}

	class PassportWatcher : FormatWatcher {
		/// <summary>
		/// Builds a terminated mask over the 11 passport slots, so "4505123456" fills them as "4505
		/// 123456".
		/// </summary>
		public override IMask? CreateMask () => MaskImpl.CreateTerminated (PredefinedSlots.RusPassport.ToArray ());
	}

	[Fact]
	public void HearsFormatting ()
	{
		var (field, watcher) = WatcherTests.PhoneField ();
		var formatted = new List<(object?, FormatWatcher?, string?)> ();
		EventHandler<TextFormattedEventArgs> onFormatted = (s, e) => formatted.Add ((s, e.Formatter, e.NewFormattedText));
		watcher.TextFormatted += onFormatted;
		WatcherTests.Type (field, "99");
		// One TextFormatted event arrives for each typed char.
		Assert.Equal (new [] { "+7 (9", "+7 (99" }, formatted.Select (f => f.Item3));
		Assert.All (formatted, f => { Assert.Same (watcher, f.Item1); Assert.Same (watcher, f.Item2); });

		var before = new List<(string?, string?)> ();
		bool keepAsTyped = true;
		EventHandler<BeforeFormattingEventArgs> onBefore = (s, e) => {
			before.Add ((e.OldValue, e.NewValue));
			if (!keepAsTyped)
				e.Handled = false;
		};
		watcher.BeforeFormatting += onBefore;
		// The handler leaves Handled untouched, so the typed "1" stays as raw text and no
		// TextFormatted is raised. OldValue is the text before the keystroke; NewValue is the
		// formatted result that was skipped.
		WatcherTests.Type (field, "1");
		Assert.Equal ("+7 (991", field.Text);
		Assert.Equal (("+7 (99", "+7 (991) "), before [0]);
		Assert.Equal (2, formatted.Count);
		keepAsTyped = false;
		// Setting Handled to false lets the watcher format again. The hardcoded ") " appears and a
		// third TextFormatted arrives.
		WatcherTests.Type (field, "2");
		Assert.Equal ("+7 (991) 2", field.Text);
		Assert.Equal (3, formatted.Count);

		watcher.BeforeFormatting -= onBefore;
		watcher.TextFormatted -= onFormatted;
		// With both handlers removed the text still formats, but nothing is recorded.
		WatcherTests.Type (field, "3");
		Assert.Equal ("+7 (991) 23", field.Text);
		Assert.Equal (3, formatted.Count);

		var listener = new Listener ();
		watcher.SetCallback (listener);
		// The listener hears only this keystroke, and the mask already appends the hardcoded "-"
		// after the third digit group.
		WatcherTests.Type (field, "4");
		Assert.Equal (new [] { "+7 (991) 234-" }, listener.Formatted);
	}

	[Fact]
	public void ACSharpSlotsParserBuildsTheMask ()
	{
		var parser = new HashParser ();
		var field = new EditText (Application.Context);
		var watcher = new DescriptorFormatWatcher (parser, MaskDescriptor.OfRawMask ("##-##"));
		watcher.InstallOn (field);
		WatcherTests.Type (field, "1234");
		Assert.Equal ("12-34", field.Text);
		// SlotsParser hands back the same managed parser object.
		Assert.Same (parser, watcher.SlotsParser);
	}

	[Fact]
	public void ACSharpWatcherCreatesItsMask ()
	{
		var field = new EditText (Application.Context);
		var watcher = new PassportWatcher ();
		watcher.InstallOn (field);
		WatcherTests.Type (field, "4505123456");
		Assert.Equal ("4505 123456", field.Text);
		Assert.Equal ("4505 123456", watcher.Mask!.ToString ());
	}
}
