// Stand-in for the wrapped mask library (see shared/mask-library.md): the default parser,
// '_' a digit slot and any other char a hardcoded slot.
package ru.tinkoff.decoro.parser;

import ru.tinkoff.decoro.slots.PredefinedSlots;
import ru.tinkoff.decoro.slots.Slot;

public class UnderscoreDigitSlotsParser implements SlotsParser {
    @Override
    public Slot[] parseSlots(String rawMask) {
        Slot[] slots = new Slot[rawMask.length()];
        for (int i = 0; i < slots.length; i++) {
            char c = rawMask.charAt(i);
            slots[i] = c == '_' ? PredefinedSlots.digit() : PredefinedSlots.hardcodedSlot(c);
        }
        return slots;
    }
}
