// Stand-in for the wrapped mask library (see shared/mask-library.md): slots in order, whose input
// values always fill a prefix of the input slots.
package ru.tinkoff.decoro;

import android.os.Parcel;
import android.os.Parcelable;
import java.util.ArrayList;
import java.util.Collections;
import java.util.Iterator;
import java.util.List;
import ru.tinkoff.decoro.slots.PredefinedSlots;
import ru.tinkoff.decoro.slots.Slot;

public class MaskImpl implements Mask {
    public static final Parcelable.Creator<MaskImpl> CREATOR = new Parcelable.Creator<MaskImpl>() {
        @Override
        public MaskImpl createFromParcel(Parcel in) {
            return new MaskImpl(in);
        }

        @Override
        public MaskImpl[] newArray(int size) {
            return new MaskImpl[size];
        }
    };

    private final List<Slot> slots = new ArrayList<>();
    private int initialSize;
    private boolean terminated;
    private Character placeholder = '_';
    private boolean showingEmptySlots;
    private boolean hideHardcodedHead;
    private boolean forbidInputWhenFilled;

    public MaskImpl(Slot[] slots, boolean terminated) {
        for (Slot slot : slots) {
            Slot copy = new Slot(slot);
            copy.setValue(slot.getValue());
            this.slots.add(copy);
        }
        initialSize = slots.length;
        this.terminated = terminated;
        setValues(values());
    }

    public MaskImpl(MaskImpl mask) {
        this(mask, mask.terminated);
    }

    public MaskImpl(MaskImpl mask, boolean terminated) {
        for (Slot slot : mask.slots) {
            slots.add(new Slot(slot));
        }
        initialSize = mask.initialSize;
        this.terminated = terminated;
        placeholder = mask.placeholder;
        showingEmptySlots = mask.showingEmptySlots;
        hideHardcodedHead = mask.hideHardcodedHead;
        forbidInputWhenFilled = mask.forbidInputWhenFilled;
        setValues(mask.values());
    }

    protected MaskImpl(Parcel in) {
        Collections.addAll(slots, in.createTypedArray(Slot.CREATOR));
        initialSize = in.readInt();
        terminated = in.readInt() != 0;
        int p = in.readInt();
        placeholder = p < 0 ? null : (char) p;
        showingEmptySlots = in.readInt() != 0;
        hideHardcodedHead = in.readInt() != 0;
        forbidInputWhenFilled = in.readInt() != 0;
    }

    public static MaskImpl createTerminated(Slot[] slots) {
        return new MaskImpl(slots, true);
    }

    public static MaskImpl createNonTerminated(Slot[] slots) {
        return new MaskImpl(slots, false);
    }

    @Override
    public void writeToParcel(Parcel dest, int flags) {
        dest.writeTypedArray(slots.toArray(new Slot[0]), flags);
        dest.writeInt(initialSize);
        dest.writeInt(terminated ? 1 : 0);
        dest.writeInt(placeholder == null ? -1 : placeholder);
        dest.writeInt(showingEmptySlots ? 1 : 0);
        dest.writeInt(hideHardcodedHead ? 1 : 0);
        dest.writeInt(forbidInputWhenFilled ? 1 : 0);
    }

    @Override
    public int describeContents() {
        return 0;
    }

    public boolean isTerminated() {
        return terminated;
    }

    private List<Character> values() {
        List<Character> values = new ArrayList<>();
        for (Slot slot : slots) {
            if (!slot.hardcoded() && slot.getValue() != null) {
                values.add(slot.getValue());
            }
        }
        return values;
    }

    // Puts the values into the input slots in order; a non-terminated mask adds slots for the
    // values that don't fit, a terminated one drops them.
    private void setValues(List<Character> values) {
        while (!terminated && inputIndex(slots.size()) < values.size()) {
            slots.add(growthSlot());
        }
        int k = 0;
        for (Slot slot : slots) {
            if (!slot.hardcoded()) {
                slot.setValue(k < values.size() ? values.get(k) : null);
                k++;
            }
        }
    }

    private Slot growthSlot() {
        for (int i = slots.size() - 1; i >= 0; i--) {
            if (!slots.get(i).hardcoded()) {
                return new Slot(slots.get(i));
            }
        }
        return PredefinedSlots.any();
    }

    // The number of input slots before slot index `end`.
    private int inputIndex(int end) {
        int n = 0;
        for (int i = 0; i < end; i++) {
            if (!slots.get(i).hardcoded()) {
                n++;
            }
        }
        return n;
    }

    // The slot index of input slot number `k`.
    private int slotOfInput(int k) {
        for (int i = 0; i < slots.size(); i++) {
            if (!slots.get(i).hardcoded() && k-- == 0) {
                return i;
            }
        }
        return slots.size();
    }

    @Override
    public String toString() {
        if (hideHardcodedHead && !hasUserInput()) {
            return "";
        }
        StringBuilder text = new StringBuilder();
        if (showingEmptySlots) {
            for (Slot slot : slots) {
                text.append(slot.hardcoded() ? slot.getHardcodedChar() : slot.getValue() != null ? slot.getValue() : placeholder);
            }
            return text.toString();
        }
        int end = 0;
        for (int i = 0; i < slots.size(); i++) {
            if (!slots.get(i).hardcoded() && slots.get(i).getValue() != null) {
                end = i + 1;
            }
        }
        while (end < slots.size() && slots.get(end).hardcoded()) {
            end++;
        }
        for (int i = 0; i < end; i++) {
            Slot slot = slots.get(i);
            text.append(slot.hardcoded() ? (Character) slot.getHardcodedChar() : slot.getValue());
        }
        return text.toString();
    }

    @Override
    public String toUnformattedString() {
        StringBuilder text = new StringBuilder();
        for (Character value : values()) {
            text.append(value);
        }
        return text.toString();
    }

    @Override
    public int getInitialInputPosition() {
        return slotOfInput(0);
    }

    @Override
    public boolean hasUserInput() {
        return !values().isEmpty();
    }

    @Override
    public boolean filled() {
        return terminated && values().size() == inputIndex(slots.size());
    }

    @Override
    public void clear() {
        while (slots.size() > initialSize) {
            slots.remove(slots.size() - 1);
        }
        setValues(new ArrayList<>());
    }

    @Override
    public int insertAt(int position, CharSequence input, boolean cursorAfterTrailingHardcoded) {
        if (forbidInputWhenFilled && filled()) {
            return position;
        }
        List<Character> values = values();
        int slot = Math.max(0, Math.min(position, slots.size()));
        int cursor = slot;
        for (int n = 0; n < input.length(); n++) {
            char c = input.charAt(n);
            if (slot < slots.size() && slots.get(slot).hardcoded() && slots.get(slot).getHardcodedChar() == c) {
                cursor = ++slot;
                continue;
            }
            int target = slot;
            while (target < slots.size() && slots.get(target).hardcoded()) {
                target++;
            }
            int k = inputIndex(target);
            if (k > values.size()) {
                k = values.size();
                target = slotOfInput(k);
            }
            if (target >= slots.size()) {
                if (terminated) {
                    break;
                }
                Slot grown = growthSlot();
                if (!grown.accepts(c)) {
                    continue;
                }
                slots.add(grown);
            }
            if (!slots.get(target).accepts(c)) {
                continue;
            }
            values.add(k, c);
            setValues(values);
            values = values();
            cursor = slot = target + 1;
        }
        if (cursorAfterTrailingHardcoded) {
            while (cursor < slots.size() && slots.get(cursor).hardcoded()) {
                cursor++;
            }
        }
        return cursor;
    }

    @Override
    public int insertAt(int position, CharSequence input) {
        return insertAt(position, input, false);
    }

    @Deprecated
    public int insertAt(CharSequence input, int position, boolean cursorAfterTrailingHardcoded) {
        return insertAt(position, input, cursorAfterTrailingHardcoded);
    }

    @Override
    public int insertFront(CharSequence input) {
        return insertAt(0, input);
    }

    @Override
    public int removeBackwards(int position, int count) {
        int from = Math.max(0, position - count);
        List<Character> values = values();
        for (int i = Math.min(position, slots.size()) - 1; i >= from; i--) {
            if (!slots.get(i).hardcoded() && slots.get(i).getValue() != null) {
                values.remove(inputIndex(i));
            }
        }
        setValues(values);
        return from;
    }

    @Override
    public int removeBackwardsWithoutHardcoded(int position, int count) {
        List<Character> values = values();
        int leftmost = position;
        for (int i = Math.min(position, slots.size()) - 1; i >= 0 && count > 0; i--) {
            if (!slots.get(i).hardcoded() && slots.get(i).getValue() != null) {
                values.remove(inputIndex(i));
                count--;
                leftmost = i;
            }
        }
        setValues(values);
        return leftmost;
    }

    @Override
    public int findCursorPositionInUnformattedString(int cursorPosition) {
        int n = 0;
        for (int i = 0; i < Math.min(cursorPosition, slots.size()); i++) {
            if (!slots.get(i).hardcoded() && slots.get(i).getValue() != null) {
                n++;
            }
        }
        return n;
    }

    @Override
    public int getSize() {
        return slots.size();
    }

    @Override
    public Iterator<Slot> iterator() {
        return Collections.unmodifiableList(slots).iterator();
    }

    @Override
    public boolean isShowingEmptySlots() {
        return showingEmptySlots;
    }

    @Override
    public void setShowingEmptySlots(boolean showingEmptySlots) {
        this.showingEmptySlots = showingEmptySlots;
    }

    @Override
    public Character getPlaceholder() {
        return placeholder;
    }

    @Override
    public void setPlaceholder(Character placeholder) {
        this.placeholder = placeholder;
    }

    @Override
    public boolean isHideHardcodedHead() {
        return hideHardcodedHead;
    }

    @Override
    public void setHideHardcodedHead(boolean hideHardcodedHead) {
        this.hideHardcodedHead = hideHardcodedHead;
    }

    @Override
    public boolean isForbidInputWhenFilled() {
        return forbidInputWhenFilled;
    }

    @Override
    public void setForbidInputWhenFilled(boolean forbidInputWhenFilled) {
        this.forbidInputWhenFilled = forbidInputWhenFilled;
    }
}
