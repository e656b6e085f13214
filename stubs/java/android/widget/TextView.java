// Stand-in for android.widget.TextView: its text is an Editable that tells the view's watchers of
// each change, with Android's meaning of start/before/count, and moves the cursor past it.
package android.widget;

import android.content.Context;
import android.text.Editable;
import android.text.TextWatcher;
import android.view.View;
import java.util.ArrayList;
import java.util.List;

public class TextView extends View {
    private final List<TextWatcher> watchers = new ArrayList<>();
    private final Text text = new Text();
    int selection;

    public TextView(Context context) {
        super(context);
    }

    public CharSequence getText() {
        return text;
    }

    public Editable getEditableText() {
        return text;
    }

    public void setText(CharSequence value) {
        text.replace(0, text.length(), value);
    }

    public int getSelectionStart() {
        return selection;
    }

    public void addTextChangedListener(TextWatcher watcher) {
        watchers.add(watcher);
    }

    public void removeTextChangedListener(TextWatcher watcher) {
        watchers.remove(watcher);
    }

    private final class Text implements Editable {
        private final StringBuilder chars = new StringBuilder();

        @Override
        public Editable replace(int st, int en, CharSequence value) {
            int count = value.length();
            List<TextWatcher> current = new ArrayList<>(watchers);
            for (TextWatcher w : current) {
                w.beforeTextChanged(this, st, en - st, count);
            }
            chars.replace(st, en, value.toString());
            if (selection >= en) {
                selection += count - (en - st);
            } else if (selection > st) {
                selection = st + count;
            }
            for (TextWatcher w : current) {
                w.onTextChanged(this, st, en - st, count);
            }
            for (TextWatcher w : current) {
                w.afterTextChanged(this);
            }
            return this;
        }

        @Override
        public Editable insert(int where, CharSequence value) {
            return replace(where, where, value);
        }

        @Override
        public Editable delete(int st, int en) {
            return replace(st, en, "");
        }

        @Override
        public Editable append(CharSequence value) {
            return replace(chars.length(), chars.length(), value);
        }

        @Override
        public int length() {
            return chars.length();
        }

        @Override
        public char charAt(int index) {
            return chars.charAt(index);
        }

        @Override
        public CharSequence subSequence(int start, int end) {
            return chars.subSequence(start, end);
        }

        @Override
        public String toString() {
            return chars.toString();
        }
    }
}
