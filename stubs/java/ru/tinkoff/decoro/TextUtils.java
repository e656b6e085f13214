// Stand-in for the wrapped mask library (see shared/mask-library.md).
package ru.tinkoff.decoro;

public class TextUtils {
    public TextUtils() {}

    public static boolean isEmpty(CharSequence str) {
        return str == null || str.length() == 0;
    }
}
