// Stand-in for the wrapped mask library (see shared/mask-library.md).
package ru.tinkoff.decoro.watchers;

import ru.tinkoff.decoro.Mask;
import ru.tinkoff.decoro.MaskDescriptor;
import ru.tinkoff.decoro.MaskImpl;
import ru.tinkoff.decoro.parser.SlotsParser;
import ru.tinkoff.decoro.parser.UnderscoreDigitSlotsParser;
import ru.tinkoff.decoro.slots.Slot;

public class DescriptorFormatWatcher extends FormatWatcher {
    private SlotsParser slotsParser;
    private MaskDescriptor maskDescriptor;

    public DescriptorFormatWatcher() {
        this(new UnderscoreDigitSlotsParser());
    }

    public DescriptorFormatWatcher(MaskDescriptor maskDescriptor) {
        this(new UnderscoreDigitSlotsParser(), maskDescriptor);
    }

    public DescriptorFormatWatcher(SlotsParser slotsParser) {
        this(slotsParser, null);
    }

    public DescriptorFormatWatcher(SlotsParser slotsParser, MaskDescriptor maskDescriptor) {
        this.slotsParser = slotsParser;
        this.maskDescriptor = maskDescriptor;
    }

    public void changeMask(MaskDescriptor maskDescriptor) {
        maskDescriptor.validateOrThrow();
        this.maskDescriptor = maskDescriptor;
        refreshMask(maskDescriptor.getInitialValue());
    }

    @Override
    public Mask createMask() {
        if (maskDescriptor == null) {
            return new MaskImpl(new Slot[0], false);
        }
        Slot[] slots = maskDescriptor.getSlots() != null ? maskDescriptor.getSlots() : slotsParser.parseSlots(maskDescriptor.getRawMask());
        MaskImpl mask = new MaskImpl(slots, maskDescriptor.isTerminated());
        mask.setForbidInputWhenFilled(maskDescriptor.isForbidInputWhenFilled());
        mask.setHideHardcodedHead(maskDescriptor.isHideHardcodedHead());
        mask.setShowingEmptySlots(maskDescriptor.isShowEmptySlots());
        if (maskDescriptor.getEmptySlotPlaceholder() != null) {
            mask.setPlaceholder(maskDescriptor.getEmptySlotPlaceholder());
        }
        return mask;
    }

    public SlotsParser getSlotsParser() {
        return slotsParser;
    }

    public void setSlotsParser(SlotsParser slotsParser) {
        this.slotsParser = slotsParser;
    }
}
