// Stand-in for the wrapped mask library (see shared/mask-library.md): formats a text view's text
// with a working mask as the user types.
package ru.tinkoff.decoro.watchers;

import android.text.Editable;
import android.text.TextWatcher;
import android.view.View;
import android.widget.EditText;
import android.widget.TextView;
import ru.tinkoff.decoro.FormattedTextChangeListener;
import ru.tinkoff.decoro.Mask;
import ru.tinkoff.decoro.MaskFactory;
import ru.tinkoff.decoro.slots.Slot;

public abstract class FormatWatcher implements TextWatcher, MaskFactory {
    public static boolean DEBUG = false;

    private TextView textView;
    private Mask mask;
    private FormattedTextChangeListener callback;
    private int cursorPosition;
    private boolean selfEdit;

    // The change the view reports: its text before, where, what was removed and inserted.
    private String textBefore;
    private int changeStart;
    private int removedCount;
    private boolean onlyHardcodedRemoved;
    private String inserted = "";

    protected FormatWatcher() {}

    public void installOn(TextView textView) {
        installOn(textView, false);
    }

    public void installOnAndFill(TextView textView) {
        installOn(textView, true);
    }

    protected void installOn(TextView textView, boolean initWithMask) {
        this.textView = textView;
        textView.addTextChangedListener(this);
        refreshMask();
        if (initWithMask) {
            write(mask.toString(), mask.getInitialInputPosition());
        }
    }

    public void removeFromTextView() {
        if (textView != null) {
            textView.removeTextChangedListener(this);
        }
        textView = null;
    }

    public boolean isInstalled() {
        return textView != null;
    }

    public boolean isAttachedTo(View view) {
        return textView == view;
    }

    public boolean hasMask() {
        return mask != null;
    }

    public Mask getMask() {
        return mask == null ? null : new UnmodifiableMask(mask);
    }

    protected Mask getTrueMask() {
        return mask;
    }

    protected void setTrueMask(Mask mask) {
        this.mask = mask;
    }

    protected TextView getTextView() {
        return textView;
    }

    protected void setTextView(TextView textView) {
        this.textView = textView;
    }

    public int getCursorPosition() {
        return cursorPosition;
    }

    public void setCallback(FormattedTextChangeListener callback) {
        this.callback = callback;
    }

    public void refreshMask() {
        refreshMask(null);
    }

    /** Rebuilds the working mask and enters initialValue, or the view's text where it is null. */
    public void refreshMask(CharSequence initialValue) {
        mask = createMask();
        String text = initialValue != null ? initialValue.toString() : textView != null ? textView.getText().toString() : "";
        int cursor = mask.insertAt(0, text, true);
        write(text.isEmpty() ? "" : mask.toString(), cursor);
    }

    // Shows text in the view without formatting it again.
    private void write(String text, int cursor) {
        cursorPosition = cursor;
        if (textView == null) {
            return;
        }
        selfEdit = true;
        try {
            textView.setText(text);
        } finally {
            selfEdit = false;
        }
        if (textView instanceof EditText) {
            ((EditText) textView).setSelection(Math.min(cursor, text.length()));
        }
    }

    @Override
    public void beforeTextChanged(CharSequence s, int start, int count, int after) {
        if (selfEdit || mask == null) {
            return;
        }
        textBefore = s.toString();
        changeStart = start;
        removedCount = count;
        onlyHardcodedRemoved = count > 0 && after == 0;
        int i = 0;
        for (Slot slot : mask) {
            if (i >= start && i < start + count && !slot.hardcoded()) {
                onlyHardcodedRemoved = false;
            }
            i++;
        }
    }

    @Override
    public void onTextChanged(CharSequence s, int start, int before, int count) {
        if (selfEdit || mask == null) {
            return;
        }
        inserted = s.subSequence(start, start + count).toString();
    }

    @Override
    public void afterTextChanged(Editable s) {
        if (selfEdit || mask == null) {
            return;
        }
        int cursor = changeStart;
        if (removedCount > 0) {
            cursor = onlyHardcodedRemoved
                    ? mask.removeBackwardsWithoutHardcoded(changeStart + removedCount, 1)
                    : mask.removeBackwards(changeStart + removedCount, removedCount);
        }
        if (!inserted.isEmpty()) {
            cursor = mask.insertAt(changeStart, inserted, true);
        }
        String formatted = mask.toString();
        if (DEBUG) {
            System.out.println("FormatWatcher: \"" + textBefore + "\" -> \"" + formatted + "\"");
        }
        if (callback != null && callback.beforeFormatting(textBefore, formatted)) {
            return;
        }
        write(formatted, cursor);
        if (callback != null) {
            callback.onTextFormatted(this, formatted);
        }
    }
}
