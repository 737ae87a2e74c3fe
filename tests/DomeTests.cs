// Tests of the start: the dome's mesh and the mouse drag, with GLUT started as the program starts it.
public unsafe class DomeTests {
    public DomeTests() {
        Started.Ensure();
        Started.Plain();
        // Height 2 over the plain cone puts the apex at z = 2, so the straight slope halves both
        // radius and height at ring 2.
        Module1.height = 2f;
    }

    [Xunit.Fact]
    public void CircleWithStraightSlopeIsACone() {
        // Trace for the cone: ring 0 sits on the axis at z 2, ring 2 at radius 0.5 and z 1, and
        // ring 4 at radius 1 and z 0. Column i is at angle 2π·i/12, so the rim's x is its cosine.
        Module1.BuildMesh();
        for (int i = 0; i <= 12; i++) {
            GLpoint* apex = Module1.MeshPoint(i, 0);
            GLpoint* rim = Module1.MeshPoint(i, 4);
            GLpoint* middle = Module1.MeshPoint(i, 2);
            Xunit.Assert.Equal(0f, apex->x, 5);
            Xunit.Assert.Equal(0f, apex->y, 5);
            Xunit.Assert.Equal(2f, apex->z, 5);
            Xunit.Assert.Equal(1f, System.MathF.Sqrt(rim->x * rim->x + rim->y * rim->y), 5);
            Xunit.Assert.Equal(0f, rim->z, 5);
            Xunit.Assert.Equal(0.5f, System.MathF.Sqrt(middle->x * middle->x + middle->y * middle->y), 5);
            Xunit.Assert.Equal(1f, middle->z, 5);
            Xunit.Assert.Equal(System.Math.Cos(2 * System.Math.PI * i / 12), rim->x, 5);
        }
    }

    [Xunit.Fact]
    public void AWindowLiftsTheRimByItsDepthTimesItsPattern() {
        // Expected rim z = height 2 × depth 0.5 × the Cathedral pattern, so the lift scales with
        // the height.
        Module1.windowDepth = 0.5f;
        Module1.BuildMesh();
        for (int i = 0; i <= 12; i++) {
            double u = 2 * System.Math.PI * i / 12;
            Xunit.Assert.Equal(2 * 0.5 * Module1.WindowCathedral(u, 5, 1), Module1.MeshPoint(i, 4)->z, 5);
        }
    }

    [Xunit.Fact]
    public void NormalsPointOutOfTheDome() {
        Module1.BuildMesh();
        // The normals are read right after the points: 13 × 5 = 65 entries on, in the same layout.
        // Column 0 faces +x, so an outward normal halfway down has positive x and z.
        GLpoint* normal = Module1.MeshPoint(0, 2) + (Module1.sides + 1) * (Module1.rings + 1);
        Xunit.Assert.True(normal->x > 0 && normal->z > 0);
    }

    [Xunit.Fact]
    public void DraggingWithTheLeftButtonTurnsTheView() {
        Module1.rotationX = 10f;
        Module1.rotationY = 20f;
        // Trace: moves of (3, 7) then (2, 2) sum to dx 5 and dy 9. So rotationX becomes 10 + 9 =
        // 19 and rotationY becomes 20 + 5 = 25.
        Module1.myGlutMouse(0, 0, 100, 100);
        Module1.myGlutMotion(103, 107);
        Module1.myGlutMotion(105, 109);
        Xunit.Assert.Equal(19f, Module1.rotationX);
        Xunit.Assert.Equal(25f, Module1.rotationY);
        // After the button 2 press, the expected values match a motion measured from (105, 109),
        // not (300, 300). Here dx 1 turns rotationY to 26, and dy 0 leaves rotationX at 19.
        Module1.myGlutMouse(2, 0, 300, 300);
        Module1.myGlutMotion(106, 109);
        Xunit.Assert.Equal(19f, Module1.rotationX);
        Xunit.Assert.Equal(26f, Module1.rotationY);
    }
}
