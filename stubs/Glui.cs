// GLUI stand-in, C# side: the opaque GLUI types that Module1 hands to the native stand-in (stubs/glui.c),
// and the library's GLUI_Master object. Each control is one 1600-byte object of the stand-in, allocated
// by the caller (@new, then Construct*); GLUI windows are made by the stand-in itself.
internal struct GLUI {
}

internal struct GLUI_Master_Object {
}

/// <summary>
/// A control callback: the address of a function taking the control's id; zeroed, it is no callback.
/// </summary>
internal struct GLUI_CB {
    internal System.IntPtr callback;
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1600)]
internal struct GLUI_Node {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1600)]
internal struct GLUI_Control {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1600)]
internal struct GLUI_Panel {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1600)]
internal struct GLUI_Rollout {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1600)]
internal struct GLUI_Column {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1600)]
internal struct GLUI_Separator {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1600)]
internal struct GLUI_StaticText {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1600)]
internal struct GLUI_Button {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1600)]
internal struct GLUI_Checkbox {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1600)]
internal struct GLUI_Spinner {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1600)]
internal struct GLUI_Listbox {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1600)]
internal struct GLUI_EditText {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1600)]
internal struct GLUI_RadioGroup {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1600)]
internal struct GLUI_RadioButton {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1600)]
internal struct GLUI_Rotation {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1600)]
internal struct GLUI_Translation {
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1600)]
internal struct GLUI_FileBrowser {
}

internal partial class Module1 {
    /// <summary>
    /// The library's one master object, exported by the stand-in; it keeps the list of GLUI windows.
    /// </summary>
    internal static unsafe GLUI_Master_Object* GLUI_Master = (GLUI_Master_Object*)System.Runtime.InteropServices.NativeLibrary.GetExport(System.Runtime.InteropServices.NativeLibrary.Load("glui", typeof(Module1).Assembly, null), "GLUI_Master");

    /// <summary>
    /// The file last picked in the browser, which the stand-in keeps at byte offset 1024 of the object.
    /// </summary>
    internal static unsafe System.SByte* GetCurrentFile(GLUI_FileBrowser* self) {
        return (System.SByte*)((nint)self + (nint)1024);
    }
}
