// Helper of the runtime stand-in (stubs/Mono.Android): compiles a generated Java callable wrapper
// with the JDK's compiler API into the wrapper folder on the class path.
package mono.android;

import java.io.ByteArrayOutputStream;
import javax.tools.ToolProvider;

public final class Compiler {
    private Compiler() {}

    /** Returns null on success, else the compiler's messages. */
    public static String compile(String outputDir, String source) {
        ByteArrayOutputStream out = new ByteArrayOutputStream();
        int rc = ToolProvider.getSystemJavaCompiler().run(null, out, out, "-nowarn", "-d", outputDir,
                "-cp", System.getProperty("java.class.path"), source);
        return rc == 0 ? null : out.toString();
    }
}
