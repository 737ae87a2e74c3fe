// The start of the dome modeller (placeholder until the start issue).
internal partial class Module1 {
    internal static int MainWindow;
    internal static int last_x;
    internal static int last_y;
    internal static float rotationX;
    internal static float rotationY;
    internal static unsafe GLUI* glMessage;

    internal static int Main(string[] args) {
        return 0;
    }
}
