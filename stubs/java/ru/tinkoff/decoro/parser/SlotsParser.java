// Stand-in for the wrapped mask library (see shared/mask-library.md).
package ru.tinkoff.decoro.parser;

import ru.tinkoff.decoro.slots.Slot;

public interface SlotsParser {
    Slot[] parseSlots(String rawMask);
}
