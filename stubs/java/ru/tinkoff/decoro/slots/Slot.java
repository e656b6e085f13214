// Stand-in for the wrapped mask library (see shared/mask-library.md): one place of a mask, either
// hardcoded (a fixed char that takes no input) or an input slot with a rule and maybe a value.
package ru.tinkoff.decoro.slots;

import android.os.Parcel;
import android.os.Parcelable;
import java.io.Serializable;

public class Slot implements Parcelable, Serializable {
    public static final int RULE_HARDCODED = 0;
    public static final int RULE_DIGIT = 1;
    public static final int RULE_ANY = 2;
    public static final int RULE_MASKABLE_DIGIT = 3;

    public static final Parcelable.Creator<Slot> CREATOR = new Parcelable.Creator<Slot>() {
        @Override
        public Slot createFromParcel(Parcel in) {
            Slot slot = new Slot(in.readInt(), (char) in.readInt());
            int value = in.readInt();
            slot.value = value < 0 ? null : (char) value;
            return slot;
        }

        @Override
        public Slot[] newArray(int size) {
            return new Slot[size];
        }
    };

    private final int rule;
    private final char hardcodedChar;
    private Character value;

    public Slot(int rule, char hardcodedChar) {
        this.rule = rule;
        this.hardcodedChar = hardcodedChar;
    }

    /** A copy with the same rule and no value. */
    public Slot(Slot other) {
        this(other.rule, other.hardcodedChar);
    }

    public boolean hardcoded() {
        return rule == RULE_HARDCODED;
    }

    public char getHardcodedChar() {
        return hardcodedChar;
    }

    public boolean accepts(char c) {
        boolean digit = c >= '0' && c <= '9';
        switch (rule) {
            case RULE_DIGIT:
                return digit;
            case RULE_ANY:
                return true;
            case RULE_MASKABLE_DIGIT:
                return digit || c == '*';
            default:
                return false;
        }
    }

    public Character getValue() {
        return value;
    }

    public void setValue(Character value) {
        this.value = value;
    }

    @Override
    public int describeContents() {
        return 0;
    }

    @Override
    public void writeToParcel(Parcel dest, int flags) {
        dest.writeInt(rule);
        dest.writeInt(hardcodedChar);
        dest.writeInt(value == null ? -1 : value);
    }
}
