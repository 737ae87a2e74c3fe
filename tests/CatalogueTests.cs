// Tests of the rules that the catalogue's comments state, called on Module1's own functions.
public class CatalogueTests {
    /// <summary>
    /// Finds catalogue functions by reflection: static non-public methods of Module1 with the
    /// prefix that return double, whether or not a table lists them.
    /// </summary>
    internal static System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo> Functions(string prefix) {
        foreach (System.Reflection.MethodInfo method in typeof(Module1).GetMethods(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)) {
            if (method.Name.StartsWith(prefix) && method.ReturnType == typeof(double)) {
                yield return method;
            }
        }
    }

    /// <summary>
    /// Boxes each double into the object array that Invoke takes. The argument count must match the
    /// function's.
    /// </summary>
    internal static double Call(System.Reflection.MethodInfo function, params double[] arguments) {
        return (double)function.Invoke(null, System.Array.ConvertAll(arguments, a => (object)a));
    }

    [Xunit.Fact]
    public void EachBaseOutlineClosesAtAFullTurn() {
        int count = 0;
        // Only X functions are taken; each Y is then found by swapping "_X" for "_Y" in the name.
        foreach (System.Reflection.MethodInfo x in Functions("Base")) {
            // A saw tooth's step lies at u = 0, so the two ends stand on either side of it.
            if (!x.Name.EndsWith("_X") || x.Name == "BaseSawToooth_X") {
                continue;
            }
            System.Reflection.MethodInfo y = typeof(Module1).GetMethod(x.Name.Replace("_X", "_Y"), System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            foreach (double lobes in new[] { 3d, 5d }) {
                // With a whole number of lobes, u = 0 and u = 2π must agree to 9 decimal places.
                Xunit.Assert.Equal(Call(x, 0, lobes, 1), Call(x, 2 * System.Math.PI, lobes, 1), 9);
                Xunit.Assert.Equal(Call(y, 0, lobes, 1), Call(y, 2 * System.Math.PI, lobes, 1), 9);
            }
            count++;
        }
        // A Base method added or renamed with the _X suffix changes this count.
        Xunit.Assert.Equal(19, count);
    }

    [Xunit.Fact]
    public void SlopesRiseFromZeroAtTheApexToOneAtTheRim() {
        int count = 0;
        foreach (System.Reflection.MethodInfo slope in Functions("Slope")) {
            // Each slope is checked at three parameters.
            foreach (double parameter in new[] { 0.5, 1d, 2d }) {
                // SlopeIranian makes no such promise; SlopeIranian2 pins only v = 0.
                if (slope.Name != "SlopeIranian") {
                    Xunit.Assert.Equal(0d, Call(slope, 0, parameter), 9);
                }
                if (slope.Name != "SlopeIranian" && slope.Name != "SlopeIranian2") {
                    Xunit.Assert.Equal(1d, Call(slope, 1, parameter), 9);
                }
            }
            count++;
        }
        // Counts every Slope method returning double; Slopes lists 30 rows.
        Xunit.Assert.Equal(30, count);
    }

    [Xunit.Fact]
    public void TheSignOfAShrinkParameterPicksItsDirection() {
        int count = 0;
        foreach (System.Reflection.MethodInfo shrink in Functions("Shrink")) {
            foreach (double parameter in new[] { 0.5, 2d }) {
                // A positive parameter runs from 1 at the apex to 0 at the rim, and its negative
                // from 0 to 1. Through BuildMesh, the first keeps the full depth at the apex.
                Xunit.Assert.Equal(1d, Call(shrink, 0, parameter), 9);
                Xunit.Assert.Equal(0d, Call(shrink, 1, parameter), 9);
                Xunit.Assert.Equal(0d, Call(shrink, 0, -parameter), 9);
                Xunit.Assert.Equal(1d, Call(shrink, 1, -parameter), 9);
            }
            count++;
        }
        // Shrinks lists 3 rows.
        Xunit.Assert.Equal(3, count);
    }

    [Xunit.Fact]
    public void WindowPatternsStayWithinZeroAndOne() {
        int count = 0;
        foreach (System.Reflection.MethodInfo window in Functions("Window")) {
            // WindowCurly's comment says its bulges can pass 1.
            for (double u = 0; u < 2 * System.Math.PI && window.Name != "WindowCurly"; u += 0.01) {
                // About 629 samples over a turn, with 5 lobes and 2 repeats.
                double w = Call(window, u, 5, 2);
                Xunit.Assert.InRange(w, -1e-9, 1 + 1e-9);
            }
            count++;
        }
        Xunit.Assert.Equal(16, count);
    }
}
