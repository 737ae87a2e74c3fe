// The program's own types: a point of the dome's mesh, and the 400-byte text buffer that CopyText and
// AppendText fill (the Name field and the message window's text).
internal struct GLpoint {
    internal float x;
    internal float y;
    internal float z;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 400)]
internal struct TextBuffer {
}
