/*
 * Round-trips a mask and a descriptor through an Android Parcel and checks which settings survive
 * the trip.
 */
using Android.OS;
using RU.Tinkoff.Decoro;
using Xunit;

namespace Tinkoff.Decoro.Tests;

public class ParcelTests {
	[Fact]
	public void SavesAndRestoresMasksAndDescriptors ()
	{
		var mask = MaskTests.Phone ();
		mask.InsertFront ("999");
		mask.Placeholder = new Java.Lang.Character ('*');
		mask.ShowingEmptySlots = true;
		mask.ForbidInputWhenFilled = true;
		var parcel = Parcel.Obtain ();
		mask.WriteToParcel (parcel, ParcelableWriteFlags.None);
		// Rewind before reading, since writing leaves the data position at the end.
		parcel.SetDataPosition (0);
		var restored = Assert.IsType<MaskImpl> (MaskImpl.Creator.CreateFromParcel (parcel));
		parcel.Recycle ();
		Assert.Equal ("+7 (999) ***-**-**", restored.ToString ());
		// The placeholder, empty-slot display, forbid flag, termination and input all survive.
		Assert.Equal ((true, true, false, true, 0), (restored.ShowingEmptySlots, restored.ForbidInputWhenFilled, restored.HideHardcodedHead, restored.IsTerminated, restored.DescribeContents ()));

		var descriptor = MaskDescriptor.OfRawMask ("__-__", false)!.SetInitialValue ("12")!.SetHideHardcodedHead (true)!;
		parcel = Parcel.Obtain ();
		descriptor.WriteToParcel (parcel, ParcelableWriteFlags.None);
		parcel.SetDataPosition (0);
		// A raw-mask descriptor comes back as a new object, with null slots and a null
		// placeholder.
		var back = Assert.IsType<MaskDescriptor> (MaskDescriptor.Creator!.CreateFromParcel (parcel));
		Assert.NotSame (descriptor, back);
		Assert.Equal (("__-__", null, "12", false, false, true, false, null),
			(back.RawMask, back.GetSlots (), back.InitialValue, back.IsTerminated, back.IsForbidInputWhenFilled, back.IsHideHardcodedHead, back.IsShowEmptySlots, back.EmptySlotPlaceholder));
	}
}
