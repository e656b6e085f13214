// Stand-in for the wrapped mask library (see shared/mask-library.md).
package ru.tinkoff.decoro.watchers;

import ru.tinkoff.decoro.Mask;
import ru.tinkoff.decoro.MaskImpl;

public class MaskFormatWatcher extends FormatWatcher {
    private MaskImpl maskOriginal;

    public MaskFormatWatcher(MaskImpl maskOriginal) {
        this.maskOriginal = maskOriginal;
    }

    @Override
    public Mask createMask() {
        return new MaskImpl(maskOriginal);
    }

    public Mask getMaskOriginal() {
        return maskOriginal;
    }

    /** Takes the mask and enters the view's formatted text into it anew. */
    public void setMask(MaskImpl maskOriginal) {
        this.maskOriginal = maskOriginal;
        refreshMask();
    }

    /** Takes the mask and moves the working mask's input into it. */
    public void swapMask(MaskImpl newMask) {
        String input = hasMask() ? getTrueMask().toUnformattedString() : "";
        maskOriginal = newMask;
        refreshMask(input);
    }
}
