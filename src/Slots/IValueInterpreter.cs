using System;
using Android.Runtime;
using Java.Interop;

namespace RU.Tinkoff.Decoro.Slots {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.tinkoff.decoro.slots']/interface[@name='ValueInterpreter']"
	[Register ("ru/tinkoff/decoro/slots/ValueInterpreter", "", "RU.Tinkoff.Decoro.Slots.IValueInterpreterInvoker")]
	public partial interface IValueInterpreter : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='ru.tinkoff.decoro.slots']/interface[@name='ValueInterpreter']/method[@name='interpret' and count(parameter)=1 and parameter[1][@type='java.lang.Character']]"
		[Register ("interpret", "(Ljava/lang/Character;)Ljava/lang/Character;", "GetInterpret_Ljava_lang_Character_Handler:RU.Tinkoff.Decoro.Slots.IValueInterpreterInvoker, Tinkoff.Decoro")]
		global::Java.Lang.Character? Interpret (global::Java.Lang.Character? p0);
	}
}
