// Stand-in for the wrapped mask library (see shared/mask-library.md).
package ru.tinkoff.decoro.slots;

public interface ValueInterpreter {
    Character interpret(Character character);
}
