// Stand-in for the wrapped mask library (see shared/mask-library.md).
package ru.tinkoff.decoro.slots;

public final class PredefinedSlots {
    public static final Slot[] SINGLE_SLOT = layout("?");
    public static final Slot[] RUS_PHONE_NUMBER = layout("+7 (___) ___-__-__");
    public static final Slot[] RUS_PASSPORT = layout("____ ______");
    public static final Slot[] CARD_NUMBER_STANDARD = layout("____ ____ ____ ____");
    public static final Slot[] CARD_NUMBER_STANDARD_MASKABLE = layout("**** **** **** ****");
    public static final Slot[] CARD_NUMBER_MAESTRO = layout("________ ___________");
    public static final Slot[] CARD_NUMBER_MAESTRO_MASKABLE = layout("******** ***********");

    private PredefinedSlots() {}

    public static Slot hardcodedSlot(char value) {
        return new Slot(Slot.RULE_HARDCODED, value);
    }

    public static Slot digit() {
        return new Slot(Slot.RULE_DIGIT, '\0');
    }

    public static Slot any() {
        return new Slot(Slot.RULE_ANY, '\0');
    }

    public static Slot maskableDigit() {
        return new Slot(Slot.RULE_MASKABLE_DIGIT, '\0');
    }

    // '_' a digit, '*' a maskable digit, '?' any char, anything else hardcoded.
    private static Slot[] layout(String pattern) {
        Slot[] slots = new Slot[pattern.length()];
        for (int i = 0; i < slots.length; i++) {
            char c = pattern.charAt(i);
            slots[i] = c == '_' ? digit() : c == '*' ? maskableDigit() : c == '?' ? any() : hardcodedSlot(c);
        }
        return slots;
    }
}
