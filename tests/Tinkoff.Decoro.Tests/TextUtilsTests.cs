/*
 * Checks TextUtils.IsEmpty on null, empty and Java strings. The assembly attribute runs all tests
 * serially, so tests that toggle the static FormatWatcher.Debug flag never overlap.
 */
using RU.Tinkoff.Decoro;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Tinkoff.Decoro.Tests;

public class TextUtilsTests {
	[Fact]
	public void IsEmptyTellsNullAndEmptyFromText ()
	{
		Assert.True (TextUtils.IsEmpty ((string) null));
		Assert.True (TextUtils.IsEmpty (""));
		Assert.False (TextUtils.IsEmpty ("x"));
		Assert.False (TextUtils.IsEmpty (new Java.Lang.String ("x")));
		using var utils = new TextUtils ();
		Assert.NotEqual (IntPtr.Zero, utils.Handle);
	}
}
