// Stand-in for the wrapped mask library (see shared/mask-library.md).
package ru.tinkoff.decoro;

import android.os.Parcelable;
import ru.tinkoff.decoro.slots.Slot;

public interface Mask extends Parcelable, Iterable<Slot> {
    String toUnformattedString();

    int getInitialInputPosition();

    boolean hasUserInput();

    boolean filled();

    void clear();

    int insertAt(int position, CharSequence input, boolean cursorAfterTrailingHardcoded);

    int insertAt(int position, CharSequence input);

    int insertFront(CharSequence input);

    int removeBackwards(int position, int count);

    int removeBackwardsWithoutHardcoded(int position, int count);

    int getSize();

    boolean isShowingEmptySlots();

    void setShowingEmptySlots(boolean showingEmptySlots);

    Character getPlaceholder();

    void setPlaceholder(Character placeholder);

    boolean isHideHardcodedHead();

    void setHideHardcodedHead(boolean hideHardcodedHead);

    boolean isForbidInputWhenFilled();

    void setForbidInputWhenFilled(boolean forbidInputWhenFilled);

    int findCursorPositionInUnformattedString(int cursorPosition);
}
