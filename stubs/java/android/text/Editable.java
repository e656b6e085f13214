// Stand-in for android.text.Editable.
package android.text;

public interface Editable extends CharSequence {
    Editable replace(int st, int en, CharSequence text);

    Editable insert(int where, CharSequence text);

    Editable delete(int st, int en);

    Editable append(CharSequence text);
}
