/*
 * Exercises a mask directly, without a field: inserting and removing text, the cursor positions
 * that edits return, display options, copies, and how terminated and non-terminated masks differ
 * in growth. Phone and FullPhone are shared with ParcelTests and WatcherTests.
 */
using RU.Tinkoff.Decoro;
using RU.Tinkoff.Decoro.Slots;
using Xunit;

namespace Tinkoff.Decoro.Tests;

public class MaskTests {
	/// <summary>
	/// An empty phone mask shows "+7 (" over 18 slots, with input starting at position 4.
	/// </summary>
	internal static MaskImpl Phone () => MaskImpl.CreateTerminated (PredefinedSlots.RusPhoneNumber.ToArray ());

	internal static MaskImpl FullPhone ()
	{
		var mask = Phone ();
		mask.InsertFront ("9991234567");
		return mask;
	}

	[Fact]
	public void FormatsAValueWithAMask ()
	{
		var mask = Phone ();
		// InsertFront returns the cursor after the last inserted char, here the end of the 18-char
		// text. The unformatted value leaves out hardcoded chars, including the 7 of "+7".
		Assert.Equal (18, mask.InsertFront ("9991234567"));
		Assert.Equal ("+7 (999) 123-45-67", mask.ToString ());
		Assert.Equal ("9991234567", mask.ToUnformattedString ());
		Assert.True (mask.Filled ());

		var built = MaskImpl.CreateTerminated (new [] { PredefinedSlots.Digit (), PredefinedSlots.HardcodedSlot ('/'), PredefinedSlots.MaskableDigit (), PredefinedSlots.Any () });
		// MaskableDigit refuses the first 'x', which is skipped, and takes the '*'. The last 'x'
		// goes to Any, and the hardcoded slot supplies the '/'.
		built.InsertFront ("1x*x");
		Assert.Equal ("1/*x", built.ToString ());

		var passport = MaskImpl.CreateNonTerminated (PredefinedSlots.RusPassport.ToArray ());
		// A non-terminated mask grows past its 11 passport slots to hold all 14 digits.
		passport.InsertFront ("12345678901234");
		Assert.Equal ("1234 5678901234", passport.ToString ());
		Assert.Equal (15, passport.Size);
		Assert.False (passport.IsTerminated);
	}

	[Fact]
	public void EditsAMask ()
	{
		var mask = FullPhone ();
		// Formatted position 10 falls after "+7 (999) 1", which holds 4 user digits.
		Assert.Equal (4, mask.FindCursorPositionInUnformattedString (10));
		// Removing 3 chars before position 18 takes "-67" and returns 15, yet the trailing
		// hardcoded "-" still shows. The next call skips hardcoded chars when counting, so it
		// takes "5", "6" and "7".
		Assert.Equal (15, mask.RemoveBackwards (18, 3));
		Assert.Equal ("+7 (999) 123-45-", mask.ToString ());
		Assert.False (mask.Filled ());

		mask = FullPhone ();
		Assert.Equal (14, mask.RemoveBackwardsWithoutHardcoded (18, 3));
		Assert.Equal ("+7 (999) 123-4", mask.ToString ());

		// Copies keep their own slots, so clearing one leaves the source's input intact. The false
		// argument gives a non-terminated copy of the same input.
		var copy = new MaskImpl (mask);
		var nonTerminated = new MaskImpl (mask, false);
		copy.Clear ();
		Assert.False (copy.HasUserInput);
		Assert.True (mask.HasUserInput);
		Assert.Equal ("+7 (", copy.ToString ());
		Assert.True (mask.IsTerminated);
		Assert.False (nonTerminated.IsTerminated);
		Assert.Equal ("9991234", nonTerminated.ToUnformattedString ());

		var empty = Phone ();
		Assert.Equal ("+7 (", empty.ToString ());
		Assert.Equal (4, empty.InitialInputPosition);
		Assert.Equal (18, empty.Size);

		// The iterator walks every slot, whether filled or not.
		var it = empty.Iterator ();
		int slots = 0;
		while (it.HasNext) {
			Assert.IsType<Slot> (it.Next ());
			slots++;
		}
		Assert.Equal (18, slots);
	}

	[Fact]
	public void DisplayOptionsChangeTheText ()
	{
		var mask = Phone ();
		Assert.Equal ("_", mask.Placeholder!.ToString ());
		mask.HideHardcodedHead = true;
		// Hiding the head with no input shows nothing. Once there is input the head shows again,
		// and empty slots take the placeholder.
		Assert.Equal ("", mask.ToString ());
		mask.InsertFront ("999");
		mask.ShowingEmptySlots = true;
		Assert.Equal ("+7 (999) ___-__-__", mask.ToString ());
		mask.Placeholder = new Java.Lang.Character ('*');
		Assert.Equal ("+7 (999) ***-**-**", mask.ToString ());
		Assert.True (mask.HideHardcodedHead && mask.ShowingEmptySlots);

		var full = FullPhone ();
		// Inserting into a full terminated mask shifts the digits right and drops the last "7".
		full.InsertAt (4, "1");
		Assert.Equal ("+7 (199) 912-34-56", full.ToString ());
		full.ForbidInputWhenFilled = true;
		Assert.True (full.ForbidInputWhenFilled);
		// With input forbidden when filled, the insert is refused and the cursor comes back
		// unchanged at 4.
		Assert.Equal (4, full.InsertAt (4, "5"));
		Assert.Equal ("+7 (199) 912-34-56", full.ToString ());
	}

	[Fact]
	public void HardcodedCharsAreTakenOrSteppedOver ()
	{
		var mask = Phone ();
		// Typed hardcoded chars that match the mask are taken instead of duplicated. The returned
		// 7 sits after the digits, before the trailing ") ".
		Assert.Equal (7, mask.InsertFront ("+7 999"));
		Assert.Equal ("+7 (999) ", mask.ToString ());
		// The bool makes InsertAt step over the trailing hardcoded chars, giving 9 instead of 7.
		// The second overload takes the text first.
		Assert.Equal (9, Phone ().InsertAt (0, "999", true));
		Assert.Equal (7, Phone ().InsertAt ("999", 0, false));
	}

	[Fact]
	public void RejectedAndOverflowingCharsAreDropped ()
	{
		var card = MaskImpl.CreateTerminated (PredefinedSlots.CardNumberStandard.ToArray ());
		// The 'a' is rejected, and the hardcoded space follows the fourth digit.
		card.InsertFront ("41a11");
		Assert.Equal ("4111 ", card.ToString ());

		var phone = Phone ();
		// A terminated mask drops digits past its last slot.
		phone.InsertFront ("12345678901234");
		Assert.Equal ("+7 (123) 456-78-90", phone.ToString ());

		var passport = MaskImpl.CreateNonTerminated (PredefinedSlots.RusPassport.ToArray ());
		// Only accepted chars make a non-terminated mask grow, so the rejected 'a' adds no slot.
		passport.InsertFront ("1234567890a");
		Assert.Equal (11, passport.Size);
	}

	[Fact]
	public void ValuesShiftOnInsertAndRemove ()
	{
		var mask = FullPhone ();
		// Removing the third 9 pulls the later digits left, and inserting at 5 pushes them right
		// again.
		mask.RemoveBackwards (7, 1);
		Assert.Equal ("+7 (991) 234-56-7", mask.ToString ());
		mask.InsertAt (5, "0");
		Assert.Equal ("+7 (909) 123-45-67", mask.ToString ());
	}

	[Fact]
	public void MasksCopyTheirSlots ()
	{
		var slots = PredefinedSlots.CardNumberStandard.ToArray ();
		var first = MaskImpl.CreateTerminated (slots);
		var second = MaskImpl.CreateTerminated (slots);
		first.InsertFront ("1234");
		// Masks built from one array don't share filled state.
		Assert.False (second.HasUserInput);
	}
}
