// Stand-in for the wrapped mask library (see shared/mask-library.md): the read-only view of a
// watcher's working mask; changes throw UnsupportedOperationException.
package ru.tinkoff.decoro.watchers;

import android.os.Parcel;
import java.util.Iterator;
import ru.tinkoff.decoro.Mask;
import ru.tinkoff.decoro.slots.Slot;

final class UnmodifiableMask implements Mask {
    private final Mask mask;

    UnmodifiableMask(Mask mask) {
        this.mask = mask;
    }

    private static UnsupportedOperationException readOnly() {
        return new UnsupportedOperationException("the watcher's mask is read-only");
    }

    @Override public String toString() { return mask.toString(); }
    @Override public String toUnformattedString() { return mask.toUnformattedString(); }
    @Override public int getInitialInputPosition() { return mask.getInitialInputPosition(); }
    @Override public boolean hasUserInput() { return mask.hasUserInput(); }
    @Override public boolean filled() { return mask.filled(); }
    @Override public int getSize() { return mask.getSize(); }
    @Override public boolean isShowingEmptySlots() { return mask.isShowingEmptySlots(); }
    @Override public Character getPlaceholder() { return mask.getPlaceholder(); }
    @Override public boolean isHideHardcodedHead() { return mask.isHideHardcodedHead(); }
    @Override public boolean isForbidInputWhenFilled() { return mask.isForbidInputWhenFilled(); }
    @Override public int findCursorPositionInUnformattedString(int cursorPosition) { return mask.findCursorPositionInUnformattedString(cursorPosition); }
    @Override public Iterator<Slot> iterator() { return mask.iterator(); }
    @Override public int describeContents() { return mask.describeContents(); }
    @Override public void writeToParcel(Parcel dest, int flags) { mask.writeToParcel(dest, flags); }

    @Override public void clear() { throw readOnly(); }
    @Override public int insertAt(int position, CharSequence input, boolean cursorAfterTrailingHardcoded) { throw readOnly(); }
    @Override public int insertAt(int position, CharSequence input) { throw readOnly(); }
    @Override public int insertFront(CharSequence input) { throw readOnly(); }
    @Override public int removeBackwards(int position, int count) { throw readOnly(); }
    @Override public int removeBackwardsWithoutHardcoded(int position, int count) { throw readOnly(); }
    @Override public void setShowingEmptySlots(boolean showingEmptySlots) { throw readOnly(); }
    @Override public void setPlaceholder(Character placeholder) { throw readOnly(); }
    @Override public void setHideHardcodedHead(boolean hideHardcodedHead) { throw readOnly(); }
    @Override public void setForbidInputWhenFilled(boolean forbidInputWhenFilled) { throw readOnly(); }
}
