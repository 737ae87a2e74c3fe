// Tests of saving and loading a dome through the program's own Save button callback and loader.
public unsafe class SaveLoadTests {
    public SaveLoadTests() {
        Started.Ensure();
        // Each test works in a new temporary directory, so saved files land there and the
        // empty-directory check can hold.
        System.Environment.CurrentDirectory = System.IO.Directory.CreateTempSubdirectory("domes").FullName;
    }

    /// <summary>
    /// messageText is read as a null-terminated byte string.
    /// </summary>
    internal static string Message() {
        return new string((System.SByte*)Module1.messageText);
    }

    [Xunit.Fact]
    public void ASavedDomeComesBackWhenLoaded() {
        // Fourteen values in DomeValues order are saved under the name "round trip". The test
        // expects the space to become an underscore in both the file name and the message, and the
        // base to be written by its row name.
        double[] saved = { 17, 7, 0.3, 12, 1.5, 2.25, 14, 3, 0.4, 1, 2, -0.75, 90, 12 };
        Module1.SetDomeValues(saved);
        Module1.CopyText(Module1.fileName, Module1.CString("round trip"));
        Module1.control_cb(Module1.SaveId);
        Xunit.Assert.Equal("Saved as round_trip", Message());
        Xunit.Assert.Contains("base Saw_Toooth\n", System.IO.File.ReadAllText("round_trip"));

        // Other values and a rebuilt mesh come first, so everything checked afterwards must come
        // from the file. A meshSides of 90 shows that loading also rebuilt the mesh.
        Module1.SetDomeValues(new double[] { 0, 5, 1, 9, 1, 1, 11, 1, 0.25, 0, 0, 1, 120, 30 });
        Module1.BuildMesh();
        Module1.LoadDome(Module1.CString("round_trip"));
        Xunit.Assert.Equal("Loaded round_trip", Message());
        double[] loaded = Module1.DomeValues();
        for (int k = 0; k < saved.Length; k++) {
            // The values are compared as float, so text round-off below float precision does not
            // fail the test.
            Xunit.Assert.Equal((float)saved[k], (float)loaded[k]);
        }
        Xunit.Assert.Equal(90, Module1.meshSides);
    }

    [Xunit.Fact]
    public void WhatCannotBeSavedOrLoadedIsToldAndLeavesTheDome() {
        // Four failures follow: an empty name, a missing file, a file with only three keys, and a
        // full file whose base name is not in the table. Each must leave the dome values as they
        // were.
        double[] before = Module1.DomeValues();
        Module1.CopyText(Module1.fileName, Module1.CString(""));
        Module1.control_cb(Module1.SaveId);
        Xunit.Assert.Equal("Give a Name to save the dome under.", Message());
        Xunit.Assert.Empty(System.IO.Directory.GetFiles("."));

        Module1.LoadDome(Module1.CString("missing"));
        Xunit.Assert.Equal("Cannot open missing", Message());

        System.IO.File.WriteAllText("partial", "base Star\nlobes 7\ndepth 2\n");
        Module1.LoadDome(Module1.CString("partial"));
        Xunit.Assert.Equal("No dome in partial", Message());

        System.IO.File.WriteAllText("unknown", "base Moon\nlobes 5\ndepth 1\nslope Sinus\nslope_param 1\nheight 1\nwindow Cathedral\nrepeats 1\nwindow_depth 0.25\nshrink 0\nshrink_type Square\nshrink_param 1\nsides 120\nrings 30\n");
        Module1.LoadDome(Module1.CString("unknown"));
        Xunit.Assert.Equal("No dome in unknown", Message());
        Xunit.Assert.Equal(before, Module1.DomeValues());
    }
}
