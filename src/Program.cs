// The start of the dome modeller: the main window and its handlers, the dome's parameters, and the
// mesh built from them and drawn.
internal partial class Module1 {
    internal delegate void GlutIntCallback(int value);

    internal delegate void GlutPointCallback(int x, int y);

    internal delegate void GlutKeyCallback(byte key, int x, int y);

    internal delegate void GlutMouseCallback(int button, int state, int x, int y);

    internal static int MainWindow;
    internal static int last_x;
    internal static int last_y;
    internal static float rotationX;
    internal static float rotationY;
    internal static unsafe GLUI* glMessage;

    // The dome's parameters: indices into the catalogue's tables and the values the functions take.
    // It starts as a Star of 5 lobes, depth 1, slope Sinus 1, height 1, window Cathedral, 1 repeat,
    // depth 0.25, shrink off.
    internal static int baseType = 7;
    internal static int lobes = 5;
    internal static float depth = 1f;
    internal static int slopeType = 9;
    internal static float slopeParam = 1f;
    internal static float height = 1f;
    internal static int windowType = 11;
    internal static int repeats = 1;
    internal static float windowDepth = 0.25f;
    internal static int shrink;
    internal static int shrinkType;
    internal static float shrinkParam = 1f;
    internal static int sides = 120;
    internal static int rings = 30;

    // The view.
    internal static int axes;
    internal static int wireframe;
    internal static int smooth = 1;

    /// <summary>
    /// (sides + 1) * (rings + 1) points, column by column from the apex down, then as many normals;
    /// meshSides and meshRings tell what the buffer was allocated for.
    /// </summary>
    internal static unsafe GLpoint* points;
    internal static int meshSides;
    internal static int meshRings;

    // Delegates handed to GLUT, kept here so they live as long as the program.
    internal static readonly System.Action displayCallback = myGlutDisplay;
    internal static readonly GlutPointCallback reshapeCallback = myGlutReshape;
    internal static readonly GlutKeyCallback keyboardCallback = myGlutKeyboard;
    internal static readonly GlutMouseCallback mouseCallback = myGlutMouse;
    internal static readonly GlutPointCallback motionCallback = myGlutMotion;
    internal static readonly System.Action idleCallback = myGlutIdle;
    internal static readonly GlutIntCallback menuCallback = myGlutMenu;

    internal static int Main(string[] args) {
        Start();
        glutMainLoop();
        return 0;
    }

    internal static unsafe System.SByte* CString(string text) {
        return (System.SByte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(text);
    }

    /// <summary>
    /// Opens the main window, lights it, registers the handlers and builds the dome.
    /// </summary>
    internal static unsafe void Start() {
        int argc = 1;
        System.SByte* argv = CString("dome");
        glutInit(&argc, &argv);
        // GLUT_RGB | GLUT_DOUBLE | GLUT_DEPTH
        glutInitDisplayMode(18u);
        glutInitWindowPosition(40, 40);
        glutInitWindowSize(1000, 640);
        MainWindow = glutCreateWindow(CString("Dome"));
        glutDisplayFunc(displayCallback);
        glutReshapeFunc(reshapeCallback);
        glutKeyboardFunc(keyboardCallback);
        glutMouseFunc(mouseCallback);
        glutMotionFunc(motionCallback);
        glutCreateMenu(menuCallback);
        glutAddMenuEntry(CString("Quit"), 113);
        glutAttachMenu(2);
        float* lightPosition = stackalloc float[] { 1f, 1f, 2f, 0f };
        float* ambient = stackalloc float[] { 0.25f, 0.25f, 0.25f, 1f };
        float* colour = stackalloc float[] { 0.85f, 0.65f, 0.35f, 1f };
        float* specular = stackalloc float[] { 0.4f, 0.4f, 0.4f, 1f };
        float twoSided = 1f;
        // GL_LIGHT0: GL_POSITION; GL_LIGHT_MODEL_AMBIENT, GL_LIGHT_MODEL_TWO_SIDE; GL_FRONT_AND_BACK:
        // GL_AMBIENT_AND_DIFFUSE, GL_SPECULAR, GL_SHININESS.
        glLightfv(16384u, 4611u, lightPosition);
        glLightModelfv(2899u, ambient);
        glLightModelfv(2898u, &twoSided);
        glMaterialfv(1032u, 5634u, colour);
        glMaterialfv(1032u, 4610u, specular);
        glMaterialf(1032u, 5633u, 40f);
        // GL_LIGHTING, GL_LIGHT0, GL_DEPTH_TEST, GL_NORMALIZE
        glEnable(2896u);
        glEnable(16384u);
        glEnable(2929u);
        glEnable(2977u);
        BuildMesh();
        CreateControls();
        glutIdleFunc(idleCallback);
    }

    internal static unsafe GLpoint* MeshPoint(int i, int j) {
        return points + i * (rings + 1) + j;
    }

    internal static unsafe GLpoint Difference(GLpoint* a, GLpoint* b) {
        GLpoint d;
        d.x = a->x - b->x;
        d.y = a->y - b->y;
        d.z = a->z - b->z;
        return d;
    }

    /// <summary>
    /// Column i runs round the outline at u = 2πi/sides, ring j from the apex (v = 0) to the rim, whose
    /// v the window pattern cuts short: v = j/rings * (1 - windowDepth * W(u)).
    /// </summary>
    internal static unsafe void BuildMesh() {
        int count = (sides + 1) * (rings + 1);
        if (sides != meshSides || rings != meshRings) {
            free(points);
            points = (GLpoint*)malloc((uint)(2 * count * sizeof(GLpoint)));
            meshSides = sides;
            meshRings = rings;
        }
        for (int i = 0; i <= sides; i++) {
            double u = 2 * System.Math.PI * i / sides;
            double w = Windows[windowType].Function(u, lobes, repeats);
            for (int j = 0; j <= rings; j++) {
                double v = (double)j / rings * (1 - windowDepth * w);
                double b = shrink != 0 ? depth * Shrinks[shrinkType].Function(v, shrinkParam) : depth;
                double s = Slopes[slopeType].Function(v, slopeParam);
                GLpoint* p = MeshPoint(i, j);
                p->x = (float)(Bases[baseType].Function(u, lobes, b) * s);
                p->y = (float)(Bases[baseType].Y(u, lobes, b) * s);
                p->z = (float)(height * (1 - v));
            }
        }
        // The normal at (i, j) crosses the step down the column with the step round the next ring, so
        // that it stands out even at the apex, where the ring has shrunk to a point.
        for (int i = 0; i <= sides; i++) {
            for (int j = 0; j <= rings; j++) {
                int ii = i % sides;
                int jj = System.Math.Min(j, rings - 1);
                GLpoint down = Difference(MeshPoint(ii, jj + 1), MeshPoint(ii, jj));
                GLpoint round = Difference(MeshPoint(ii + 1, jj + 1), MeshPoint(ii, jj + 1));
                CrossProduct(&down, &round, MeshPoint(i, j) + count);
            }
        }
    }

    internal static unsafe void DrawDome() {
        int count = (sides + 1) * (rings + 1);
        // The corners of quad (i, j), counter-clockwise seen from outside: (i, j), (i, j + 1),
        // (i + 1, j + 1), (i + 1, j).
        int* corners = stackalloc int[] { 0, 1, rings + 2, rings + 1 };
        glShadeModel(smooth != 0 ? 7425u : 7424u);
        for (int i = 0; i < sides; i++) {
            for (int j = 0; j < rings; j++) {
                // GL_LINE_LOOP per quad in wireframe, else GL_QUADS.
                glBegin(wireframe != 0 ? 2u : 7u);
                GLpoint* p = MeshPoint(i, j);
                for (int k = 0; k < 4; k++) {
                    GLpoint* normal = p + corners[k] + count;
                    glNormal3f(normal->x, normal->y, normal->z);
                    glVertex3fv((float*)(p + corners[k]));
                }
                glEnd();
            }
        }
    }

    internal static unsafe void myGlutDisplay() {
        glClearColor(0.9f, 0.92f, 0.95f, 1f);
        // GL_COLOR_BUFFER_BIT | GL_DEPTH_BUFFER_BIT, then GL_MODELVIEW
        glClear(16640u);
        glMatrixMode(5888u);
        glLoadIdentity();
        glTranslatef(0f, 0f, zoom - 4f);
        glMultMatrixf(viewRotate);
        glRotatef(rotationX, 1f, 0f, 0f);
        glRotatef(rotationY, 0f, 1f, 0f);
        // The dome's height runs along z; turn it upright, centred on the view.
        glRotatef(-90f, 1f, 0f, 0f);
        glTranslatef(0f, 0f, -0.5f * height);
        if (axes != 0) {
            draw_axes(1.5f);
        }
        DrawDome();
        glutSwapBuffers();
    }

    internal static unsafe void myGlutReshape(int x, int y) {
        int left, bottom, width, tall;
        GetViewportArea(GLUI_Master, &left, &bottom, &width, &tall);
        glViewport(left, bottom, width, tall);
        // GL_PROJECTION
        glMatrixMode(5889u);
        glLoadIdentity();
        double aspect = (double)width / System.Math.Max(tall, 1);
        glFrustum(-0.4 * aspect, 0.4 * aspect, -0.4, 0.4, 1, 20);
        glutPostRedisplay();
    }
}
