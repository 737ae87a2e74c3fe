// Starts the program once for the tests that need its windows, as Main does before the main loop.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

internal static class Started {
    static Started() {
        Module1.Start();
    }

    internal static void Ensure() {
    }

    internal static int Index<T>(Module1.Row<T>[] table, string name) where T : System.Delegate {
        return System.Array.FindIndex(table, row => row.Name == name);
    }
}
