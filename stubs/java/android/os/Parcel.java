// Stand-in for android.os.Parcel: values kept in memory in write order, read from a position.
package android.os;

import java.util.ArrayList;
import java.util.List;

public final class Parcel {
    private final List<Object> data = new ArrayList<>();
    private int position;

    private Parcel() {}

    public static Parcel obtain() {
        return new Parcel();
    }

    public void recycle() {
        data.clear();
        position = 0;
    }

    public void setDataPosition(int pos) {
        position = pos;
    }

    public void writeInt(int val) {
        data.add(val);
    }

    public int readInt() {
        return (Integer) data.get(position++);
    }

    public void writeString(String val) {
        data.add(val);
    }

    public String readString() {
        return (String) data.get(position++);
    }

    public <T extends Parcelable> void writeTypedArray(T[] val, int flags) {
        if (val == null) {
            writeInt(-1);
            return;
        }
        writeInt(val.length);
        for (T item : val) {
            item.writeToParcel(this, flags);
        }
    }

    public <T> T[] createTypedArray(Parcelable.Creator<T> c) {
        int n = readInt();
        if (n < 0) {
            return null;
        }
        T[] result = c.newArray(n);
        for (int i = 0; i < n; i++) {
            result[i] = c.createFromParcel(this);
        }
        return result;
    }
}
