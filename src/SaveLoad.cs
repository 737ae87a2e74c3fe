// Saving the dome's parameters to the file named in the panel, and loading them from a file picked in
// its file browser; the message window tells the outcome.
internal partial class Module1 {
    internal const int SaveId = 5;
    internal const int LoadId = 6;
    internal static unsafe TextBuffer* fileName;
    internal static unsafe GLUI_FileBrowser* browser;
    internal static unsafe System.SByte* writeMode = CString("w");
    internal static unsafe System.SByte* readMode = CString("r");

    /// <summary>
    /// A dome file has one "key value" line for each, in this order.
    /// </summary>
    internal static readonly string[] DomeKeys = { "base", "lobes", "depth", "slope", "slope_param", "height", "window", "repeats", "window_depth", "shrink", "shrink_type", "shrink_param", "sides", "rings" };

    internal static double[] DomeValues() {
        return new double[] { baseType, lobes, depth, slopeType, slopeParam, height, windowType, repeats, windowDepth, shrink, shrinkType, shrinkParam, sides, rings };
    }

    internal static void SetDomeValues(double[] values) {
        baseType = (int)values[0];
        lobes = (int)values[1];
        depth = (float)values[2];
        slopeType = (int)values[3];
        slopeParam = (float)values[4];
        height = (float)values[5];
        windowType = (int)values[6];
        repeats = (int)values[7];
        windowDepth = (float)values[8];
        shrink = (int)values[9];
        shrinkType = (int)values[10];
        shrinkParam = (float)values[11];
        sides = (int)values[12];
        rings = (int)values[13];
    }

    /// <summary>
    /// The words the catalogue keys (base, slope, window, shrink_type) are written as: the rows' names,
    /// spaces made underscores; null for the keys that take numbers.
    /// </summary>
    internal static unsafe string[] KeyNames(int key) {
        string[] names = key == 0 ? System.Array.ConvertAll(Bases, row => row.Name) : key == 3 ? System.Array.ConvertAll(Slopes, row => row.Name) : key == 6 ? System.Array.ConvertAll(Windows, row => row.Name) : key == 10 ? System.Array.ConvertAll(Shrinks, row => row.Name) : null;
        for (int k = 0; names != null && k < names.Length; k++) {
            System.SByte* name = CString(names[k]);
            names[k] = new string(strrep(name));
            System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)name);
        }
        return names;
    }

    internal static unsafe void Tell(string message, System.SByte* name) {
        System.SByte* text = CString(message);
        CopyText(messageText, text);
        System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)text);
        if (name != null) {
            AppendText(messageText, name);
        }
        ShowGlui(glMessage);
    }

    /// <summary>
    /// Writes the dome to the file named in Name, in the folder the file browser lists.
    /// </summary>
    internal static unsafe void SaveDome() {
        strrep((System.SByte*)fileName);
        if (*(System.SByte*)fileName == 0) {
            Tell("Give a Name to save the dome under.", null);
            return;
        }
        TextBuffer path;
        CopyText(&path, CString("./"));
        AppendText(&path, (System.SByte*)fileName);
        _iobuf* file;
        if (fopen_s(&file, (System.SByte*)&path, writeMode) != 0) {
            Tell("Cannot open ", (System.SByte*)fileName);
            return;
        }
        double[] values = DomeValues();
        System.Text.StringBuilder text = new System.Text.StringBuilder();
        for (int k = 0; k < DomeKeys.Length; k++) {
            string[] names = KeyNames(k);
            text.Append(DomeKeys[k]).Append(' ').Append(names != null ? names[(int)values[k]] : ((float)values[k]).ToString(System.Globalization.CultureInfo.InvariantCulture)).Append('\n');
        }
        byte[] bytes = System.Text.Encoding.ASCII.GetBytes(text.ToString());
        fixed (byte* data = bytes) {
            fwrite(data, 1u, (uint)bytes.Length, file);
        }
        fclose(file);
        ReadFileBrowserDirectory(browser, CString("."));
        Tell("Saved as ", (System.SByte*)fileName);
    }

    /// <summary>
    /// Reads a dome file; a file that can't be opened or lacks a key leaves the dome as it was.
    /// </summary>
    internal static unsafe void LoadDome(System.SByte* path) {
        _iobuf* file;
        if (fopen_s(&file, path, readMode) != 0) {
            Tell("Cannot open ", path);
            return;
        }
        // A newline before the first line, so that every key is found as "\nkey ".
        System.SByte* text = (System.SByte*)malloc(4096u);
        *text = 10;
        uint length = fread(text + 1, 1u, 4094u, file);
        fclose(file);
        text[length + 1] = 0;
        double[] values = new double[DomeKeys.Length];
        bool found = true;
        for (int k = 0; k < DomeKeys.Length && found; k++) {
            System.SByte* key = CString("\n" + DomeKeys[k] + " ");
            System.SByte* at = FindSubstring(text, key);
            string[] names = KeyNames(k);
            string word = at == null ? null : new string(at + StringLength(key)).Split('\n')[0].Trim();
            values[k] = names != null ? System.Array.IndexOf(names, word) : 0;
            found = names != null ? values[k] >= 0 : double.TryParse(word, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out values[k]);
            System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)key);
        }
        free(text);
        if (!found) {
            Tell("No dome in ", path);
            return;
        }
        SetDomeValues(values);
        SyncLiveVariables(glui);
        BuildMesh();
        Tell("Loaded ", path);
    }
}
