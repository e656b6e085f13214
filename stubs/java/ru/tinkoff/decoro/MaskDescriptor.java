// Stand-in for the wrapped mask library (see shared/mask-library.md): what a watcher builds its
// mask from.
package ru.tinkoff.decoro;

import android.os.Parcel;
import android.os.Parcelable;
import java.io.Serializable;
import ru.tinkoff.decoro.slots.Slot;

public class MaskDescriptor implements Parcelable, Serializable {
    public static final Parcelable.Creator<MaskDescriptor> CREATOR = new Parcelable.Creator<MaskDescriptor>() {
        @Override
        public MaskDescriptor createFromParcel(Parcel in) {
            return new MaskDescriptor(in);
        }

        @Override
        public MaskDescriptor[] newArray(int size) {
            return new MaskDescriptor[size];
        }
    };

    private String rawMask;
    private Slot[] slots;
    private String initialValue;
    private boolean terminated = true;
    private boolean forbidInputWhenFilled;
    private boolean hideHardcodedHead;
    private boolean showEmptySlots;
    private Character emptySlotPlaceholder;

    public MaskDescriptor() {}

    protected MaskDescriptor(Parcel in) {
        rawMask = in.readString();
        slots = in.createTypedArray(Slot.CREATOR);
        initialValue = in.readString();
        terminated = in.readInt() != 0;
        forbidInputWhenFilled = in.readInt() != 0;
        hideHardcodedHead = in.readInt() != 0;
        showEmptySlots = in.readInt() != 0;
        int p = in.readInt();
        emptySlotPlaceholder = p < 0 ? null : (char) p;
    }

    public MaskDescriptor(MaskDescriptor copy) {
        rawMask = copy.rawMask;
        slots = copy.slots == null ? null : copy.slots.clone();
        initialValue = copy.initialValue;
        terminated = copy.terminated;
        forbidInputWhenFilled = copy.forbidInputWhenFilled;
        hideHardcodedHead = copy.hideHardcodedHead;
        showEmptySlots = copy.showEmptySlots;
        emptySlotPlaceholder = copy.emptySlotPlaceholder;
    }

    public static MaskDescriptor ofRawMask(String rawMask) {
        return new MaskDescriptor().setRawMask(rawMask);
    }

    public static MaskDescriptor ofRawMask(String rawMask, boolean terminated) {
        return new MaskDescriptor().setRawMask(rawMask).setTerminated(terminated);
    }

    public static MaskDescriptor ofSlots(Slot[] slots) {
        return new MaskDescriptor().setSlots(slots);
    }

    public static MaskDescriptor emptyMask() {
        return new MaskDescriptor().setSlots(new Slot[0]).setTerminated(false);
    }

    @Override
    public void writeToParcel(Parcel dest, int flags) {
        dest.writeString(rawMask);
        dest.writeTypedArray(slots, flags);
        dest.writeString(initialValue);
        dest.writeInt(terminated ? 1 : 0);
        dest.writeInt(forbidInputWhenFilled ? 1 : 0);
        dest.writeInt(hideHardcodedHead ? 1 : 0);
        dest.writeInt(showEmptySlots ? 1 : 0);
        dest.writeInt(emptySlotPlaceholder == null ? -1 : emptySlotPlaceholder);
    }

    @Override
    public int describeContents() {
        return 0;
    }

    public boolean isValid() {
        return rawMask != null || slots != null;
    }

    public void validateOrThrow() {
        if (!isValid()) {
            throw new IllegalStateException("Mask descriptor is malformed: neither raw mask nor slots are set");
        }
    }

    public String getRawMask() {
        return rawMask;
    }

    public MaskDescriptor setRawMask(String rawMask) {
        this.rawMask = rawMask;
        return this;
    }

    public Slot[] getSlots() {
        return slots;
    }

    public MaskDescriptor setSlots(Slot[] slots) {
        this.slots = slots;
        return this;
    }

    public String getInitialValue() {
        return initialValue;
    }

    public MaskDescriptor setInitialValue(String initialValue) {
        this.initialValue = initialValue;
        return this;
    }

    public boolean isTerminated() {
        return terminated;
    }

    public MaskDescriptor setTerminated(boolean terminated) {
        this.terminated = terminated;
        return this;
    }

    public boolean isForbidInputWhenFilled() {
        return forbidInputWhenFilled;
    }

    public MaskDescriptor setForbidInputWhenFilled(boolean forbidInputWhenFilled) {
        this.forbidInputWhenFilled = forbidInputWhenFilled;
        return this;
    }

    public boolean isHideHardcodedHead() {
        return hideHardcodedHead;
    }

    public MaskDescriptor setHideHardcodedHead(boolean hideHardcodedHead) {
        this.hideHardcodedHead = hideHardcodedHead;
        return this;
    }

    @Deprecated
    public boolean isShowEmptySlots() {
        return showEmptySlots;
    }

    @Deprecated
    public MaskDescriptor setShowEmptySlots(boolean showEmptySlots) {
        this.showEmptySlots = showEmptySlots;
        return this;
    }

    @Deprecated
    public Character getEmptySlotPlaceholder() {
        return emptySlotPlaceholder;
    }

    @Deprecated
    public MaskDescriptor setEmptySlotPlaceholder(Character emptySlotPlaceholder) {
        this.emptySlotPlaceholder = emptySlotPlaceholder;
        return this;
    }

    @Deprecated
    public MaskDescriptor withRawMask(String value) {
        return setRawMask(value);
    }

    @Deprecated
    public MaskDescriptor withSlots(Slot[] value) {
        return setSlots(value);
    }

    @Deprecated
    public MaskDescriptor withInitialValue(String value) {
        return setInitialValue(value);
    }

    @Deprecated
    public MaskDescriptor withTermination(boolean value) {
        return setTerminated(value);
    }

    @Deprecated
    public MaskDescriptor withForbiddingInputWhenFilled(boolean value) {
        return setForbidInputWhenFilled(value);
    }

    @Deprecated
    public MaskDescriptor withHideHardcodedHead(boolean value) {
        return setHideHardcodedHead(value);
    }

    @Deprecated
    public MaskDescriptor withShowingEmptySlots(boolean value) {
        return setShowEmptySlots(value);
    }

    @Deprecated
    public MaskDescriptor withEmptySlotPalceholder(Character value) {
        return setEmptySlotPlaceholder(value);
    }
}
