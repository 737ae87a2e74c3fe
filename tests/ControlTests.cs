// Tests of the control panel's joins: the program's own control callback, after a control has written
// its live variable, as the GLUI stand-in does on a click.
public unsafe class ControlTests {
    /// <summary>
    /// Each test starts from the plain cone with the window set to None at depth 0.5, built through
    /// the dome callback. The Sinus check later relies on this 0.5 depth still being in place.
    /// </summary>
    public ControlTests() {
        Started.Ensure();
        Started.Plain();
        Module1.windowType = Started.Index(Module1.Windows, "None");
        Module1.windowDepth = 0.5f;
        Module1.control_cb(Module1.DomeId);
    }

    /// <summary>
    /// Distance of mesh point (i, j) from the z axis, ignoring its height.
    /// </summary>
    internal static double Radius(int i, int j) {
        GLpoint* p = Module1.MeshPoint(i, j);
        return System.Math.Sqrt(p->x * p->x + p->y * p->y);
    }

    [Xunit.Fact]
    public void ChoosingARowSetsItsParameterAndReshapesTheDome() {
        // Depth is set to 2.5 first, so the assertion shows that choosing Gear replaces it with 1.
        // Ring 4, the rim, must then follow BaseGear with 5 lobes and depth 1.
        Module1.depth = 2.5f;
        Module1.baseType = Started.Index(Module1.Bases, "Gear");
        Module1.control_cb(Module1.BaseId);
        Xunit.Assert.Equal(1f, Module1.depth);
        // i runs to 12 inclusive, so the closing column at angle 2π is checked too.
        for (int i = 0; i <= 12; i++) {
            double u = 2 * System.Math.PI * i / 12;
            Xunit.Assert.Equal(Module1.BaseGear_X(u, 5, 1), Module1.MeshPoint(i, 4)->x, 5);
            Xunit.Assert.Equal(Module1.BaseGear_Y(u, 5, 1), Module1.MeshPoint(i, 4)->y, 5);
        }

        Module1.baseType = Started.Index(Module1.Bases, "Circle");
        // The test expects the Parabol row to set the slope parameter to 2. Point (3, 2), halfway
        // down 4 rings, then sits at radius 0.25, where the straight cone gives 0.5.
        Module1.slopeType = Started.Index(Module1.Slopes, "Parabol");
        Module1.control_cb(Module1.SlopeId);
        Xunit.Assert.Equal(2f, Module1.slopeParam);
        Xunit.Assert.Equal(0.25, Radius(3, 2), 5);

        // Repeats is set to 3 so the test can show that choosing Sinus resets it to 1.
        Module1.repeats = 3;
        Module1.windowType = Started.Index(Module1.Windows, "Sinus");
        Module1.control_cb(Module1.WindowId);
        Xunit.Assert.Equal(1, Module1.repeats);
        for (int i = 0; i <= 12; i++) {
            // Rim height is 0.5, the window depth from the constructor, times the Sinus pattern
            // with 5 lobes and 1 repeat, at height 1 from Plain.
            Xunit.Assert.Equal(0.5 * Module1.WindowSinus(2 * System.Math.PI * i / 12, 5, 1), Module1.MeshPoint(i, 4)->z, 5);
        }
    }

    [Xunit.Fact]
    public void TurningShrinkOnScalesTheOutlineDepthDownTheDome() {
        // Point (3, 2) lies at angle 2π·3/12 = π/2, halfway down the dome. The expected outline
        // uses the Star depth shrunk by ShrinkLinear(0.5, 1), then scaled by 0.5, the
        // straight-slope radius on ring 2 of 4.
        Module1.baseType = Started.Index(Module1.Bases, "Star");
        Module1.depth = 1f;
        Module1.shrinkType = Started.Index(Module1.Shrinks, "Linear");
        Module1.shrinkParam = 1f;
        Module1.shrink = 1;
        Module1.control_cb(Module1.DomeId);
        double u = 2 * System.Math.PI * 3 / 12;
        double b = Module1.ShrinkLinear(0.5, 1);
        Xunit.Assert.Equal(Module1.BaseStar_X(u, 5, b) * 0.5, Module1.MeshPoint(3, 2)->x, 5);
        Xunit.Assert.Equal(Module1.BaseStar_Y(u, 5, b) * 0.5, Module1.MeshPoint(3, 2)->y, 5);
    }

    [Xunit.Fact]
    public void SidesAndRingsResizeTheMesh() {
        // With 37 sides and 9 rings, the last column on the last ring must be at radius 1. Each
        // ring must also drop by 1/9 of the height 1.
        Module1.sides = 37;
        Module1.rings = 9;
        Module1.control_cb(Module1.DomeId);
        Xunit.Assert.Equal(37, Module1.meshSides);
        Xunit.Assert.Equal(9, Module1.meshRings);
        Xunit.Assert.Equal(1, Radius(37, 9), 5);
        Xunit.Assert.Equal(1f / 9, Module1.MeshPoint(20, 1)->z - Module1.MeshPoint(20, 2)->z, 5);
    }
}
