using System;
using Android.Runtime;
using Java.Interop;

namespace RU.Tinkoff.Decoro {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='MaskFactory']"
	[Register ("ru/tinkoff/decoro/MaskFactory", "", "")]
	public partial interface IMaskFactory : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro']/interface[@name='MaskFactory']/method[@name='createMask' and count(parameter)=0]"
		[Register ("createMask", "()Lru/tinkoff/decoro/Mask;", "")]
		global::RU.Tinkoff.Decoro.IMask? CreateMask ();
	}
}
