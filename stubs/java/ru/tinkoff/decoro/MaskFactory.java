// Stand-in for the wrapped mask library (see shared/mask-library.md).
package ru.tinkoff.decoro;

public interface MaskFactory {
    Mask createMask();
}
