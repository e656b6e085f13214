/*
 * Checks how a mask description is built and copied: its factory methods, the chainable Set and
 * With mutators, the copy constructor, and validation of an empty description.
 */
using RU.Tinkoff.Decoro;
using RU.Tinkoff.Decoro.Slots;
using Xunit;

namespace Tinkoff.Decoro.Tests;

public class MaskDescriptorTests {
	[Fact]
	public void DescribesMasks ()
	{
		var raw = MaskDescriptor.OfRawMask ("___-___")!;
		Assert.Equal ("___-___", raw.RawMask);
		// OfRawMask gives a terminated descriptor unless false is passed.
		Assert.True (raw.IsTerminated);
		Assert.True (raw.IsValid);
		Assert.False (MaskDescriptor.OfRawMask ("__", false)!.IsTerminated);

		var ofSlots = MaskDescriptor.OfSlots (PredefinedSlots.RusPassport.ToArray ())!;
		// OfSlots keeps no raw text, and the passport set has 11 slots.
		Assert.Null (ofSlots.RawMask);
		Assert.Equal (11, ofSlots.GetSlots ().Length);

		var empty = MaskDescriptor.EmptyMask ()!;
		Assert.Empty (empty.GetSlots ());
		Assert.False (empty.IsTerminated);

		// Each Set mutator returns the same instance, so calls chain. The copy built next carries
		// all eight settings.
		var d = new MaskDescriptor ();
		Assert.Same (d, d.SetRawMask ("__"));
		Assert.Same (d, d.SetSlots (PredefinedSlots.SingleSlot.ToArray ()));
		Assert.Same (d, d.SetInitialValue ("1"));
		Assert.Same (d, d.SetTerminated (false));
		Assert.Same (d, d.SetForbidInputWhenFilled (true));
		Assert.Same (d, d.SetHideHardcodedHead (true));
		Assert.Same (d, d.SetShowEmptySlots (true));
		Assert.Same (d, d.SetEmptySlotPlaceholder (new Java.Lang.Character ('#')));
		var copy = new MaskDescriptor (d);
		Assert.Equal (("__", 1, "1", false, true, true, true, "#"),
			(copy.RawMask, copy.GetSlots ().Length, copy.InitialValue, copy.IsTerminated, copy.IsForbidInputWhenFilled, copy.IsHideHardcodedHead, copy.IsShowEmptySlots, copy.EmptySlotPlaceholder!.ToString ()));

		// The With mutators return the same instance and set the same eight properties as the Set
		// ones.
		var w = new MaskDescriptor ();
		Assert.Same (w, w.WithRawMask ("_"));
		Assert.Same (w, w.WithSlots (PredefinedSlots.SingleSlot.ToArray ()));
		Assert.Same (w, w.WithInitialValue ("2"));
		Assert.Same (w, w.WithTermination (false));
		Assert.Same (w, w.WithForbiddingInputWhenFilled (true));
		Assert.Same (w, w.WithHideHardcodedHead (true));
		Assert.Same (w, w.WithShowingEmptySlots (true));
		Assert.Same (w, w.WithEmptySlotPalceholder (new Java.Lang.Character ('%')));
		Assert.Equal (("_", 1, "2", false, true, true, true, "%"),
			(w.RawMask, w.GetSlots ().Length, w.InitialValue, w.IsTerminated, w.IsForbidInputWhenFilled, w.IsHideHardcodedHead, w.IsShowEmptySlots, w.EmptySlotPlaceholder!.ToString ()));
	}

	[Fact]
	public void AnEmptyDescriptorIsNotValid ()
	{
		var d = new MaskDescriptor ();
		Assert.False (d.IsValid);
		// A validation failure surfaces as a Java Throwable whose message starts with the Java
		// exception class name.
		var e = Assert.Throws<Java.Lang.Throwable> (d.ValidateOrThrow);
		Assert.StartsWith ("java.lang.IllegalStateException", e.Message);
	}
}
