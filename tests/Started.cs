// Starts the program once for the tests that need its windows, as Main does before the main loop.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

internal static class Started {
    static Started() {
        Module1.Start();
    }

    internal static void Ensure() {
    }

    /// <summary>
    /// A plain cone: Circle, Straight, a Cathedral window of depth 0, no shrink, 12 sides, 4 rings.
    /// </summary>
    internal static void Plain() {
        Module1.baseType = Index(Module1.Bases, "Circle");
        Module1.slopeType = Index(Module1.Slopes, "Straight");
        Module1.slopeParam = 1f;
        Module1.windowType = Index(Module1.Windows, "Cathedral");
        Module1.windowDepth = 0f;
        Module1.lobes = 5;
        Module1.repeats = 1;
        Module1.shrink = 0;
        Module1.height = 1f;
        Module1.sides = 12;
        Module1.rings = 4;
    }

    internal static int Index<T>(Module1.Row<T>[] table, string name) where T : System.Delegate {
        return System.Array.FindIndex(table, row => row.Name == name);
    }
}
