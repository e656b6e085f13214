// Stand-in for android.content.Context.
package android.content;

public class Context {
    public Context() {}
}
