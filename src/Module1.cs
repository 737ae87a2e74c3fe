internal partial class Module1 {
    /// <summary>
    /// Once-only flag for DomainUnload. That method swaps it to 1 with Interlocked.Exchange and
    /// goes on only when the old value was 0, so a second unload notification does nothing.
    /// FixedAddressValueType keeps this static value field, and each one below, at one address for
    /// the life of the application domain, so its address can be used directly.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static int uninitialized;

    /// <summary>
    /// Progress state that ResetVtablesProgress puts back to Uninitialized. nativeProgress,
    /// perProcessProgress and perAppDomainProgress below each have a matching Reset method.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static f.Progress.State vtablesProgress;

    /// <summary>
    /// Cleared to false by ResetIsDefaultDomain.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static bool isDefaultDomain;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static f.Progress.State nativeProgress;

    /// <summary>
    /// DomainUnload does its work only while this is nonzero. ResetInitialized sets it back to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static int initialized;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static f.Progress.State perProcessProgress;

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static f.Progress.State perAppDomainProgress;

    /// <summary>
    /// Capacity, in entries, of the per-domain exit list. _initatexit_app_domain sets it to 32,
    /// matching the 128-byte block it allocates for 4-byte entries.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static uint __exit_list_size_app_domain;

    /// <summary>
    /// Start of the per-domain exit list, stored in the encoded form that EncodePointer returns. It
    /// must be decoded before use.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// One past the last registered entry, also encoded. _initatexit_app_domain makes it equal to
    /// the begin pointer, which marks an empty list.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Raw GCHandle value for the lock object. Null means no handle is stored, and
    /// GetLockObjectHandle turns a non-null value back into a GCHandle.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static void* lockHandle;

    /// <summary>
    /// Count of outstanding lock references. AddLockReference restarts it at 0 before its increment
    /// when no lock object exists. ReleaseLockReference and TerminateLock release the object once
    /// it drops to exactly 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal unsafe static int lockRefCount;

    /// <summary>
    /// Reverses EncodePointer. _atexit_helper decodes the stored begin and end pointers before it
    /// reads or grows the list.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [System.Security.SecurityCriticalAttribute]
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    public unsafe static extern void* DecodePointer(void* Ptr);

    /// <summary>
    /// Gives the encoded form of a null pointer, imported from the C runtime with the Cdecl
    /// convention.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    [System.Security.SecurityCriticalAttribute]
    [System.Runtime.InteropServices.DllImport("MSVCR100.dll", EntryPoint = "_encoded_null", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public unsafe static extern void* _encoded_null();

    /// <summary>
    /// Encodes a pointer, so that only DecodePointer can give it back in usable form. The exit-list
    /// code stores begin and end only in this form and encodes them again after every change.
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [System.Security.SecurityCriticalAttribute]
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    public unsafe static extern void* EncodePointer(void* Ptr);

    /// <summary>
    /// The imports marked "crt" resolve against the C runtime library name, while malloc, free,
    /// fread and the other C functions come from "libc".
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crt")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static uint _mainCRTStartup();

    /// <summary>
    /// ThisCall passes p0 as the object the native member function acts on. VectorTidy calls
    /// ContainerOrphanAll, and the vector move and swap code calls ContainerSwapAll.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void ContainerOrphanAll(std._Container_base0* p0);

    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void ContainerSwapAll(std._Container_base0* p0, std._Container_base0* p1);

    /// <summary>
    /// CopyLocale calls this right after copying the facet pointer, so the copy holds its own
    /// reference to the facet.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void FacetIncref(std.locale.facet* p0);

    /// <summary>
    /// Both secure string functions take the destination size in bytes as p1. CopyText and
    /// AppendText pass 400, and the return value is the runtime's error code.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static int strcat_s(System.SByte* p0, uint p1, System.SByte* p2);

    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static int strcpy_s(System.SByte* p0, uint p1, System.SByte* p2);

    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void OutputText(System.SByte* p0);

    /// <summary>
    /// GLUT entry points use StdCall. The main loop takes over event dispatch, so windows,
    /// callbacks and menus must be registered before it is entered.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("glut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glutMainLoop();

    [System.Runtime.InteropServices.DllImport("glut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void glutInit(int* p0, System.SByte** p1);

    [System.Runtime.InteropServices.DllImport("glut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static int glutCreateWindow(System.SByte* p0);

    /// <summary>
    /// Callbacks are passed as managed delegates, which the marshaller turns into native function
    /// pointers. Each delegate must stay reachable for as long as GLUT may call it, because a
    /// collected delegate leaves GLUT holding a dangling pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("glut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glutDisplayFunc(System.Action p0);

    [System.Runtime.InteropServices.DllImport("glut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glutReshapeFunc(GlutPointCallback p0);

    [System.Runtime.InteropServices.DllImport("glut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glutKeyboardFunc(GlutKeyCallback p0);

    [System.Runtime.InteropServices.DllImport("glut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glutMouseFunc(GlutMouseCallback p0);

    [System.Runtime.InteropServices.DllImport("glut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glutMotionFunc(GlutPointCallback p0);

    [System.Runtime.InteropServices.DllImport("glut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glutIdleFunc(System.Action p0);

    /// <summary>
    /// Creates a menu that calls p0 with the chosen entry's value. By GLUT's rules it returns the
    /// new menu's identifier and makes that menu current for glutAddMenuEntry and glutAttachMenu.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("glut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static int glutCreateMenu(GlutIntCallback p0);

    [System.Runtime.InteropServices.DllImport("glut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void glutAddMenuEntry(System.SByte* p0, int p1);

    [System.Runtime.InteropServices.DllImport("glut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glutAttachMenu(int p0);

    /// <summary>
    /// OpenGL entry points bound by the library name "GL" with StdCall. Enum arguments such as
    /// modes and capabilities are passed as raw uint values.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glMatrixMode(uint p0);

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glFrustum(double p0, double p1, double p2, double p3, double p4, double p5);

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glRotatef(float p0, float p1, float p2, float p3);

    /// <summary>
    /// Each GLUI Construct* import takes the raw memory to build in as p0 and a GLUI_Node* as p1,
    /// and returns the constructed object's pointer. Several also take a GLUI_CB by value, which
    /// ConstructCallback prepares as two zeroed words.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static GLUI_Translation* ConstructTranslation(GLUI_Translation* p0, GLUI_Node* p1, System.SByte* p2, int p3, float* p4, int p5, GLUI_CB p6);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static GLUI_Column* ConstructColumn(GLUI_Column* p0, GLUI_Node* p1, int p2);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void SetRotationSpin(GLUI_Rotation* p0, float p1);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static GLUI_Rotation* ConstructRotation(GLUI_Rotation* p0, GLUI_Node* p1, System.SByte* p2, float* p3, int p4, GLUI_CB p5);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void SetMainGfxWindow(GLUI* p0, int p1);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void ReadFileBrowserDirectory(GLUI_FileBrowser* p0, System.SByte* p1);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static GLUI_FileBrowser* ConstructFileBrowser(GLUI_FileBrowser* p0, GLUI_Node* p1, System.SByte* p2, int p3, int p4, GLUI_CB p5);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static GLUI_Separator* ConstructSeparator(GLUI_Separator* p0, GLUI_Node* p1);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static GLUI_Checkbox* ConstructCheckbox(GLUI_Checkbox* p0, GLUI_Node* p1, System.SByte* p2, int* p3, int p4, GLUI_CB p5);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static GLUI_Rollout* ConstructRollout(GLUI_Rollout* p0, GLUI_Node* p1, System.SByte* p2, int p3, int p4);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static GLUI_RadioButton* ConstructRadioButton(GLUI_RadioButton* p0, GLUI_RadioGroup* p1, System.SByte* p2);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static GLUI_RadioGroup* ConstructRadioGroup(GLUI_RadioGroup* p0, GLUI_Node* p1, int* p2, int p3, GLUI_CB p4);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void AddColumnToPanel(GLUI* p0, GLUI_Panel* p1, int p2);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void SetSpinnerIntLimits(GLUI_Spinner* p0, int p1, int p2, int p3);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static int AddListboxItem(GLUI_Listbox* p0, int p1, System.SByte* p2);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static GLUI_Listbox* ConstructListbox(GLUI_Listbox* p0, GLUI_Node* p1, System.SByte* p2, int* p3, int p4, GLUI_CB p5);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void SetSpinnerFloatLimits(GLUI_Spinner* p0, float p1, float p2, int p3);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static GLUI_Spinner* ConstructSpinner(GLUI_Spinner* p0, GLUI_Node* p1, System.SByte* p2, int p3, void* p4, int p5, GLUI_CB p6);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void SetControlWidth(GLUI_Control* p0, int p1);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static GLUI_EditText* ConstructEditText(GLUI_EditText* p0, GLUI_Node* p1, System.SByte* p2, int p3, void* p4, int p5, GLUI_CB p6);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static GLUI_Panel* ConstructPanel(GLUI_Panel* p0, GLUI_Node* p1, System.SByte* p2, int p3);

    /// <summary>
    /// GLUI creation helpers take the GLUI_Master_Object pointer as their first argument and return
    /// the new GLUI pointer that the other GLUI calls take.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static GLUI* CreateGluiSubwindow(GLUI_Master_Object* p0, int p1, int p2);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void SetControlAlignment(GLUI_Control* p0, int p1);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static GLUI_Button* ConstructButton(GLUI_Button* p0, GLUI_Node* p1, System.SByte* p2, int p3, GLUI_CB p4);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static GLUI_StaticText* ConstructStaticText(GLUI_StaticText* p0, GLUI_Node* p1, System.SByte* p2);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static GLUI* CreateGluiWindow(GLUI_Master_Object* p0, System.SByte* p1, int p2, int p3, int p4);

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void glLightfv(uint p0, uint p1, float* p2);

    [System.Runtime.InteropServices.DllImport("glut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glutInitWindowSize(int p0, int p1);

    [System.Runtime.InteropServices.DllImport("glut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glutInitWindowPosition(int p0, int p1);

    [System.Runtime.InteropServices.DllImport("glut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glutInitDisplayMode(uint p0);

    [System.Runtime.InteropServices.DllImport("glut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glutSwapBuffers();

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glNormal3f(float p0, float p1, float p2);

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void glVertex3fv(float* p0);

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void glMultMatrixf(float* p0);

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glLoadIdentity();

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glMaterialf(uint p0, uint p1, float p2);

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void glMaterialfv(uint p0, uint p1, float* p2);

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glShadeModel(uint p0);

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void glLightModelfv(uint p0, float* p1);

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glBlendFunc(uint p0, uint p1);

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glClear(uint p0);

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glClearColor(float p0, float p1, float p2, float p3);

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glPopMatrix();

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glEnd();

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glVertex3f(float p0, float p1, float p2);

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glColor3f(float p0, float p1, float p2);

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glBegin(uint p0);

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glScalef(float p0, float p1, float p2);

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glPushMatrix();

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glViewport(int p0, int p1, int p2, int p3);

    /// <summary>
    /// Writes four ints through the pointers it is given. Each pointer must refer to writable
    /// storage.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void GetViewportArea(GLUI_Master_Object* p0, int* p1, int* p2, int* p3, int* p4);

    [System.Runtime.InteropServices.DllImport("glut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glutSetWindow(int p0);

    [System.Runtime.InteropServices.DllImport("glut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static int glutGetWindow();

    [System.Runtime.InteropServices.DllImport("glut", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glutPostRedisplay();

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glDisable(uint p0);

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glEnable(uint p0);

    /// <summary>
    /// The size is a 32-bit uint, which fits a 32-bit process. The block is released with free.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void* malloc(uint p0);

    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static int fflush(_iobuf* p0);

    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static uint fwrite(void* p0, uint p1, uint p2, _iobuf* p3);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void SyncLiveVariables(GLUI* p0);

    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static int fclose(_iobuf* p0);

    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static uint fread(void* p0, uint p1, uint p2, _iobuf* p3);

    /// <summary>
    /// fopen_s writes the opened stream through p0 and returns an error code. It is bound from
    /// "crt", while fread, fwrite and fclose come from "libc".
    /// </summary>
    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static int fopen_s(_iobuf** p0, System.SByte* p1, System.SByte* p2);

    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void srand(uint p0);

    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static int rand();

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void ShowGlui(GLUI* p0);

    [System.Runtime.InteropServices.DllImport("glui")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void HideGlui(GLUI* p0);

    [System.Runtime.InteropServices.DllImport("GL", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void glTranslatef(float p0, float p1, float p2);

    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void PrintText(System.SByte* p0);

    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void __CxxUnregisterExceptionObject(void* p0, int p1);

    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static int __CxxQueryExceptionSize();

    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static int __CxxDetectRethrow(void* p0);

    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static int __CxxRegisterExceptionObject(void* p0, void* p1);

    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "malloc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void* @new(uint p0);

    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static std.exception* ConstructException(std.exception* p0, std.exception* p1);

    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// ReleaseMemory is another name for the C library's free.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "free", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void ReleaseMemory(void* p0);

    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void* memmove(void* p0, void* p1, uint p2);

    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void __ExceptionPtrCopy(void* p0, void* p1);

    /// <summary>
    /// This single-pointer delete is free itself. The two-pointer delete overload further down is a
    /// separate, empty method, so a call that passes two pointers releases nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "free", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void delete(void* p0);

    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void DestroyException(std.exception* p0);

    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static std.exception* ConstructException(std.exception* p0, System.SByte** p1);

    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void free(void* p0);

    [System.Runtime.InteropServices.DllImport("libc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void exit(int p0);

    /// <summary>
    /// The C library's strstr under another name. The managed strstr wrapper below forwards to it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc", EntryPoint = "strstr", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static System.SByte* FindSubstring(System.SByte* p0, System.SByte* p1);

    [System.Runtime.InteropServices.DllImport("crt")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static void* _getFiberPtrId();

    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void _amsg_exit(int p0);

    [System.Runtime.InteropServices.DllImport("crt")]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void __security_init_cookie();

    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void Sleep(uint p0);

    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void _cexit();

    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern unsafe static int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [System.Runtime.InteropServices.DllImport("crt", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute]
    internal extern static void terminate();

    /// <summary>
    /// Forwards to the C strstr. It returns a pointer into _Str at the first match, null when there
    /// is none, and _Str itself when _SubStr is empty.
    /// </summary>
    internal static unsafe System.SByte* strstr(System.SByte* _Str, System.SByte* _SubStr) {
        return FindSubstring(_Str, _SubStr);
    }

    /// <summary>
    /// Takes the absolute value in double and narrows it back. The round trip is exact for every
    /// float.
    /// </summary>
    internal static float fabsf(float _X) {
        return (float)System.Math.Abs((double)_X);
    }

    /// <summary>
    /// C#'s % on doubles keeps the sign of the dividend, as C's fmod does. For example, fmodf(-7,
    /// 3) gives -1 and fmodf(7, -3) gives 1. A zero divisor gives NaN.
    /// </summary>
    internal static float fmodf(float _X, float _Y) {
        return (float)((double)_X % (double)_Y);
    }

    /// <summary>
    /// Square root computed in double. A negative argument gives NaN.
    /// </summary>
    internal static float sqrtf(float _X) {
        return (float)System.Math.Sqrt((double)_X);
    }

    internal static double abs(double _X) {
        return System.Math.Abs(_X);
    }

    /// <summary>
    /// Integer-exponent power through IntegerPower's repeated squaring instead of Math.Pow.
    /// BaseHook and BaseStar call it with exponents 7 and 14.
    /// </summary>
    internal static double pow(double _X, int _Y) {
        return IntegerPower(_X, _Y);
    }

    /// <summary>
    /// Same as fabsf, under the C++ overload name.
    /// </summary>
    internal static float fabs(float _X) {
        return (float)System.Math.Abs((double)_X);
    }

    /// <summary>
    /// Same remainder rule as fmodf, including the sign of the dividend.
    /// </summary>
    internal static float fmod(float _X, float _Y) {
        return (float)((double)_X % (double)_Y);
    }

    internal static float sqrt(float _X) {
        return (float)System.Math.Sqrt((double)_X);
    }
    /// <summary>
    /// Delegates the copy to the runtime's __ExceptionPtrCopy and returns self, so assignments can
    /// be chained.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std._Exception_ptr* AssignExceptionPtr(std._Exception_ptr* self, std._Exception_ptr* _Rhs) {
        __ExceptionPtrCopy((void*)self, (void*)_Rhs);
        return self;
    }

    /// <summary>
    /// Placement form: allocates nothing, ignores size and returns _Where unchanged, so
    /// construction happens in memory the caller already owns.
    /// </summary>
    internal static unsafe void* @new(uint size, void* _Where) {
        return _Where;
    }

    /// <summary>
    /// Placement delete does nothing. The construct-in-place helpers below call this two-pointer
    /// form in their finally blocks, so a failed construction leaves the memory with whoever owns
    /// it.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place) {
    }

    /// <summary>
    /// _N counts 2-byte chars, so the byte count is _N * 2; for example, 5 chars move 10 bytes.
    /// memmove allows the ranges to overlap.
    /// </summary>
    internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N) {
        return (char*)memmove((void*)_S1, (void*)_S2, _N * 2);
    }

    /// <summary>
    /// Same as wmemmove: _Count chars, two bytes each, with overlap allowed.
    /// </summary>
    internal static unsafe char* CopyChars(char* _First1, char* _First2, uint _Count) {
        return (char*)memmove((void*)_First1, (void*)_First2, _Count * 2);
    }

    /// <summary>
    /// Copies one 2-byte unit as a ushort.
    /// </summary>
    internal static unsafe void AssignChar(char* _Left, char* _Right) {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    /// <summary>
    /// Counts the bytes before the first zero byte: "abc" gives 3, and an empty string gives 0
    /// without entering the loop. _First must not be null.
    /// </summary>
    internal static unsafe uint StringLength(System.SByte* _First) {
        System.SByte* _Pnext = _First;
        if (*_First != 0) {
            do {
                _Pnext++;
            } while (*_Pnext != 0);
        }
        return (uint)(_Pnext - _First);
    }

    /// <summary>
    /// The byte count equals _Count, and memmove allows the ranges to overlap.
    /// </summary>
    internal static unsafe System.SByte* CopyBytes(System.SByte* _First1, System.SByte* _First2, uint _Count) {
        return (System.SByte*)memmove((void*)_First1, (void*)_First2, _Count);
    }

    internal static unsafe void AssignByte(System.SByte* _Left, System.SByte* _Right) {
        *_Left = *_Right;
    }

    /// <summary>
    /// Does nothing: this iterator base keeps no link to a parent.
    /// </summary>
    internal static unsafe void AdoptIterator(std._Iterator_base0* self, void* parent) {
    }

    /// <summary>
    /// Copies the parent's first 4-byte word into the iterator. A null parent leaves the iterator
    /// untouched.
    /// </summary>
    internal static unsafe void AdoptIterator(std._Iterator_base12* self, std._Container_base12* _Parent) {
        if (_Parent != null) {
            *(int*)self = *(int*)_Parent;
        }
    }
    /// <summary>
    /// Returns self without reading anything from other.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.cd* AssignValue(std.cd* self, std.cd* other) {
        return self;
    }

    /// <summary>
    /// Runs the base exception destructor on the cast pointer. DestroySystemError and
    /// DestroyIosFailure do the same for their own types.
    /// </summary>
    internal static unsafe void DestroyRuntimeError(std.runtime_error* self) {
        DestroyException((std.exception*)self);
    }
    /// <summary>
    /// Copies the facet pointer held in the first word and then raises that facet's reference count
    /// through FacetIncref. After the copy both locales hold a reference, and each must release its
    /// own.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.locale* CopyLocale(std.locale* self, std.locale* _Right) {
        int _Tmp = *(int*)_Right;
        *(int*)self = _Tmp;
        FacetIncref((std.locale.facet*)_Tmp);
        return self;
    }

    internal static unsafe void DestroySystemError(std.system_error* self) {
        DestroyException((std.exception*)self);
    }

    internal static unsafe void DestroyIosFailure(std.ios_base.failure* self) {
        DestroyException((std.exception*)self);
    }

    /// <summary>
    /// Zeroes both 4-byte words at offsets 0 and 4, giving an empty GLUI_CB that can be passed by
    /// value to the Construct* imports.
    /// </summary>
    internal static unsafe GLUI_CB* ConstructCallback(GLUI_CB* self) {
        *(int*)self = 0;
        *(int*)((nint)self + (nint)4) = 0;
        return self;
    }

    /// <summary>
    /// Returns the fixed value 2.36 without reading the object.
    /// </summary>
    internal static unsafe float GetGluiVersion(GLUI_Master_Object* self) {
        return 2.36f;
    }

    /// <summary>
    /// Writes c straight into byte offset 1584 of the native file browser. This offset, like 1564
    /// and 1536 below, must match the object layout of the GLUI library that is actually loaded.
    /// </summary>
    internal static unsafe void SetAllowChangeDirectory(GLUI_FileBrowser* self, int c) {
        *(int*)((nint)self + (nint)1584) = c;
    }

    /// <summary>
    /// Stores the speed at byte offset 1564 of the native spinner.
    /// </summary>
    internal static unsafe void SetSpinnerSpeed(GLUI_Spinner* self, float speed) {
        *(float*)((nint)self + (nint)1564) = speed;
    }

    /// <summary>
    /// Stores the speed at byte offset 1536 of the native translation control.
    /// </summary>
    internal static unsafe void SetTranslationSpeed(GLUI_Translation* self, float s) {
        *(float*)((nint)self + (nint)1536) = s;
    }

    /// <summary>
    /// Rewrites the string in place, turning each byte 32 (space in ASCII) into 95 (underscore),
    /// and returns the original start. For example, "a b c" becomes "a_b_c", and an empty string
    /// comes back unchanged.
    /// </summary>
    internal static unsafe System.SByte* strrep(System.SByte* a) {
        System.SByte* _First = a;
        if (*a != 0) {
            do {
                if (*a == 32) {
                    *a = 95;
                }
                a = (System.SByte*)((nint)a + 1);
            } while (*a != 0);
        }
        return _First;
    }

    /// <summary>
    /// Each _X function and the _Y function of the same name give the two coordinates of one plane
    /// curve at angle u, shaped by a and b. Here a1 = a + 1. At u = 0 both cosines are 1, so x =
    /// (a1 - b)/(a1 - b) * 0.714... = 0.714..., and b = a + 1 would divide by zero.
    /// </summary>
    internal static double BaseEpiCycloid_X(double u, double a, double b) {
        double a1 = (a + 1d);
        return (System.Math.Cos(u) * a1 - System.Math.Cos(a1 * u) * b) / (a1 - b) * 0.7142857142857143;
    }

    /// <summary>
    /// At u = 0 both sines vanish, so y = 0 and the curve starts on the positive x axis.
    /// </summary>
    internal static double BaseEpiCycloid_Y(double u, double a, double b) {
        double a1 = (a + 1d);
        return (System.Math.Sin(u) * a1 - System.Math.Sin(a1 * u) * b) / (a1 - b) * 0.7142857142857143;
    }

    /// <summary>
    /// With a1 = a - 1, u = 0 gives x = (b + a1)/(a1 + b) = 1 and y = 0, so the curve starts at (1,
    /// 0). b = 1 - a makes the denominator zero.
    /// </summary>
    internal static double BaseHypoCycloid_X(double u, double a, double b) {
        double a1 = (a - 1d);
        return (System.Math.Cos((a1 * u)) * b + System.Math.Cos(u) * a1) / (a1 + b);
    }

    /// <summary>
    /// Uses the same denominator a1 + b as BaseHypoCycloid_X. At u = 0 both sines are 0, so y = 0.
    /// </summary>
    internal static double BaseHypoCycloid_Y(double u, double a, double b) {
        double a1 = (a - 1d);
        return (System.Math.Sin(u) * a1 - System.Math.Sin((a1 * u)) * b) / (a1 + b);
    }

    /// <summary>
    /// Built like BaseHypoCycloid, but the b term is scaled by |cos(a*u)|, which changes the lobes
    /// between peaks. At u = 0 that factor is 1, so x = 1.
    /// </summary>
    internal static double BaseShuriken_X(double u, double a, double b) {
        double a1 = (a - 1d);
        return (System.Math.Abs(System.Math.Cos((u * a))) * b * System.Math.Cos((a1 * u)) + System.Math.Cos(u) * a1) / (a1 + b);
    }

    internal static double BaseShuriken_Y(double u, double a, double b) {
        double a1 = (a - 1d);
        return (System.Math.Sin(u) * a1 - System.Math.Abs(System.Math.Cos((u * a))) * b * System.Math.Sin((a1 * u))) / (a1 + b);
    }

    /// <summary>
    /// The radius is (1 + a1*cos(a*u))/(1 + a1) with a1 = 0.2*b, so it swings between (1 - a1)/(1 +
    /// a1) and 1. For b = 1 that is from 0.667 to 1.
    /// </summary>
    internal static double BaseTablemat_X(double u, double a, double b) {
        double a1 = (b * 0.2);
        return (System.Math.Cos((u * a)) * a1 + 1d) * System.Math.Cos(u) / (a1 + 1d);
    }

    internal static double BaseTablemat_Y(double u, double a, double b) {
        double a1 = (b * 0.2);
        return (System.Math.Cos((u * a)) * a1 + 1d) * System.Math.Sin(u) / (a1 + 1d);
    }

    /// <summary>
    /// Unit circle; a and b are ignored.
    /// </summary>
    internal static double BaseCircle_X(double u, double a, double b) {
        return System.Math.Cos(u);
    }

    internal static double BaseCircle_Y(double u, double a, double b) {
        return System.Math.Sin(u);
    }

    /// <summary>
    /// The radius is cos(pi/a)/cos(pi/a - (u mod 2pi/a)*b). With b = 1 it draws a regular polygon
    /// with a sides: r = 1 at u = 0 and r = cos(pi/a) in the middle of a side, which is 0.707 for a
    /// = 4. With b = 0 the ratio is 1, which gives the unit circle.
    /// </summary>
    internal static double BaseConvexPolygon_X(double u, double a, double b) {
        double a1 = 3.14159265359 / a;
        return System.Math.Cos(a1) * System.Math.Cos(u) / System.Math.Cos(a1 - (u % (6.28318530718 / a) * b));
    }

    internal static double BaseConvexPolygon_Y(double u, double a, double b) {
        double a1 = 3.14159265359 / a;
        return System.Math.Cos(a1) * System.Math.Sin(u) / System.Math.Cos(a1 - (u % (6.28318530718 / a) * b));
    }

    /// <summary>
    /// The radius is (a1*cos^7(a*u) + 1)^3/(a1 + 1) * 0.826... with a1 = b/10. For b = 1 at u = 0:
    /// 1.1^3/1.1 = 1.21, and 1.21 * 0.82644 = 1.0. The odd power keeps the cosine's sign, so where
    /// it is -1 the radius is 0.9^3/1.1 * 0.826 = 0.548.
    /// </summary>
    internal static double BaseHook_X(double u, double a, double b) {
        double _Trig = System.Math.Cos(u * a);
        double a1 = b / 10;
        return System.Math.Cos(u) * (a1 * pow(_Trig, 7) + 1d) * (a1 * pow(_Trig, 7) + 1d) * (a1 * pow(_Trig, 7) + 1d) / (a1 + 1d) * 0.8264462809917356;
    }

    internal static double BaseHook_Y(double u, double a, double b) {
        double _Trig = System.Math.Cos(u * a);
        double a1 = b / 10;
        return System.Math.Sin(u) * (a1 * pow(_Trig, 7) + 1d) * (a1 * pow(_Trig, 7) + 1d) * (a1 * pow(_Trig, 7) + 1d) / (a1 + 1d) * 0.8264462809917356;
    }

    /// <summary>
    /// The radius is (a1*cos^14(a*u/2) + 1)/(a1 + 1) with a1 = 0.8*b. The even power reaches 1
    /// wherever a*u/2 is a multiple of pi, giving points of radius 1. Between points it falls
    /// toward 1/(a1 + 1), which is 0.556 for b = 1.
    /// </summary>
    internal static double BaseStar_X(double u, double a, double b) {
        double _Trig = System.Math.Cos(u * a * 0.5);
        double a1 = b * 0.8;
        return System.Math.Cos(u) * (a1 * pow(_Trig, 14) + 1d) / (a1 + 1d);
    }

    internal static double BaseStar_Y(double u, double a, double b) {
        double _Trig = System.Math.Cos(u * a * 0.5);
        double a1 = b * 0.8;
        return System.Math.Sin(u) * (a1 * pow(_Trig, 14) + 1d) / (a1 + 1d);
    }

    /// <summary>
    /// The radius is modulated by cos(a*u) - 0.8*|cos(2a*u)| with a1 = 0.4*b, then scaled by
    /// 1.0913.... For b = 1 at u = 0: (0.2*0.4 + 1)/1.4 * 1.0913 = 0.842.
    /// </summary>
    internal static double BaseArrow_X(double u, double a, double b) {
        double a1 = (b * 0.4);
        return ((System.Math.Cos((u * a)) - System.Math.Abs(System.Math.Cos((a * 2d * u))) * 0.8) * a1 + 1d) * System.Math.Cos(u) / (a1 + 1d) * 1.0913265729289896;
    }

    internal static double BaseArrow_Y(double u, double a, double b) {
        double a1 = (b * 0.4);
        return ((System.Math.Cos((u * a)) - System.Math.Abs(System.Math.Cos((a * 2d * u))) * 0.8) * a1 + 1d) * System.Math.Sin(u) / (a1 + 1d) * 1.0913265729289896;
    }

    /// <summary>
    /// Same form as BaseArrow, without the absolute value, with a1 = 0.35*b and with a different
    /// scale. At u = 0 the modulation term is 1 - 0.8 = 0.2.
    /// </summary>
    internal static double BaseBloodyCranesbill_X(double u, double a, double b) {
        double a1 = (b * 0.35);
        return ((System.Math.Cos((u * a)) - System.Math.Cos((a * 2d * u)) * 0.8) * a1 + 1d) * System.Math.Cos(u) / (a1 + 1d) * 1.0126971974617758;
    }

    internal static double BaseBloodyCranesbill_Y(double u, double a, double b) {
        double a1 = (b * 0.35);
        return ((System.Math.Cos((u * a)) - System.Math.Cos((a * 2d * u)) * 0.8) * a1 + 1d) * System.Math.Sin(u) / (a1 + 1d) * 1.0126971974617758;
    }

    /// <summary>
    /// With a3 = 2a, a2 = 2a - 1 and a1 = 2b, u = 0 gives x = (1 + a2)/((a1 + 1)*a3) * (1 + a1) =
    /// 2a/2a = 1 for any a and b.
    /// </summary>
    internal static double BaseLotus_X(double u, double a, double b) {
        double a1, a2;
        double a3 = a * 2d;
        a2 = a3 - 1d;
        a1 = (b * 2d);
        return (System.Math.Cos((a2 * u)) + System.Math.Cos(u) * a2) / ((a1 + 1d) * a3) * (System.Math.Cos((u * a)) + a1);
    }

    /// <summary>
    /// Uses the same factors as BaseLotus_X. At u = 0 both sine terms vanish, so y = 0.
    /// </summary>
    internal static double BaseLotus_Y(double u, double a, double b) {
        double a1, a2;
        double a3 = a * 2d;
        a2 = a3 - 1d;
        a1 = (b * 2d);
        return (System.Math.Sin(u) * a2 - System.Math.Sin((a2 * u))) / ((a1 + 1d) * a3) * (System.Math.Cos((u * a)) + a1);
    }

    /// <summary>
    /// The floor term is 0 or 1 and switches every pi/a of u; it is added to a4 = 1.5*b. Sectors
    /// where it is 1 keep the base curve's full size, and the others shrink by a4/(a4 + 1). At u =
    /// 0 the floor is floor(0.5) = 0, so x = a4/(a4 + 1), which is 0.6 for b = 1.
    /// </summary>
    internal static double BaseWindmill_X(double u, double a, double b) {
        double a1 = a * 2d;
        double a3;
        double a4 = b * 1.5;
        a3 = a1 - 1d;
        return (System.Math.Floor(((3.14159265359 / a1 + u) * a) / 3.14159265359 % 2d) + a4) * ((System.Math.Cos((a3 * u)) + System.Math.Cos(u) * a3) / ((a4 + 1d) * a1));
    }

    internal static double BaseWindmill_Y(double u, double a, double b) {
        double a1 = a * 2d;
        double a3;
        double a4 = b * 1.5;
        a3 = a1 - 1d;
        return (System.Math.Floor(((3.14159265359 / a1 + u) * a) / 3.14159265359 % 2d) + a4) * ((System.Math.Sin(u) * a3 - System.Math.Sin((a3 * u))) / ((a4 + 1d) * a1));
    }

    /// <summary>
    /// With s = sin(a*u), the factor 1 - 0.5*| |s|*0.6b + s | treats the two signs of s
    /// differently. For s &gt;= 0 it is 1 - 0.5*s*(0.6b + 1); for s &lt; 0 it is 1 - 0.5*|s|*|0.6b
    /// - 1|. So arms on opposite signs are cut by different amounts. At u = 0 the factor is 1 and x
    /// = 1.
    /// </summary>
    internal static double BaseMalteseCross_X(double u, double a, double b) {
        double a1, a2;
        double a3 = System.Math.Sin(u * a);
        a2 = a * 2d;
        a1 = a2 - 1d;
        return (1d - System.Math.Abs(System.Math.Abs(a3) * (b * 0.6) + a3) * 0.5) * ((System.Math.Cos((a1 * u)) + System.Math.Cos(u) * a1) / a2);
    }

    internal static double BaseMalteseCross_Y(double u, double a, double b) {
        double a1, a2;
        double a3 = System.Math.Sin(u * a);
        a2 = a * 2d;
        a1 = a2 - 1d;
        return (1d - System.Math.Abs(System.Math.Abs(a3) * (b * 0.6) + a3) * 0.5) * ((System.Math.Sin(u) * a1 - System.Math.Sin((a1 * u))) / a2);
    }

    /// <summary>
    /// a1 = 2a + 1 gives a base of (a1*cos u - cos(a1*u))/2a, which equals 1 at u = 0. The notch
    /// factor uses 0.175 and the result is scaled by 0.8333, so x = 0.8333 at u = 0.
    /// </summary>
    internal static double BaseBasileus_X(double u, double a, double b) {
        double a1, a2;
        double a3 = System.Math.Sin(u * a);
        a2 = a * 2d;
        a1 = a2 + 1d;
        return (1d - System.Math.Abs(System.Math.Abs(a3) * b + a3) * 0.175) * 0.8333333333333334 * ((System.Math.Cos(u) * a1 - System.Math.Cos((a1 * u))) / a2);
    }

    internal static double BaseBasileus_Y(double u, double a, double b) {
        double a1, a2;
        double a3 = System.Math.Sin(u * a);
        a2 = a * 2d;
        a1 = a2 + 1d;
        return (1d - System.Math.Abs(System.Math.Abs(a3) * b + a3) * 0.175) * 0.8333333333333334 * ((System.Math.Sin(u) * a1 - System.Math.Sin((a1 * u))) / a2);
    }

    /// <summary>
    /// A polygon with 2a sides (period pi/a, half-angle pi/2a), multiplied by the notch factor 1 -
    /// 0.13*| |s|*b + s | with s = sin(a*u). At u = 0 both parts are 1, so x = 1.
    /// </summary>
    internal static double BaseTruncatedStar_X(double u, double a, double b) {
        double a1;
        double a2 = System.Math.Sin(u * a);
        a1 = 3.14159265359 / (a * 2d);
        return System.Math.Cos(a1) * System.Math.Cos(u) / System.Math.Cos(a1 - u % (3.14159265359 / a)) * (1d - System.Math.Abs(System.Math.Abs(a2) * b + a2) * 0.13);
    }

    internal static double BaseTruncatedStar_Y(double u, double a, double b) {
        double a1;
        double a2 = System.Math.Sin(u * a);
        a1 = 3.14159265359 / (a * 2d);
        return System.Math.Cos(a1) * System.Math.Sin(u) / System.Math.Cos(a1 - u % (3.14159265359 / a)) * (1d - System.Math.Abs(System.Math.Abs(a2) * b + a2) * 0.13);
    }

    /// <summary>
    /// Every angle is shifted by 1.570796326795 (pi/2), which turns the curve a quarter turn. At u
    /// = 0 both cosines are near 0, so x is close to 0 and the first point lies near the y axis.
    /// </summary>
    internal static double BaseSaintAndrew_X(double u, double a, double b) {
        double a2;
        double a3 = a * 2d;
        a2 = a3 - 1d;
        return (System.Math.Cos(u + 1.570796326795) * a2 + System.Math.Cos((a2 * u + 1.570796326795))) / ((b + 1d) * a3) * ((System.Math.Sin(u * a + 1.570796326795) + b * 2d) * 0.8158643185003761);
    }

    internal static double BaseSaintAndrew_Y(double u, double a, double b) {
        double a2;
        double a3 = a * 2d;
        a2 = a3 - 1d;
        return (System.Math.Sin(u + 1.570796326795) * a2 - System.Math.Sin((a2 * u + 1.570796326795))) / ((b + 1d) * a3) * ((System.Math.Sin(u * a + 1.570796326795) + b * 2d) * 0.8158643185003761);
    }

    /// <summary>
    /// a4 = pi/a - (u mod 2pi/a), and a1 = |a4| runs from pi/a down to 0 and back within each
    /// sector. The radius (b+1)*sin(pi/a)/(sin(pi/a - a1) + (b+1)*sin(a1)) * 0.5 is 0.5 at sector
    /// edges (a1 = pi/a) and (b+1)/2 at the middle (a1 = 0). So b = 1 gives points at radius 1 and
    /// inner corners at 0.5.
    /// </summary>
    internal static double BaseStarPolygon_X(double u, double a, double b) {
        double a4, a1;
        double a2 = 3.14159265359 / a;
        double a5;
        a5 = b + 1d;
        a4 = (a2 - u % (6.28318530718 / a));
        a1 = System.Math.Abs(a4);
        return System.Math.Cos(u) * a5 * System.Math.Sin(a2) / (System.Math.Sin(a2 - a1) + System.Math.Sin(a1) * a5) * 0.5;
    }

    /// <summary>
    /// Same radius as BaseStarPolygon_X, applied to sin u.
    /// </summary>
    internal static double BaseStarPolygon_Y(double u, double a, double b) {
        double a1, a4;
        double a2 = 3.14159265359 / a;
        double a5;
        a5 = b + 1d;
        a4 = (a2 - u % (6.28318530718 / a));
        a1 = System.Math.Abs(a4);
        return System.Math.Sin(u) * a5 * System.Math.Sin(a2) / (System.Math.Sin(a2 - a1) + System.Math.Sin(a1) * a5) * 0.5;
    }

    /// <summary>
    /// Here a4 = 2pi/a - (u mod 2pi/a) falls from 2pi/a toward 0 across each tooth without folding
    /// back. The radius starts each tooth at 0.546 (where a1 = 2pi/a) and climbs toward (b+1)*0.546
    /// before dropping back at the next tooth.
    /// </summary>
    internal static double BaseSawToooth_X(double u, double a, double b) {
        double a1, a4;
        double a2 = 6.28318530718 / a;
        double a5;
        a5 = b + 1d;
        a4 = (a2 - u % a2);
        a1 = System.Math.Abs(a4);
        return System.Math.Cos(u) * a5 * System.Math.Sin(a2) / (System.Math.Sin(a2 - a1) + System.Math.Sin(a1) * a5) * 0.5458413981399909;
    }

    internal static double BaseSawToooth_Y(double u, double a, double b) {
        double a1, a4;
        double a2 = 6.28318530718 / a;
        double a5;
        a5 = b + 1d;
        a4 = (a2 - u % a2);
        a1 = System.Math.Abs(a4);
        return System.Math.Sin(u) * a5 * System.Math.Sin(a2) / (System.Math.Sin(a2 - a1) + System.Math.Sin(a1) * a5) * 0.5458413981399909;
    }

    /// <summary>
    /// Sums a triangle wave a1 - |(2*a2*a/2pi - 1)*a1| and the polygon term cos(pi/a)/cos(pi/a -
    /// a2), then scales by 0.6028. The triangle wave is 0 at sector edges and a1 = 0.85*b at the
    /// middle. At u = 0 the triangle is 0 and the polygon term is 1, so x = 0.6028.
    /// </summary>
    internal static double BaseGear_X(double u, double a, double b) {
        double a1, a2, a3;
        double a4 = 3.14159265359 / a;
        a3 = System.Math.Cos(u);
        a2 = u % (6.28318530718 / a);
        a1 = b * 1.7 * 0.5;
        return ((a1 - System.Math.Abs((a2 * a / 6.28318530718 * 2d - 1d) * a1)) * a3 + System.Math.Cos(a4) * a3 / System.Math.Cos(a4 - a2)) * 0.6027669413676541;
    }

    internal static double BaseGear_Y(double u, double a, double b) {
        double a1, a2, a3;
        double a4 = 3.14159265359 / a;
        a3 = System.Math.Sin(u);
        a2 = u % (6.28318530718 / a);
        a1 = b * 1.7 * 0.5;
        return ((a1 - System.Math.Abs((a2 * a / 6.28318530718 * 2d - 1d) * a1)) * a3 + System.Math.Cos(a4) * a3 / System.Math.Cos(a4 - a2)) * 0.6027669413676541;
    }

    /// <summary>
    /// The BaseConvexPolygon radius multiplied by (a1*cos(2a*u) + 1)/(a1 + 1) with a1 = 0.2*b,
    /// which adds 2a ripples per turn. At u = 0 both factors are 1.
    /// </summary>
    internal static double BaseSnowFlake_X(double u, double a, double b) {
        double a1;
        double a2 = 3.14159265359 / a;
        a1 = b * 0.2;
        return System.Math.Cos(a2) * System.Math.Cos(u) / System.Math.Cos(a2 - u % (6.28318530718 / a) * b) * (System.Math.Cos((a * 2d * u)) * a1 + 1d) / (a1 + 1d);
    }

    internal static double BaseSnowFlake_Y(double u, double a, double b) {
        double a1;
        double a2 = 3.14159265359 / a;
        a1 = b * 0.2;
        return System.Math.Cos(a2) * System.Math.Sin(u) / System.Math.Cos(a2 - u % (6.28318530718 / a) * b) * (System.Math.Cos((a * 2d * u)) * a1 + 1d) / (a1 + 1d);
    }

    /// <summary>
    /// For v from 0 to 1: f(0) = 0, f(1) = (3 - 3p) + (2p - 2) + p = 1, and the slope at 0 is p. p
    /// = 0 gives the smoothstep 3v^2 - 2v^3, and p = 1 gives v itself. SlopeCubicInflected,
    /// SlopeMongol and SlopeChinese have the same body, so editing one leaves the others unchanged.
    /// </summary>
    internal static double SlopeInflected(double v, double fParam) {
        return ((3d - fParam * 3d) * v * v + (fParam * 2d - 2d) * v * v * v + v * fParam);
    }

    internal static double SlopeCubicInflected(double v, double fParam) {
        return ((3d - fParam * 3d) * v * v + (fParam * 2d - 2d) * v * v * v + v * fParam);
    }

    internal static double SlopeMongol(double v, double fParam) {
        return ((3d - fParam * 3d) * v * v + (fParam * 2d - 2d) * v * v * v + v * fParam);
    }

    internal static double SlopeChinese(double v, double fParam) {
        return ((3d - fParam * 3d) * v * v + (fParam * 2d - 2d) * v * v * v + v * fParam);
    }

    /// <summary>
    /// Math.Pow(0, p) is 1 for p = 0 and infinity for negative p, so v = 0 is answered with 0
    /// before the call. Otherwise the result is v^p; for example, 0.25^0.5 = 0.5. SlopeParabol,
    /// SlopeStraight, SlopeEigthSquareSimple and SlopeSqrt4 have the same body.
    /// </summary>
    internal static double SlopeSquareRoot(double v, double fParam) {
        if (v == 0d)
            return 0d;
        return System.Math.Pow(v, fParam);
    }

    internal static double SlopeParabol(double v, double fParam) {
        if (v == 0d)
            return 0d;
        return System.Math.Pow(v, fParam);
    }

    internal static double SlopeStraight(double v, double fParam) {
        if (v == 0d)
            return 0d;
        return System.Math.Pow(v, fParam);
    }

    internal static double SlopeEigthSquareSimple(double v, double fParam) {
        if (v == 0d)
            return 0d;
        return System.Math.Pow((v), fParam);
    }

    /// <summary>
    /// Raises sin(v*pi/2) to the power p, so v = 1 gives 1 for any p. The zero guard keeps
    /// Math.Pow(0, p) from returning 1 or infinity when p &lt;= 0. SlopeSinus, SlopeSquareRootSinus
    /// and SlopeThai are identical.
    /// </summary>
    internal static double SlopeSquareSinus(double v, double fParam) {
        if (v == 0d)
            return 0d;
        return System.Math.Pow(System.Math.Sin(((v * 3.14159265359 * 0.5))), fParam);
    }

    internal static double SlopeSinus(double v, double fParam) {
        if (v == 0d)
            return 0d;
        return System.Math.Pow(System.Math.Sin(((v * 3.14159265359 * 0.5))), fParam);
    }

    internal static double SlopeSquareRootSinus(double v, double fParam) {
        if (v == 0d)
            return 0d;
        return System.Math.Pow(System.Math.Sin(((v * 3.14159265359 * 0.5))), fParam);
    }

    internal static double SlopeThai(double v, double fParam) {
        if (v == 0d)
            return 0d;
        return System.Math.Pow(System.Math.Sin(((v * 3.14159265359 * 0.5))), fParam);
    }

    /// <summary>
    /// Computes sin(c)^(p - 2) * (1 - cos c) with c = v*pi/2; at v = 1 this is 1 * (1 - 0) = 1. The
    /// zero guard matters whenever p &lt; 2, where sin(0) raised to a negative power would be
    /// infinite.
    /// </summary>
    internal static double SlopeCosinus(double v, double fParam) {
        if (v == 0d)
            return 0d;
        double c1 = (v * 3.14159265359 * 0.5);
        return System.Math.Pow(System.Math.Sin((c1)), fParam - 2d) * (1d - System.Math.Cos((c1)));
    }

    /// <summary>
    /// v^9 by repeated multiplication; fParam is ignored.
    /// </summary>
    internal static double SlopePower9(double v, double fParam) {
        return (v * v * v * v * v * v * v * v * v);
    }

    /// <summary>
    /// a1 = 170v + 53 is an angle in degrees, converted to radians with the pi/180 factor. At v =
    /// 0, sin 53° + sin 106° is about 1.7599, so the result is 0. At v = 1 (223° and 446°) it is
    /// about (1.7599 + 0.682 - 0.998)/2.888 = 0.5.
    /// </summary>
    internal static double SlopeIranian(double v, double fParam) {
        double a1 = (v * 170d + 53d);
        return (1.7599 - System.Math.Sin((a1 * 0.017453292519944444)) - System.Math.Sin((a1 * 2d * 0.017453292519944444))) / 2.888;
    }

    /// <summary>
    /// steps = 1 + p quantises v to floor(steps*v)/steps; p = 3 gives 4 levels, and v = 0.6 becomes
    /// floor(2.4)/4 = 0.5. v = 1 is returned directly because a fractional p such as 1.5 would
    /// otherwise give floor(2.5)/2.5 = 0.8. SlopeFloor repeats this logic.
    /// </summary>
    internal static double SlopeSquare(double v, double fParam) {
        if (v == 1d)
            return 1d;
        double steps = 1d + fParam;
        return (double)System.Math.Floor((double)(steps * v)) / steps;
    }

    /// <summary>
    /// Returns 0 only for v exactly 0, and 1 for every other v, negative values included.
    /// </summary>
    internal static double SlopeStaircase(double v, double fParam) {
        if (v == 0d)
            return 0d;
        return 1d;
    }

    /// <summary>
    /// 2v - v^3 reaches 1 at v = 1 but overshoots on the way; v = 0.8 gives 1.088.
    /// </summary>
    internal static double SlopeCubic(double v, double fParam) {
        return (v * 2d - v * v * v);
    }

    /// <summary>
    /// 2*sqrt(v) - v^3 gives 1 at v = 1 and 0.984 at v = 0.25. A negative v gives NaN.
    /// </summary>
    internal static double SlopeRoman(double v, double fParam) {
        return (System.Math.Sqrt((v)) * 2d - v * v * v);
    }

    /// <summary>
    /// Same quantisation as SlopeSquare, including the explicit v = 1 case.
    /// </summary>
    internal static double SlopeFloor(double v, double fParam) {
        if (v == 1d)
            return 1d;
        double a1 = (fParam + 1d);
        return (double)System.Math.Floor((double)(a1 * v)) / a1;
    }

    /// <summary>
    /// Four steps of 0.25, with edges at v = 0.125, 0.375, 0.625 and 0.875. v = 0 gives
    /// (floor(-0.5) + 1)*0.25 = 0, v = 0.2 gives 0.25, and v = 1 gives (3 + 1)*0.25 = 1.
    /// </summary>
    internal static double SlopeFloorAside(double v, double fParam) {
        return ((double)System.Math.Floor((double)((double)(v * 4d) - 0.5)) + 1d) * 0.25;
    }

    /// <summary>
    /// Equals v^0.3 * e^(1 - v). v = 1 gives 1. v = 0 gives exp(-infinity)*e = 0. The peak at v =
    /// 0.3 is about 1.40, above 1.
    /// </summary>
    internal static double SlopeExponential(double v, double fParam) {
        return (System.Math.Exp((System.Math.Log((v))) * 0.3) * System.Math.Exp((1d - v)));
    }

    internal static double SlopeSqrt4(double v, double fParam) {
        if (v == 0d)
            return 0d;
        return System.Math.Pow(v, fParam);
    }

    /// <summary>
    /// -(9v^4 - 24v^3 + 22v^2 - 8v) gives 0 at v = 0, 1 at v = 1 and 0.9375 at v = 0.5; fParam is
    /// ignored.
    /// </summary>
    internal static double SlopePower4(double v, double fParam) {
        return -(v * 9d * v * v * v - v * 24d * v * v + v * 22d * v - v * 8d);
    }

    /// <summary>
    /// Square root of the SlopePower4 polynomial, for example 0.968 at v = 0.5. For negative v the
    /// polynomial is negative and the result is NaN.
    /// </summary>
    internal static double SlopeSqrtPower4(double v, double fParam) {
        return System.Math.Sqrt((-(v * 9d * v * v * v - v * 24d * v * v + v * 22d * v - v * 8d)));
    }

    /// <summary>
    /// Mean of sin(v*pi/2) and the SlopeInflected polynomial. Both are 0 at v = 0 and 1 at v = 1,
    /// so the mean is too.
    /// </summary>
    internal static double SlopeRoundedPower4(double v, double fParam) {
        return (System.Math.Sin(((v * 3.14159265359 * 0.5))) + ((3d - fParam * 3d) * v * v + (fParam * 2d - 2d) * v * v * v + v * fParam)) * 0.5;
    }

    /// <summary>
    /// 1 - (1 - v)^(1/8) through three nested square roots. v = 0.5 gives 1 - 0.917 = 0.083, and v
    /// = 1 gives 1. v &gt; 1 gives NaN.
    /// </summary>
    internal static double SlopeEigthSquare(double v, double fParam) {
        return 1d - System.Math.Sqrt((System.Math.Sqrt((System.Math.Sqrt((1d - (v)))))));
    }

    /// <summary>
    /// SlopeIranian multiplied by 2v, so the value of about 0.5 that it reaches at v = 1 becomes
    /// about 1.
    /// </summary>
    internal static double SlopeIranian2(double v, double fParam) {
        double a1 = (v * 170d + 53d);
        return (1.7599 - System.Math.Sin((a1 * 0.017453292519944444)) - System.Math.Sin((a1 * 2d * 0.017453292519944444))) / 2.888 * 2d * v;
    }

    /// <summary>
    /// a1 = sin 150° = 0.5. The angle ((1 - v)*240 - 150)° runs from 90° at v = 0 to -150° at v =
    /// 1, so the result goes from 1 - 1.5/1.5 = 0 to 1 - 0/1.5 = 1.
    /// </summary>
    internal static double SlopeIranian3(double v, double fParam) {
        double a1 = System.Math.Sin(2.6179938779916667);
        return 1d - (System.Math.Sin((((1d - v) * 240d - 150d) * 0.017453292519944444)) + a1) / (a1 + 1d);
    }

    /// <summary>
    /// 4v^3 - 7v^2 + 4v, which gives 1 at v = 1 and 0.75 at v = 0.5.
    /// </summary>
    internal static double SlopeCubic2(double v, double fParam) {
        double a1 = (v * 4d);
        return (a1 * v * v - v * 7d * v + a1);
    }

    /// <summary>
    /// Each Window* function takes angle u; the product a*d sets how many periods fit in one turn
    /// of 2pi. This one is |sin(a*d*u/2)|: 0 at multiples of 2pi/(a*d) and 1 halfway between them.
    /// </summary>
    internal static double WindowCycloid(double u, double a, double d) {
        return System.Math.Abs(System.Math.Sin(((a * d * u * 0.5))));
    }

    /// <summary>
    /// Ramps from 0 to just below 1 across each period 2pi/(a*d), then drops back. With a*d = 4, u
    /// = pi/4 gives (pi/4)*4/2pi = 0.5.
    /// </summary>
    internal static double WindowSawTooth(double u, double a, double d) {
        return ((u % (6.28318530718 / (a * d))) * a * d / 6.28318530718);
    }

    /// <summary>
    /// Raised cosine between 0 and 1, starting at 0 for u = 0.
    /// </summary>
    internal static double WindowSinus(double u, double a, double d) {
        return (1d - System.Math.Cos((a * d * u))) * 0.5;
    }

    /// <summary>
    /// Triangle wave: 0 at each period boundary and 1 in the middle, where u mod (2pi/steps) equals
    /// pi/steps.
    /// </summary>
    internal static double WindowStraight(double u, double a, double d) {
        double steps = a * d;
        return (1d - System.Math.Abs((u % (6.28318530718 / steps) - 3.14159265359 / steps)) * a * d / 3.14159265359);
    }

    /// <summary>
    /// With x = a*d*u, (2 - cos x - cos 2x)*8/25 is 0 at x = 0 and 0.64 at x = pi. It peaks at
    /// exactly 1 where cos x = -0.25: 2 + 0.25 + 0.875 = 3.125, and 3.125 * 0.32 = 1.
    /// </summary>
    internal static double WindowHat(double u, double a, double d) {
        return (2d - System.Math.Cos((a * d * u)) - System.Math.Cos((a * 2d * d * u))) * 8d / 25d;
    }

    /// <summary>
    /// Square wave of 0 and 1, shifted by a quarter period. At u = 0 the argument is 0.5, so the
    /// floor is 0; the value switches every pi/(a*d).
    /// </summary>
    internal static double WindowSquare(double u, double a, double d) {
        return System.Math.Floor((((1.570796326795 / (a * d) + u) * a * d) / 3.14159265359 % 2d));
    }

    /// <summary>
    /// Flat window: returns 0 for every input.
    /// </summary>
    internal static double WindowNone(double u, double a, double d) {
        return 0d;
    }

    /// <summary>
    /// The sine of half the phase lies in 0..1; times 4.2 and floored, it gives 0..4, so the result
    /// is 0, 0.25, 0.5, 0.75 or 1. The 4.2 lets the top step of 1 appear once the sine reaches
    /// 4/4.2, about 0.952.
    /// </summary>
    internal static double WindowStaircase(double u, double a, double d) {
        return (System.Math.Floor((System.Math.Sin((((a * d * u % 6.28318530718) * 0.5))) * 4.2)) * 0.25);
    }

    /// <summary>
    /// Subtracting a1 mod pi/3 snaps a1 down to a multiple of pi/3, and adding pi/6 moves to the
    /// middle of that sixth, so the raised cosine is sampled in steps. For example, every a1 in [0,
    /// pi/3) gives (1 - cos(pi/6))/2 = 0.067.
    /// </summary>
    internal static double WindowStep(double u, double a, double d) {
        double a1 = (u * a * d);
        return (1d - System.Math.Cos((a1 + 0.5235987755983333 - a1 % 1.0471975511966667))) * 0.5;
    }

    /// <summary>
    /// With s = |sin(a*d*u/2)|, ((1 - 2s)^3 - 1)*(-0.5) is 0 at s = 0 and 1 at s = 1. It flattens
    /// near s = 0.5, where the cube vanishes and the value is 0.5.
    /// </summary>
    internal static double WindowMoscow(double u, double a, double d) {
        return ((System.Math.Pow(((1d - System.Math.Abs((System.Math.Sin((((a * d * u) * 0.5))))) * 2d)), 3d) - 1d) * -0.5);
    }

    /// <summary>
    /// a1 climbs from 0 to 3 over the first half of each phase turn and falls back over the second
    /// half.
    /// </summary>
    internal static double WindowPointedSteps(double u, double a, double d) {
        double a1, a2;
        double phase = (u * a * d % 6.28318530718);
        if (phase < 3.14159265359)
            a1 = phase * 3d / 3.14159265359;
        else
            a1 = 6d - phase * 3d / 3.14159265359;
        // Within each unit of a1, the first half holds flat at a2/3 and the second half ramps up
        // to (a2 + 1)/3. For example, a1 = 1.25 gives 1/3, and a1 = 1.75 gives (3.5 - 2)/3 = 0.5.
        a2 = System.Math.Floor(a1);
        if (a1 - a2 < 0.5)
            return (a2 / 3d);
        else
            return ((a1 * 2d - a2 - 1d) / 3d);
    }

    /// <summary>
    /// Fourth root of |sin(a*d*u/2)|, which widens WindowCycloid's arches; a sine of 0.0625 already
    /// gives 0.5.
    /// </summary>
    internal static double WindowCathedral(double u, double a, double d) {
        return System.Math.Sqrt(System.Math.Sqrt(System.Math.Abs(System.Math.Sin((u * a * d * 0.5)))));
    }

    /// <summary>
    /// floor(|sin(a1/2)|*sqrt 2) is 1 only while a1 lies between pi/2 and 3pi/2, and 0 elsewhere.
    /// Over that span, sqrt(|pi^2/4 - (a1 - pi)^2|)*2/pi traces a semicircular arch: 1 at a1 = pi
    /// and 0 at both ends.
    /// </summary>
    internal static double WindowOriental(double u, double a, double d) {
        double a1 = (u * a * d % 6.28318530718);
        double a2;
        float a3 = (float)System.Math.Sqrt(2d);
        a2 = (a1 - 3.14159265359);
        return (System.Math.Floor(System.Math.Abs(System.Math.Sin((a1 * 0.5))) * a3) * (System.Math.Sqrt(System.Math.Abs(2.4674011002726646 - a2 * a2)) * 0.6366197723675394));
    }

    /// <summary>
    /// With s = |sin(a*d*u/2)|, floor(s*sqrt 3) is 0 below s = 0.577 and 1 from there up. So the
    /// result is either 0 or s itself, never a value between 0 and 0.577.
    /// </summary>
    internal static double WindowMiddleAge(double u, double a, double d) {
        float a1 = (float)System.Math.Sqrt(3d);
        return (System.Math.Floor(System.Math.Abs(System.Math.Sin((u * a * d * 0.5))) * a1) * System.Math.Abs(System.Math.Sin((a * d * u * 0.5))));
    }

    /// <summary>
    /// Since 1 - cos x = 2*sin^2(x/2), this equals 4s - 4s^2 with s = |sin(x/2)|. That is 0 at s =
    /// 0 and s = 1 and peaks at 1 when s = 0.5, giving two bumps per period.
    /// </summary>
    internal static double WindowCurly(double u, double a, double d) {
        double a1 = (a * d * u);
        return System.Math.Abs(System.Math.Sin((a1 * 0.5))) * 4d - (1d - (System.Math.Cos((a1)))) * 2d;
    }

    /// <summary>
    /// WindowSquare's 0/1 wave multiplied by WindowStraight's triangle, so alternate teeth are kept
    /// and the others are flattened to 0.
    /// </summary>
    internal static double WindowPointedSquare(double u, double a, double d) {
        double a1 = (a * d);
        return ((((System.Math.Floor((((3.14159265359 / (a * 2d * d) + u) * a * d) / 3.14159265359) % 2d)) * (1d - System.Math.Abs((u % (6.28318530718 / a1) - 3.14159265359 / a1)) * a * d / 3.14159265359))));
    }

    /// <summary>
    /// Maps u from 0 to 1 along a circular arc. For a &gt; 0, with r1 = a + 1, u = 0 gives 1 - (r1
    /// - sqrt(r1^2)) = 1 and u = 1 gives 1 - (r1 - a) = 0, so the value falls. For a &lt;= 0, zero
    /// included, the mirrored formula rises from 0 at u = 0 to 1 at u = 1.
    /// </summary>
    internal static double ShrinkSquare(double u, double a) {
        double r, r1, a1;
        if (a > 0) {
            r1 = a + 1;
            a1 = u + a;
            return 1 - (r1 - System.Math.Sqrt(r1 * r1 + a * a - a1 * a1));
        } else {
            r = 1 - a;
            a1 = 1 - u - a;
            return 1 - (r - System.Math.Sqrt(r * r + a * a - a1 * a1));
        }
    }

    /// <summary>
    /// Same end points as ShrinkSquare, with the arc bent the other way. For a &gt; 0, u = 0 gives
    /// 1 - (a - a) = 1 and u = 1 gives 1 - (r - a) = 0. For a &lt;= 0 the value rises from 0 to 1.
    /// </summary>
    internal static double ShrinkSquareRoot(double u, double a) {
        double r, r1, a1;
        if (a > 0) {
            r = a + 1;
            a1 = u - r;
            return 1 - (System.Math.Sqrt((r * r + a * a - a1 * a1)) - a);
        } else {
            r1 = 1 - a;
            a1 = a - u;
            return 1 - (System.Math.Sqrt((r1 * r1 + a * a - a1 * a1)) + a);
        }
    }

    /// <summary>
    /// Straight-line version. Here a = 0 takes the falling branch 1 - u, while the two curved
    /// versions send a = 0 to their rising branch.
    /// </summary>
    internal static double ShrinkLinear(double u, double a) {
        if (a >= 0)
            return 1 - u;
        else
            return u;
    }

    /// <summary>
    /// Passes the address of CleanupAtExit to _atexit_m as an unmanaged function pointer.
    /// </summary>
    internal static unsafe void RegisterCleanup() {
        _atexit_m((delegate*<void>)(&CleanupAtExit));
    }

    /// <summary>
    /// Hides the glMessage window; the Control argument is not read.
    /// </summary>
    internal static unsafe void ProcessMessage(int Control) {
        HideGlui(glMessage);
    }

    /// <summary>
    /// Each component is computed in double and narrowed to float. Resultat is written one
    /// component at a time while V and W are still being read, so it must be a different point from
    /// both. For example, (1,0,0) x (0,1,0) gives (0,0,1).
    /// </summary>
    internal static unsafe void CrossProduct(GLpoint* V, GLpoint* W, GLpoint* Resultat) {
        Resultat->x = (float)((double)V->y * W->z - (double)V->z * W->y);
        Resultat->y = (float)((double)V->z * W->x - (double)V->x * W->z);
        Resultat->z = (float)((double)V->x * W->y - (double)W->x * V->y);
    }

    /// <summary>
    /// Normalises the two floats at v in place; (3, 4) has length 5 and becomes (0.6, 0.8). A zero
    /// vector gives length 0, a factor of infinity and NaN components.
    /// </summary>
    internal static unsafe void PerlinNoiseNormalize2(float* v) {
        float a1;
        double y;
        double a6 = *(float*)((nint)v + (nint)4);
        y = *v;
        a1 = (float)System.Math.Sqrt((double)(float)(y * y + a6 * a6));
        a1 = (float)(1d / a1);
        *v = (float)((double)*v * (double)a1);
        *(float*)((nint)v + (nint)4) = (float)((double)a1 * (double)*(float*)((nint)v + (nint)4));
    }

    /// <summary>
    /// Key codes 27 and 113 (Escape and 'q' in ASCII) end the process with exit status 0. Any other
    /// key only requests a redraw. The mouse position x, y is not used.
    /// </summary>
    internal static void myGlutKeyboard(byte Key, int x, int y) {
        switch (Key) {
        case 27:
        case 113:
            exit(0);
            break;
        default:
            glutPostRedisplay();
            break;
        }
    }

    /// <summary>
    /// The cast keeps only the low 8 bits of value, so 27, 113 and also 283 (27 + 256) exit the
    /// process. Any other value requests a redraw.
    /// </summary>
    internal static void myGlutMenu(int value) {
        switch ((byte)value) {
        case 27:
        case 113:
            exit(0);
            break;
        default:
            glutPostRedisplay();
            break;
        }
    }

    /// <summary>
    /// glutPostRedisplay acts on the current GLUT window, so the current window is switched back to
    /// MainWindow first when some other window is current.
    /// </summary>
    internal static void myGlutIdle() {
        if ((glutGetWindow() != MainWindow)) {
            glutSetWindow(MainWindow);
        }
        glutPostRedisplay();
    }

    /// <summary>
    /// Records the position when button 0 reaches state 0, which in GLUT's constants is the left
    /// button going down. myGlutMotion measures drags from this point. Other buttons and releases
    /// are ignored.
    /// </summary>
    internal static void myGlutMouse(int button, int button_state, int x, int y) {
        if (((button == 0) && (button_state == 0))) {
            last_x = x;
            last_y = y;
        }
    }

    /// <summary>
    /// Vertical motion feeds rotationX and horizontal motion feeds rotationY. For example, moving
    /// from (100, 50) to (110, 45) adds -5 to rotationX and 10 to rotationY. Storing the new
    /// position makes the next event add only its own step.
    /// </summary>
    internal static void myGlutMotion(int x, int y) {
        rotationX += y - last_y;
        rotationY += x - last_x;
        last_x = x;
        last_y = y;
        glutPostRedisplay();
    }

    /// <summary>
    /// Capability 2896 is switched off for the drawing and switched on again at the end, whatever
    /// its state was before the call.
    /// </summary>
    internal static void draw_axes(float scale) {
        glDisable(2896);
        // The push/pop pair confines the glScalef to the axes, so later drawing keeps the caller's
        // matrix.
        glPushMatrix();
        glScalef(scale, scale, scale);
        // The twelve vertices form six pairs. Two red pairs cross between x 0.8 and 1 just above
        // the x axis; then come red, green and blue pairs from the origin to 1 on x, y and z,
        // before the scale is applied.
        glBegin(1);
        glColor3f(1f, 0f, 0f);
        glVertex3f(0.8f, 0.05f, 0f);
        glVertex3f(1f, 0.25f, 0f);
        glVertex3f(0.8f, 0.25f, 0f);
        glVertex3f(1f, 0.05f, 0f);
        glVertex3f(0f, 0f, 0f);
        glVertex3f(1f, 0f, 0f);
        glColor3f(0f, 1f, 0f);
        glVertex3f(0f, 0f, 0f);
        glVertex3f(0f, 1f, 0f);
        glColor3f(0f, 0f, 1f);
        glVertex3f(0f, 0f, 0f);
        glVertex3f(0f, 0f, 1f);
        glEnd();
        glPopMatrix();
        glEnable(2896);
    }

    /// <summary>
    /// Sets the empty state used by every helper below: the word at offset 20 is 15, the length
    /// word at offset 16 is 0, and the first byte is a terminating zero. An offset-20 value of 15
    /// or less means the characters live inline from offset 0. A larger value means the first word
    /// holds a heap pointer.
    /// </summary>
    internal static unsafe std.ce* ConstructString(std.ce* self) {
        *(int*)((nint)self + (nint)20) = 15;
        *(int*)((nint)self + (nint)16) = 0;
        *(System.SByte*)self = 0;
        return self;
    }

    /// <summary>
    /// Starts from the empty state, so MoveString finds nothing of self's to free, then takes over
    /// _Right's contents.
    /// </summary>
    internal static unsafe std.ce* MoveConstructString(std.ce* self, std.ce* _Right) {
        *(int*)((nint)self + (nint)20) = 15;
        *(int*)((nint)self + (nint)16) = 0;
        *(System.SByte*)self = 0;
        MoveString(self, _Right);
        return self;
    }

    /// <summary>
    /// Frees the heap buffer only when offset 20 exceeds 15, then returns to the empty state.
    /// Destroying the same object twice therefore frees its buffer once.
    /// </summary>
    internal static unsafe void DestroyString(std.ce* self) {
        if ((15u < *(uint*)((nint)self + (nint)20))) {
            delete((void*)*(int*)self);
        }
        *(int*)((nint)self + (nint)20) = 15;
        *(int*)((nint)self + (nint)16) = 0;
        *(System.SByte*)self = 0;
    }

    /// <summary>
    /// Counts the bytes up to the terminator (5 for "hello") and forwards to the three-argument
    /// AssignString overload with that count. _Ptr must not be null.
    /// </summary>
    internal static unsafe std.ce* AssignString(std.ce* self, System.SByte* _Ptr) {
        System.SByte* _Ptr1 = _Ptr;
        if (*_Ptr != 0) {
            do {
                _Ptr1++;
            } while (*_Ptr1 != 0);
        }
        int _Count = (int)(_Ptr1 - _Ptr);
        return AssignString(self, _Ptr, (uint)_Count);
    }

    /// <summary>
    /// Reads the length word at offset 16; the terminator is not counted.
    /// </summary>
    internal static unsafe uint StringSize(std.ce* self) {
        return *(uint*)((nint)self + (nint)16);
    }
    /// <summary>
    /// Wide variant: the inline threshold is 7 two-byte chars instead of 15 bytes, and an empty
    /// value is a single zero char. It starts empty, then copies _Right through AssignWideString,
    /// passing 0 and uint.MaxValue.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.co* ConstructWideString(std.co* self, std.co* _Right) {
        *(int*)((nint)self + (nint)20) = 7;
        *(int*)((nint)self + (nint)16) = 0;
        *(short*)self = 0;
        AssignWideString(self, _Right, 0u, unchecked((uint)-1));
        return self;
    }

    /// <summary>
    /// Frees the heap buffer when offset 20 exceeds 7, then returns to the empty wide state.
    /// </summary>
    internal static unsafe void DestroyWideString(std.co* self) {
        if ((7u < *(uint*)((nint)self + (nint)20))) {
            delete((void*)*(int*)self);
        }
        *(int*)((nint)self + (nint)20) = 7;
        *(int*)((nint)self + (nint)16) = 0;
        *(short*)self = 0;
    }

    /// <summary>
    /// Reads the length word at offset 16, counted in chars.
    /// </summary>
    internal static unsafe uint WideStringSize(std.co* self) {
        return *(uint*)((nint)self + (nint)16);
    }

    /// <summary>
    /// These allocator helpers keep no state: the address functions return their argument, and the
    /// constructors return self untouched.
    /// </summary>
    internal static unsafe std.ce* AllocatorAddress(std.dl* self, std.ce* _Val) {
        return _Val;
    }

    internal static unsafe std.ce* AllocatorConstAddress(std.dl* self, std.ce* _Val) {
        return _Val;
    }

    internal static unsafe std.dl* ConstructAllocator(std.dl* self) {
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.dl* ConstructAllocator(std.dl* self, std.dl* _Right) {
        return self;
    }

    /// <summary>
    /// Frees _Ptr through delete; count is ignored.
    /// </summary>
    internal static unsafe void Deallocate(std.dl* self, std.ce* _Ptr, uint count) {
        delete(_Ptr);
    }

    /// <summary>
    /// Delegates to NewStrings with the count. The overload with a hint does the same and ignores
    /// the hint.
    /// </summary>
    internal static unsafe std.ce* Allocate(std.dl* self, uint _Count) {
        return NewStrings(_Count, 0);
    }

    internal static unsafe std.ce* Allocate(std.dl* self, uint _Count, void* hint) {
        return NewStrings(_Count, 0);
    }

    /// <summary>
    /// Builds a new element in raw memory at _Ptr: the empty state first, then a copy of _Val
    /// through AssignString. A null _Ptr is skipped but still counts as constructed. The finally
    /// calls the empty two-pointer delete, so a throw from AssignString leaves the memory with its
    /// owner.
    /// </summary>
    internal static unsafe void ConstructElement(std.dl* self, std.ce* _Ptr, std.ce* _Val) {
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *(int*)((nint)_Ptr + (nint)20) = 15;
                *(int*)((nint)_Ptr + (nint)16) = 0;
                *(System.SByte*)_Ptr = 0;
                AssignString(_Ptr, _Val, 0u, unchecked((uint)-1));
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Same as ConstructElement, but the contents come from MoveString, so afterwards _Val has
    /// length 0 and any heap buffer now belongs to _Ptr.
    /// </summary>
    internal static unsafe void MoveConstructElement(std.dl* self, std.ce* _Ptr, std.ce* _Val) {
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *(int*)((nint)_Ptr + (nint)20) = 15;
                *(int*)((nint)_Ptr + (nint)16) = 0;
                *(System.SByte*)_Ptr = 0;
                MoveString(_Ptr, _Val);
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Frees the element's heap buffer, if it has one, and resets it to empty. The element's own
    /// memory is not released.
    /// </summary>
    internal static unsafe void DestroyElement(std.dl* self, std.ce* _Ptr) {
        if ((15u < *(uint*)((nint)_Ptr + (nint)20))) {
            delete((void*)*(int*)_Ptr);
        }
        *(int*)((nint)_Ptr + (nint)20) = 15;
        *(int*)((nint)_Ptr + (nint)16) = 0;
        *(System.SByte*)_Ptr = 0;
    }

    /// <summary>
    /// Fixed upper bound on the element count. VectorGrowTo and VectorMaxSize use the same number.
    /// </summary>
    internal static unsafe uint AllocatorMaxSize(std.dl* self) {
        return 153391689u;
    }

    /// <summary>
    /// The vector is three 4-byte words: begin at offset 0, end of the used elements at 4, and end
    /// of capacity at 8; all zero means no buffer. The words are read and written as int, so this
    /// layout needs 32-bit pointers.
    /// </summary>
    internal static unsafe std.dn* ConstructVector(std.dn* self) {
        *(int*)self = 0;
        *(int*)((nint)self + (nint)4) = 0;
        *(int*)((nint)self + (nint)8) = 0;
        return self;
    }

    /// <summary>
    /// The allocator argument is not stored anywhere.
    /// </summary>
    internal static unsafe std.dn* ConstructVector(std.dn* self, std.dl* _Al) {
        *(int*)self = 0;
        *(int*)((nint)self + (nint)4) = 0;
        *(int*)((nint)self + (nint)8) = 0;
        return self;
    }

    /// <summary>
    /// Starts empty, then calls VectorAppendEmpty with _Count.
    /// </summary>
    internal static unsafe std.dn* ConstructVector(std.dn* self, uint _Count) {
        *(int*)self = 0;
        *(int*)((nint)self + (nint)4) = 0;
        *(int*)((nint)self + (nint)8) = 0;
        VectorAppendEmpty(self, _Count);
        return self;
    }

    /// <summary>
    /// Starts empty, then calls VectorAppendCopies with _Count and _Val.
    /// </summary>
    internal static unsafe std.dn* ConstructVector(std.dn* self, uint _Count, std.ce* _Val) {
        *(int*)self = 0;
        *(int*)((nint)self + (nint)4) = 0;
        *(int*)((nint)self + (nint)8) = 0;
        VectorAppendCopies(self, _Count, _Val);
        return self;
    }

    /// <summary>
    /// Same as the previous overload; _Al is not read.
    /// </summary>
    internal static unsafe std.dn* ConstructVector(std.dn* self, uint _Count, std.ce* _Val, std.dl* _Al) {
        *(int*)self = 0;
        *(int*)((nint)self + (nint)4) = 0;
        *(int*)((nint)self + (nint)8) = 0;
        VectorAppendCopies(self, _Count, _Val);
        return self;
    }

    /// <summary>
    /// self is zeroed first, so VectorTidy has nothing to free. Then the container proxies are
    /// swapped, _Right's three words are taken over, and _Right is zeroed, which leaves it a valid
    /// empty vector.
    /// </summary>
    internal static unsafe std.dn* MoveConstructVector(std.dn* self, std.dn* _Right) {
        *(int*)self = 0;
        *(int*)((nint)self + (nint)4) = 0;
        *(int*)((nint)self + (nint)8) = 0;
        if ((self != _Right)) {
            VectorTidy(self);
            ContainerSwapAll(((std._Container_base0*) self), ((std._Container_base0*) _Right));
            *(int*)self = *(int*)_Right;
            *(int*)((nint)self + (nint)4) = *(int*)((nint)_Right + (nint)4);
            *(int*)((nint)self + (nint)8) = *(int*)((nint)_Right + (nint)8);
            *(int*)_Right = 0;
            *(int*)((nint)_Right + (nint)4) = 0;
            *(int*)((nint)_Right + (nint)8) = 0;
        }
        return self;
    }

    /// <summary>
    /// Unlike the move constructor, self may already hold elements, so VectorTidy destroys them and
    /// frees the buffer before _Right's buffer is taken over. Assigning a vector to itself changes
    /// nothing.
    /// </summary>
    internal static unsafe std.dn* MoveAssignVector(std.dn* self, std.dn* _Right) {
        if ((self != _Right)) {
            VectorTidy(self);
            ContainerSwapAll(((std._Container_base0*) self), ((std._Container_base0*) _Right));
            *(int*)self = *(int*)_Right;
            *(int*)((nint)self + (nint)4) = *(int*)((nint)_Right + (nint)4);
            *(int*)((nint)self + (nint)8) = *(int*)((nint)_Right + (nint)8);
            *(int*)_Right = 0;
            *(int*)((nint)_Right + (nint)4) = 0;
            *(int*)((nint)_Right + (nint)8) = 0;
        }
        return self;
    }

    /// <summary>
    /// Same steps as MoveAssignVector, without returning self.
    /// </summary>
    internal static unsafe void AssignVectorRvalue(std.dn* self, std.dn* _Right) {
        if ((self != _Right)) {
            VectorTidy(self);
            ContainerSwapAll(((std._Container_base0*) self), ((std._Container_base0*) _Right));
            *(int*)self = *(int*)_Right;
            *(int*)((nint)self + (nint)4) = *(int*)((nint)_Right + (nint)4);
            *(int*)((nint)self + (nint)8) = *(int*)((nint)_Right + (nint)8);
            *(int*)_Right = 0;
            *(int*)((nint)_Right + (nint)4) = 0;
            *(int*)((nint)_Right + (nint)8) = 0;
        }
    }

    /// <summary>
    /// Appends by moving from _Val. The inside test asks whether _Val lies between begin and the
    /// used end of this same vector.
    /// </summary>
    internal static unsafe void PushBackMove(std.dn* self, std.ce* _Val) {
        uint last = (uint)*(int*)((nint)self + (nint)4);
        bool inside = (nuint)(nint)_Val < last && (uint)*(int*)self <= (nuint)(nint)_Val;
        std.ce* target;
        if (inside) {
            // The index is saved before VectorMakeRoom, which may move the buffer. An element at
            // byte offset 56 is index 2, and it is found again at new begin + 56 after growth.
            // Room is made only when the used end has reached the capacity end.
            nint index = ((nint)_Val - *(int*)self) / 28;
            if ((int)last == *(int*)((nint)self + (nint)8)) {
                VectorMakeRoom(self, 1u);
            }
            // source is rebuilt from the possibly new begin. The stride here is a fixed 28 bytes,
            // which must agree with the element size used by VectorSize.
            std.ce* source = (std.ce*)(index * 28 + *(int*)self);
            target = (std.ce*)*(int*)((nint)self + (nint)4);
            bool constructed = false;
            try {
                if (target != null) {
                    *(int*)((nint)target + (nint)20) = 15;
                    *(int*)((nint)target + (nint)16) = 0;
                    *(System.SByte*)target = 0;
                    MoveString(target, source);
                }
                constructed = true;
            } finally {
                if (!constructed) {
                    delete((void*)target, (void*)target);
                }
            }
            *(int*)((nint)self + (nint)4) = *(int*)((nint)self + (nint)4) + 28;
        } else {
            // A _Val outside this vector stays valid across reallocation, so it is moved from
            // directly.
            if ((int)last == *(int*)((nint)self + (nint)8)) {
                VectorMakeRoom(self, 1u);
            }
            target = (std.ce*)*(int*)((nint)self + (nint)4);
            bool constructed = false;
            try {
                if (target != null) {
                    *(int*)((nint)target + (nint)20) = 15;
                    *(int*)((nint)target + (nint)16) = 0;
                    *(System.SByte*)target = 0;
                    MoveString(target, _Val);
                }
                constructed = true;
            } finally {
                if (!constructed) {
                    delete((void*)target, (void*)target);
                }
            }
            *(int*)((nint)self + (nint)4) = *(int*)((nint)self + (nint)4) + 28;
        }
    }

    /// <summary>
    /// Forwards to PushBackMove, so _Val is left with length 0.
    /// </summary>
    internal static unsafe void EmplaceBack(std.dn* self, std.ce* _Val) {
        PushBackMove(self, _Val);
    }

    /// <summary>
    /// Destroys every element and frees the buffer through VectorTidy, leaving all three words
    /// zero.
    /// </summary>
    internal static unsafe void DestroyVector(std.dn* self) {
        VectorTidy(self);
    }

    /// <summary>
    /// Byte distance from begin to the capacity end, divided by the element size. An all-zero
    /// vector gives 0.
    /// </summary>
    internal static unsafe uint VectorCapacity(std.dn* self) {
        return (uint)(((nuint)(uint)*(int*)((nint)self + (nint)8) - (nuint)(uint)*(int*)self) / (uint)sizeof(std.ce));
    }

    /// <summary>
    /// The iterator holds only the raw begin pointer, copied into result.
    /// </summary>
    internal static unsafe std.bh* VectorBegin(std.dn* self, std.bh* result) {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.bg* VectorBegin(std.dn* self, std.bg* result) {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// The end iterator holds the used-end pointer, one past the last element.
    /// </summary>
    internal static unsafe std.bh* VectorEnd(std.dn* self, std.bh* result) {
        *(int*)result = *(int*)((nint)self + (nint)4);
        return result;
    }

    internal static unsafe std.bg* VectorEnd(std.dn* self, std.bg* result) {
        *(int*)result = *(int*)((nint)self + (nint)4);
        return result;
    }

    internal static unsafe std.bg* VectorUncheckedBegin(std.dn* self, std.bg* result) {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.bg* VectorUncheckedEnd(std.dn* self, std.bg* result) {
        *(int*)result = *(int*)((nint)self + (nint)4);
        return result;
    }

    /// <summary>
    /// Byte distance from begin to the used end, divided by the element size. For example, 84 bytes
    /// at 28 bytes per element gives 3.
    /// </summary>
    internal static unsafe uint VectorSize(std.dn* self) {
        return (uint)((nuint)((nuint)(uint)*(int*)((nint)self + (nint)4) - (nuint)(uint)*(int*)self) / (uint)sizeof(std.ce));
    }

    internal static unsafe uint VectorMaxSize(std.dn* self) {
        return 153391689u;
    }
    /// <summary>
    /// True when begin equals the used end, which includes the all-zero vector.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool VectorEmpty(std.dn* self) {
        return ((*(int*)self == *(int*)((nint)self + (nint)4))? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns result unchanged, because the allocator has no state to copy.
    /// </summary>
    internal static unsafe std.dl* VectorAllocator(std.dn* self, std.dl* result) {
        return result;
    }

    /// <summary>
    /// No bounds check: _Pos is scaled by the element size and added to begin, so callers must keep
    /// _Pos below VectorSize.
    /// </summary>
    internal static unsafe std.ce* VectorAt(std.dn* self, uint _Pos) {
        return (std.ce*)((int)(_Pos * sizeof(std.ce)) + *(int*)self);
    }

    internal static unsafe std.ce* VectorAtConst(std.dn* self, uint _Pos) {
        return (std.ce*)((int)(_Pos * sizeof(std.ce)) + *(int*)self);
    }

    /// <summary>
    /// Returns begin without checking. On an empty vector that is whatever begin holds, possibly
    /// null.
    /// </summary>
    internal static unsafe std.ce* VectorFront(std.dn* self) {
        return (std.ce*)*(int*)self;
    }

    internal static unsafe std.ce* VectorFrontConst(std.dn* self) {
        return (std.ce*)*(int*)self;
    }

    internal static unsafe std.ce* VectorData(std.dn* self) {
        return (std.ce*)*(int*)self;
    }

    internal static unsafe std.ce* VectorDataConst(std.dn* self) {
        return (std.ce*)*(int*)self;
    }

    /// <summary>
    /// Same flow as PushBackMove, but AssignString copies, so _Val keeps its contents.
    /// </summary>
    internal static unsafe void PushBack(std.dn* self, std.ce* _Val) {
        uint last = (uint)*(int*)((nint)self + (nint)4);
        bool inside = (nuint)(nint)_Val < last && (uint)*(int*)self <= (nuint)(nint)_Val;
        std.ce* target;
        if (inside) {
            // The saved index lets push_back of the vector's own element copy the right element
            // even after VectorMakeRoom moves the buffer.
            nint index = ((nint)_Val - *(int*)self) / 28;
            if ((int)last == *(int*)((nint)self + (nint)8)) {
                VectorMakeRoom(self, 1u);
            }
            std.ce* source = (std.ce*)(index * 28 + *(int*)self);
            target = (std.ce*)*(int*)((nint)self + (nint)4);
            bool constructed = false;
            try {
                if (target != null) {
                    *(int*)((nint)target + (nint)20) = 15;
                    *(int*)((nint)target + (nint)16) = 0;
                    *(System.SByte*)target = 0;
                    AssignString(target, source, 0u, unchecked((uint)-1));
                }
                constructed = true;
            } finally {
                if (!constructed) {
                    delete((void*)target, (void*)target);
                }
            }
            *(int*)((nint)self + (nint)4) = *(int*)((nint)self + (nint)4) + 28;
        } else {
            if ((int)last == *(int*)((nint)self + (nint)8)) {
                VectorMakeRoom(self, 1u);
            }
            target = (std.ce*)*(int*)((nint)self + (nint)4);
            bool constructed = false;
            try {
                if (target != null) {
                    *(int*)((nint)target + (nint)20) = 15;
                    *(int*)((nint)target + (nint)16) = 0;
                    *(System.SByte*)target = 0;
                    AssignString(target, _Val, 0u, unchecked((uint)-1));
                }
                constructed = true;
            } finally {
                if (!constructed) {
                    delete((void*)target, (void*)target);
                }
            }
            *(int*)((nint)self + (nint)4) = *(int*)((nint)self + (nint)4) + 28;
        }
    }

    /// <summary>
    /// Forwards to VectorAssignCopies with the same arguments.
    /// </summary>
    internal static unsafe void VectorAssign(std.dn* self, uint _Count, std.ce* _Val) {
        VectorAssignCopies(self, _Count, _Val);
    }

    /// <summary>
    /// Forwards to VectorInsertCopies; _Where is passed by value.
    /// </summary>
    internal static unsafe void VectorInsert(std.dn* self, std.bg _Where, uint _Count, std.ce* _Val) {
        VectorInsertCopies(self, _Where, _Count, _Val);
    }

    /// <summary>
    /// Swaps the container proxies, then the three pointer words one by one; no element is touched.
    /// Swapping a vector with itself is skipped.
    /// </summary>
    internal static unsafe void VectorSwap(std.dn* self, std.dn* _Right) {
        if ((self != _Right)) {
            ContainerSwapAll(((std._Container_base0*) self), ((std._Container_base0*) _Right));
            int _Tmp = *(int*)self;
            *(int*)self = *(int*)_Right;
            *(int*)_Right = _Tmp;
            int _Tmp1 = *(int*)((nint)self + (nint)4);
            *(int*)((nint)self + (nint)4) = *(int*)((nint)_Right + (nint)4);
            *(int*)((nint)_Right + (nint)4) = _Tmp1;
            int _Tmp2 = *(int*)((nint)self + (nint)8);
            *(int*)((nint)self + (nint)8) = *(int*)((nint)_Right + (nint)8);
            *(int*)((nint)_Right + (nint)8) = _Tmp2;
        }
    }

    /// <summary>
    /// Destroys each element in place from _First up to _Last, freeing heap buffers. The offset 20
    /// - 4 is the length word at 16. No memory for the elements themselves is released, and an
    /// empty range does nothing.
    /// </summary>
    internal static unsafe void VectorDestroyRange(std.dn* self, std.ce* _First, std.ce* _Last) {
        std.ce* _First1 = _First;
        if ((_First != _Last)) {
            do {
                if ((15u < *(uint*)((nint)_First1 + (nint)20))) {
                    delete((void*)*(int*)_First1);
                }
                *(int*)((nint)_First1 + (nint)20) = 15;
                *(int*)((nint)_First1 + (nint)20 - (nint)4) = 0;
                *(System.SByte*)_First1 = 0;
                _First1 = (_First1 + 1);
            } while (_First1 != _Last);
        }
    }

    /// <summary>
    /// The new capacity is the current one plus half of it, but at least _Count. For example,
    /// capacity 10 needing 11 gives 15, and capacity 0 grows by 0, so the result is _Count.
    /// </summary>
    internal static unsafe uint VectorGrowTo(std.dn* self, uint _Count) {
        uint newCapacity;
        uint capacity = (uint)(((nuint)(uint)*(int*)((nint)self + (nint)8) - (nuint)(uint)*(int*)self) / (uint)sizeof(std.ce));
        uint grow = capacity / 2;
        // If adding half would pass 153391689, the grown value is taken as 0, so the comparison
        // below returns _Count.
        if ((153391689u - grow < capacity)) {
            newCapacity = 0u;
        } else {
            newCapacity = (grow + capacity);
        }
        uint result;
        if ((newCapacity < _Count)) {
            result = _Count;
        } else {
            result = newCapacity;
        }
        return result;
    }
    /// <summary>
    /// True for a pointer in [begin, used end). The used end itself and spare capacity count as
    /// outside.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool VectorInside(std.dn* self, std.ce* _Ptr) {
        int inside;
        if (((nuint)(nint)_Ptr < (uint)*(int*)((nint)self + (nint)4)) && ((uint)*(int*)self <= (nuint)(nint)_Ptr)) {
            inside = 1;
        } else {
            inside = 0;
        }
        return ((byte)inside != 0);
    }

    /// <summary>
    /// Orphans iterators, destroys each element, frees the buffer, then zeroes all three words. A
    /// vector whose begin is 0 is only zeroed, so calling this twice is harmless.
    /// </summary>
    internal static unsafe void VectorTidy(std.dn* self) {
        if ((*(int*)self != 0)) {
            ContainerOrphanAll(((std._Container_base0*) self));
            std.ce* last = (std.ce*)*(int*)((nint)self + (nint)4);
            std.ce* _Ptr = (std.ce*)*(int*)self;
            if ((_Ptr != last)) {
                do {
                    if ((15u < *(uint*)((nint)_Ptr + (nint)20))) {
                        delete((void*)*(int*)_Ptr);
                    }
                    *(int*)((nint)_Ptr + (nint)20) = 15;
                    *(int*)((nint)_Ptr + (nint)16) = 0;
                    *(System.SByte*)_Ptr = 0;
                    _Ptr = (_Ptr + 1);
                } while (_Ptr != last);
            }
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + (nint)4) = 0;
        *(int*)((nint)self + (nint)8) = 0;
    }

    /// <summary>
    /// Builds _Count copies of _Pval from _Ptr on, using the allocator found at offset 12. It
    /// returns the address just past them: for _Count 3 at 28 bytes each, that is _Ptr + 84.
    /// </summary>
    internal static unsafe std.ce* VectorFill(std.dn* self, std.ce* _Ptr, uint _Count, std.ce* _Pval) {
        UninitializedFillCount(_Ptr, _Count, _Pval, (std.dl*)((nint)self + (nint)12), 0, default(std._Nonscalar_ptr_iterator_tag));
        return (std.ce*)((int)(_Count * sizeof(std.ce)) + (nint)_Ptr);
    }

    /// <summary>
    /// Does nothing; the range is not tracked.
    /// </summary>
    internal static unsafe void VectorOrphanRange(std.dn* self, std.ce* first, std.ce* last) {
    }
    /// <summary>
    /// Copy constructor: the empty state first, then AssignString copies all of _Right, with
    /// position 0 and count uint.MaxValue.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ce* ConstructString(std.ce* self, std.ce* _Right) {
        *(int*)((nint)self + (nint)20) = 15;
        *(int*)((nint)self + (nint)16) = 0;
        *(System.SByte*)self = 0;
        AssignString(self, _Right, 0u, unchecked((uint)-1));
        return self;
    }

    /// <summary>
    /// Moves _Right into self, freeing any heap buffer of self first. Moving a value onto itself is
    /// skipped.
    /// </summary>
    internal static unsafe std.ce* MoveString(std.ce* self, std.ce* _Right) {
        if ((self != _Right)) {
            if ((15u < *(uint*)((nint)self + (nint)20))) {
                delete((void*)*(int*)self);
            }
            *(int*)((nint)self + (nint)20) = 15;
            *(int*)((nint)self + (nint)16) = 0;
            *(System.SByte*)self = 0;
            // Below 16 the characters are inline, so length + 1 bytes are copied, including the
            // terminator; "hi" copies 3 bytes. Otherwise the heap pointer is taken and _Right's
            // first word is zeroed, so the buffer has a single owner.
            if ((*(uint*)((nint)_Right + (nint)20) < 16u)) {
                memmove(((void*) self), ((void*) _Right), (uint)(*(int*)((nint)_Right + (nint)16) + 1));
            } else {
                *(int*)self = *(int*)_Right;
                *(int*)_Right = 0;
            }
            *(int*)((nint)self + (nint)16) = *(int*)((nint)_Right + (nint)16);
            *(int*)((nint)self + (nint)20) = *(int*)((nint)_Right + (nint)20);
            *(int*)((nint)_Right + (nint)16) = 0;
            *(int*)((nint)_Right + (nint)20) = 0;
        }
        return self;
    }

    /// <summary>
    /// Same as the one-argument AssignString: it measures _Ptr, then forwards with the count.
    /// </summary>
    internal static unsafe std.ce* AssignCString(std.ce* self, System.SByte* _Ptr) {
        System.SByte* _Ptr1 = _Ptr;
        if (*_Ptr != 0) {
            do {
                _Ptr1++;
            } while (*_Ptr1 != 0);
        }
        int _Count = (int)(_Ptr1 - _Ptr);
        return AssignString(self, _Ptr, (uint)_Count);
    }

    /// <summary>
    /// These value and allocator constructors keep no state and return self, and the matching
    /// destructors do nothing.
    /// </summary>
    internal static unsafe std.dw* ConstructStringValue(std.dw* self, std.dr* _Al) {
        return self;
    }

    internal static unsafe void DestroyStringValue(std.dw* self) {
    }

    internal static unsafe std.dr* ConstructCharAllocator(std.dr* self) {
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.dr* ConstructCharAllocator(std.dr* self, std.dr* _Right) {
        return self;
    }

    internal static unsafe std.dz* ConstructWideStringValue(std.dz* self, std.dt* _Al) {
        return self;
    }

    internal static unsafe void DestroyWideStringValue(std.dz* self) {
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.dt* ConstructWideCharAllocator(std.dt* self, std.dt* _Right) {
        return self;
    }

    /// <summary>
    /// Zeroes the three pointer words, the same empty state that ConstructVector sets.
    /// </summary>
    internal static unsafe std.ea* ConstructVectorValue(std.ea* self, std.dl* _Al) {
        *(int*)self = 0;
        *(int*)((nint)self + (nint)4) = 0;
        *(int*)((nint)self + (nint)8) = 0;
        return self;
    }

    internal static unsafe void DestroyVectorValue(std.ea* self) {
    }

    /// <summary>
    /// Stores only the element pointer; the container argument is not recorded.
    /// </summary>
    internal static unsafe std.bg* ConstructIterator(std.bg* self, std.ce* _Parg, std._Container_base0* _Pvector) {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal static unsafe std.ce* IteratorDereference(std.bg* self) {
        return (std.ce*)*(int*)self;
    }

    /// <summary>
    /// Byte difference divided by the element size; iterators 56 bytes apart with 28-byte elements
    /// differ by 2.
    /// </summary>
    internal static unsafe int IteratorDifference(std.bg* self, std.bg* _Right) {
        return (*(int*)self - *(int*)_Right) / sizeof(std.ce);
    }
    /// <summary>
    /// Compares only the stored pointers.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEqual(std.bg* self, std.bg* _Right) {
        return (((*(int*)self == *(int*)_Right)? 1 : 0) == 0);
    }

    internal static unsafe std.bh* ConstructIterator(std.bh* self, std.ce* _Parg, std._Container_base0* _Pvector) {
        *(int*)self = (int)_Parg;
        return self;
    }

    internal static unsafe std.ce* IteratorDereference(std.bh* self) {
        return (std.ce*)*(int*)self;
    }

    /// <summary>
    /// Moves forward by one element, adding the element size to the stored pointer.
    /// </summary>
    internal static unsafe std.bh* IteratorIncrement(std.bh* self) {
        *(int*)self = (*(int*)self + sizeof(std.ce));
        return self;
    }

    /// <summary>
    /// Copies all of _Right into self, with position 0 and count uint.MaxValue.
    /// </summary>
    internal static unsafe std.ce* AssignString(std.ce* self, std.ce* _Right) {
        return AssignString(self, _Right, 0u, unchecked((uint)-1));
    }

    internal static unsafe std.dr* StringAllocator(std.ce* self, std.dr* result) {
        return result;
    }

    internal static unsafe void DeallocateChars(std.dr* self, System.SByte* _Ptr, uint count) {
        delete(_Ptr);
    }

    /// <summary>
    /// Sets the length word to _Newsize and writes a zero char right after the last char. The zero
    /// goes into the heap buffer when offset 20 exceeds 7 and into the inline buffer otherwise; for
    /// example, _Newsize 3 puts it at byte 6.
    /// </summary>
    internal static unsafe void WideStringEos(std.co* self, uint _Newsize) {
        *(int*)((nint)self + (nint)16) = (int)_Newsize;
        char* buffer;
        if ((7u < *(uint*)((nint)self + (nint)20))) {
            buffer = (char*)*(int*)self;
        } else {
            buffer = (char*)self;
        }
        *(short*)((nint)buffer + (int)(_Newsize * 2u)) = 0;
    }

    internal static unsafe void DeallocateWideChars(std.dt* self, char* _Ptr, uint count) {
        delete(_Ptr);
    }

    internal static unsafe std.bg* IteratorIncrement(std.bg* self) {
        *(int*)self = (*(int*)self + sizeof(std.ce));
        return self;
    }

    /// <summary>
    /// Moves back _Off elements by adding _Off times the negated element size; a negative _Off
    /// moves forward.
    /// </summary>
    internal static unsafe std.bg* IteratorSubtract(std.bg* self, int _Off) {
        *(int*)self = (*(int*)self + _Off * -sizeof(std.ce));
        return self;
    }
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.bg* self, std.bg* _Right) {
        return ((*(int*)self == *(int*)_Right)? 1 : 0) != 0;
    }

    internal static unsafe void IteratorCompat(std.bg* self, std.bg* other) {
    }

    /// <summary>
    /// Moves forward _Off elements; nothing checks the result against the vector's bounds.
    /// </summary>
    internal static unsafe std.bh* IteratorAdd(std.bh* self, int _Off) {
        *(int*)self = (*(int*)self + _Off * sizeof(std.ce));
        return self;
    }

    internal static unsafe std.bh* IteratorSubtract(std.bh* self, int _Off) {
        *(int*)self = (*(int*)self + _Off * -sizeof(std.ce));
        return self;
    }

    /// <summary>
    /// Copies _Right into self through AssignString.
    /// </summary>
    internal static unsafe std.ce* CopyAssignString(std.ce* self, std.ce* _Right) {
        return AssignString(self, _Right, 0u, unchecked((uint)-1));
    }
    /// <summary>
    /// True when _Ptr points at one of the stored characters, in the heap buffer or the inline one
    /// depending on offset 20. The terminator and null pointers count as outside.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringInside(std.ce* self, System.SByte* _Ptr) {
        if ((_Ptr != null)) {
            System.SByte* start;
            if ((15u < *(uint*)((nint)self + (nint)20))) {
                start = (System.SByte*)*(int*)self;
            } else {
                start = (System.SByte*)self;
            }
            if (((nuint)(nint)start <= (nuint)(nint)_Ptr)) {
                if (((nuint)(*(int*)((nint)self + (nint)16) + (nint)start) > (nuint)(nint)_Ptr)) {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Fixed upper bound for the wide variant.
    /// </summary>
    internal static unsafe uint WideStringMaxSize(std.co* self) {
        return 2147483646u;
    }

    internal static unsafe std.bg* IteratorAdd(std.bg* self, int _Off) {
        *(int*)self = (*(int*)self + _Off * sizeof(std.ce));
        return self;
    }

    internal static unsafe uint StringMaxSize(std.ce* self) {
        return 4294967294u;
    }

    /// <summary>
    /// Delegates to NewWideChars with the count.
    /// </summary>
    internal static unsafe char* AllocateWideChars(std.dt* self, uint _Count) {
        return ((char*)NewWideChars(_Count, 0));
    }

    internal static unsafe uint WideCharAllocatorMaxSize(std.dt* self) {
        return 2147483647u;
    }

    internal static unsafe uint CharAllocatorMaxSize(std.dr* self) {
        return unchecked((uint)-1);
    }

    /// <summary>
    /// Square-and-multiply over the bits of |_Y|. For 3^5 (binary 101): the low bit gives 3, x
    /// squares to 9 and then 81, and the next set bit gives 3*81 = 243. A negative _Y returns the
    /// reciprocal (2^-3 = 0.125), and _Y = 0 returns 1.
    /// </summary>
    internal static double IntegerPower(double _X, int _Y) {
        uint _Bits;
        if ((0 <= _Y)) {
            _Bits = (uint)_Y;
        } else {
            _Bits = (uint)-_Y;
        }
        double _Result = 1;
        while (true) {
            if ((_Bits & 1) != 0) {
                _Result = (_Result * _X);
            }
            _Bits >>= 1;
            if (_Bits == 0) {
                break;
            }
            _X = (_X * _X);
        }
        double result;
        if ((_Y < 0)) {
            result = (1 / _Result);
        } else {
            result = _Result;
        }
        return result;
    }

    /// <summary>
    /// Copies into the TextBuffer with a fixed limit of 400 bytes, terminator included, and returns
    /// strcpy_s's error code, which is nonzero when the source does not fit.
    /// </summary>
    internal static unsafe int CopyText(TextBuffer* _Dest, System.SByte* _Source) {
        return strcpy_s(((System.SByte*) _Dest), 400u, _Source);
    }

    /// <summary>
    /// Appends with the same 400-byte limit, so the existing text, _Source and the terminator must
    /// fit together.
    /// </summary>
    internal static unsafe int AppendText(TextBuffer* _Dest, System.SByte* _Source) {
        return strcat_s(((System.SByte*) _Dest), 400u, _Source);
    }

    internal static unsafe std.dr* ForwardCharAllocator(std.dr* _Arg) {
        return _Arg;
    }

    internal static unsafe std.ce* ForwardString(std.ce* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Same construct-in-place steps as ConstructElement: a null _Ptr is skipped, the object is
    /// emptied and then copied, and the empty placement delete runs on failure.
    /// </summary>
    internal static unsafe void ConstructAt(std.ce* _Ptr, std.ce* _Val) {
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *(int*)((nint)_Ptr + (nint)20) = 15;
                *(int*)((nint)_Ptr + (nint)16) = 0;
                *(System.SByte*)_Ptr = 0;
                AssignString(_Ptr, _Val, 0u, unchecked((uint)-1));
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Resets one element in place, freeing its heap buffer if it has one.
    /// </summary>
    internal static unsafe void DestroyAt(std.ce* _Ptr) {
        if ((15u < *(uint*)((nint)_Ptr + (nint)20))) {
            delete((void*)*(int*)_Ptr);
        }
        *(int*)((nint)_Ptr + (nint)20) = 15;
        *(int*)((nint)_Ptr + (nint)16) = 0;
        *(System.SByte*)_Ptr = 0;
    }

    internal static unsafe std.ce* MoveStringValue(std.ce* _Val) {
        return _Val;
    }

    /// <summary>
    /// Copies [_First, _Last) into raw memory at _Ptr through UninitializedCopy, with the allocator
    /// at offset 12.
    /// </summary>
    internal static unsafe std.ce* VectorCopyRange(std.dn* self, std.bg _First, std.bg _Last, std.ce* _Ptr) {
        return UninitializedCopy(_First, _Last, _Ptr, (std.dl*)((nint)self + (nint)12), default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe std.dn* MoveVector(std.dn* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// The stateless allocators always compare equal: the unequal test is false here and
    /// AllocatorsEqual below is true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AllocatorsUnequal(std.dl* _Left, std.dl* _Right) {
        return false;
    }

    internal static unsafe std.ce* ForwardStringValue(std.ce* _Val) {
        return _Val;
    }

    /// <summary>
    /// Move form of ConstructCopied: the empty state first, then MoveString from _Src.
    /// </summary>
    internal static unsafe void ConstructMoved(std.dl* _Alval, std.ce* _Pdest, std.ce* _Src) {
        bool constructed = false;
        try {
            if (_Pdest != null) {
                *(int*)((nint)_Pdest + (nint)20) = 15;
                *(int*)((nint)_Pdest + (nint)16) = 0;
                *(System.SByte*)_Pdest = 0;
                MoveString(_Pdest, _Src);
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Pdest, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Assigns element by element into destinations that are already constructed and returns the
    /// position past the last one written. For overlapping ranges, _Dest must not lie inside
    /// (_First, _Last).
    /// </summary>
    internal static unsafe std.ce* CopyRange(std.ce* _First, std.ce* _Last, std.ce* _Dest) {
        std.ce* _First1;
        std.ce* _Dest1 = _Dest;
        _First1 = _First;
        if ((_First != _Last)) {
            do {
                AssignString(_Dest1, _First1, 0u, unchecked((uint)-1));
                _Dest1 = (_Dest1 + 1);
                _First1 = (_First1 + 1);
            } while (_First1 != _Last);
        }
        return _Dest1;
    }

    /// <summary>
    /// Moves [_First, _Last) into raw memory at _Ptr through UninitializedMove, with the allocator
    /// at offset 12.
    /// </summary>
    internal static unsafe std.ce* VectorMoveRange(std.dn* self, std.ce* _First, std.ce* _Last, std.ce* _Ptr) {
        return UninitializedMove(_First, _Last, _Ptr, (std.dl*)((nint)self + (nint)12), default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe std.ce* VectorCopyPointers(std.dn* self, std.ce* _First, std.ce* _Last, std.ce* _Ptr) {
        return UninitializedCopyPointers(_First, _Last, _Ptr, (std.dl*)((nint)self + (nint)12), 0, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe void UninitializedFill(std.ce* _First, uint _Count, std.ce* _Pval, std.dl* _Al) {
        UninitializedFill(_First, _Count, _Pval, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Copy form: the empty state first, then AssignString from _Src. The failure path uses the
    /// empty placement delete.
    /// </summary>
    internal static unsafe void ConstructCopied(std.dl* _Alval, std.ce* _Pdest, std.ce* _Src) {
        bool constructed = false;
        try {
            if (_Pdest != null) {
                *(int*)((nint)_Pdest + (nint)20) = 15;
                *(int*)((nint)_Pdest + (nint)16) = 0;
                *(System.SByte*)_Pdest = 0;
                AssignString(_Pdest, _Src, 0u, unchecked((uint)-1));
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Pdest, (void*)_Pdest);
            }
        }
    }

    internal static unsafe void ConstructCopiedAt(std.dl* _Alval, std.ce* _Pdest, std.ce* _Src) {
        bool constructed = false;
        try {
            if (_Pdest != null) {
                *(int*)((nint)_Pdest + (nint)20) = 15;
                *(int*)((nint)_Pdest + (nint)16) = 0;
                *(System.SByte*)_Pdest = 0;
                AssignString(_Pdest, _Src, 0u, unchecked((uint)-1));
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Pdest, (void*)_Pdest);
            }
        }
    }

    /// <summary>
    /// Same per-element reset as DestroyAt; the allocator is not used.
    /// </summary>
    internal static unsafe void DestroyWithAllocator(std.dl* _Alval, std.ce* _Pdest) {
        if ((15u < *(uint*)((nint)_Pdest + (nint)20))) {
            delete((void*)*(int*)_Pdest);
        }
        *(int*)((nint)_Pdest + (nint)20) = 15;
        *(int*)((nint)_Pdest + (nint)16) = 0;
        *(System.SByte*)_Pdest = 0;
    }

    /// <summary>
    /// Moves each element into an existing destination, leaving each source with length 0, and
    /// returns the end of the written range.
    /// </summary>
    internal static unsafe std.ce* MoveRange(std.ce* _First, std.ce* _Last, std.ce* _Dest) {
        std.ce* _First1;
        std.ce* _Dest1 = _Dest;
        _First1 = _First;
        if ((_First != _Last)) {
            do {
                MoveString(_Dest1, _First1);
                _Dest1 = (_Dest1 + 1);
                _First1 = (_First1 + 1);
            } while (_First1 != _Last);
        }
        return _Dest1;
    }
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AllocatorsEqual(std.dl* left, std.dl* right) {
        return true;
    }

    /// <summary>
    /// Swaps two pointers through their 32-bit values.
    /// </summary>
    internal static unsafe void SwapPointers(std.ce** _Left, std.ce** _Right) {
        int _Tmp = *(int*)_Left;
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = _Tmp;
    }

    internal static unsafe std.dn* ForwardVector(std.dn* _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Same loop as VectorDestroyRange; _Al is not used.
    /// </summary>
    internal static unsafe void DestroyRange(std.ce* _First, std.ce* _Last, std.dl* _Al) {
        std.ce* _First1 = _First;
        if ((_First != _Last)) {
            do {
                if ((15u < *(uint*)((nint)_First1 + (nint)20))) {
                    delete((void*)*(int*)_First1);
                }
                *(int*)((nint)_First1 + (nint)20) = 15;
                *(int*)((nint)_First1 + (nint)20 - (nint)4) = 0;
                *(System.SByte*)_First1 = 0;
                _First1 = (_First1 + 1);
            } while (_First1 != _Last);
        }
    }

    /// <summary>
    /// Assigns a copy of _Val to every element in [_First, _Last).
    /// </summary>
    internal static unsafe void FillRange(std.ce* _First, std.ce* _Last, std.ce* _Val) {
        std.ce* _First1 = _First;
        if ((_First != _Last)) {
            do {
                AssignString(_First1, _Val, 0u, unchecked((uint)-1));
                _First1 = (_First1 + 1);
            } while (_First1 != _Last);
        }
    }

    /// <summary>
    /// Walks backwards from _Last, so it copies correctly when the destination overlaps to the
    /// right of the source. Returns the start of the written range.
    /// </summary>
    internal static unsafe std.ce* CopyBackward(std.ce* _First, std.ce* _Last, std.ce* _Dest) {
        std.ce* _Dest1 = _Dest;
        std.ce* _Last1 = _Last;
        if ((_First != _Last)) {
            do {
                _Last1 = (_Last1 - 1);
                _Dest1 = (_Dest1 - 1);
                AssignString(_Dest1, _Last1, 0u, unchecked((uint)-1));
            } while (_Last1 != _First);
        }
        return _Dest1;
    }

    internal static unsafe void UninitializedFillCount(std.ce* _First, uint _Count, std.ce* _Pval, std.dl* _Al) {
        UninitializedFillCount(_First, _Count, _Pval, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
    }
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CharAllocatorsUnequal(std.dr* _Left, std.dr* _Right) {
        return false;
    }

    /// <summary>
    /// Destroys the contents, then frees the object itself only when bit 0 of flags is set. It
    /// returns self in both cases, including after the memory has been freed.
    /// </summary>
    internal static unsafe void* DeleteString(std.ce* self, uint flags) {
        if ((15u < *(uint*)((nint)self + (nint)20))) {
            delete((void*)*(int*)self);
        }
        *(int*)((nint)self + (nint)20) = 15;
        *(int*)((nint)self + (nint)16) = 0;
        *(System.SByte*)self = 0;
        if (((flags & 1) != 0)) {
            delete(((void*) self));
        }
        return ((void*) self);
    }

    internal static unsafe std.ce* UnwrapString(std.ce* _Arg) {
        return _Arg;
    }

    internal static unsafe std.ce* UninitializedCopy(std.bg _First, std.bg _Last, std.ce* _Dest, std.dl* _Al) {
        return UninitializedCopy(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// The tag helpers return a default tag value and read neither argument.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.ce* first, std.ce* second) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Like CopyRange, but it advances the parameters directly.
    /// </summary>
    internal static unsafe std.ce* CopyRange(std.ce* _First, std.ce* _Last, std.ce* _Dest, std._Nonscalar_ptr_iterator_tag category) {
        if ((_First != _Last)) {
            do {
                AssignString(_Dest, _First, 0u, unchecked((uint)-1));
                _Dest = (_Dest + 1);
                _First = (_First + 1);
            } while (_First != _Last);
        }
        return _Dest;
    }

    internal static unsafe std.ce* UninitializedMove(std.ce* _First, std.ce* _Last, std.ce* _Dest, std.dl* _Al) {
        return UninitializedMove(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe std.ce* UninitializedCopyPointers(std.ce* _First, std.ce* _Last, std.ce* _Dest, std.dl* _Al) {
        return UninitializedCopyPointers(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe std.ce* NullString(std.ce* value) {
        return null;
    }

    internal static unsafe std.ce* UncheckedString(std.ce* _Arg) {
        return _Arg;
    }

    internal static unsafe void ConstructElementAt(std.dl* self, std.ce* _Ptr, std.ce* _Val) {
        bool constructed = false;
        try {
            if (_Ptr != null) {
                *(int*)((nint)_Ptr + (nint)20) = 15;
                *(int*)((nint)_Ptr + (nint)16) = 0;
                *(System.SByte*)_Ptr = 0;
                AssignString(_Ptr, _Val, 0u, unchecked((uint)-1));
            }
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)_Ptr, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Tagged form of MoveRange, with the same per-element MoveString.
    /// </summary>
    internal static unsafe std.ce* MoveRange(std.ce* _First, std.ce* _Last, std.ce* _Dest, std._Nonscalar_ptr_iterator_tag category) {
        if ((_First != _Last)) {
            do {
                MoveString(_Dest, _First);
                _Dest = (_Dest + 1);
                _First = (_First + 1);
            } while (_First != _Last);
        }
        return _Dest;
    }

    internal static unsafe std.ce** MovePointer(std.ce** _Arg) {
        return _Arg;
    }

    /// <summary>
    /// Tagged form of DestroyRange; _Al is not used.
    /// </summary>
    internal static unsafe void DestroyRange(std.ce* _First, std.ce* _Last, std.dl* _Al, std._Nonscalar_ptr_iterator_tag category) {
        if ((_First != _Last)) {
            do {
                if ((15u < *(uint*)((nint)_First + (nint)20))) {
                    delete((void*)*(int*)_First);
                }
                *(int*)((nint)_First + (nint)20) = 15;
                *(int*)((nint)_First + (nint)20 - (nint)4) = 0;
                *(System.SByte*)_First = 0;
                _First = (_First + 1);
            } while (_First != _Last);
        }
    }

    internal static unsafe std.ce* SourceString(std.ce* _Src) {
        return _Src;
    }

    internal static unsafe void FillRangeUnchecked(std.ce* _First, std.ce* _Last, std.ce* _Val) {
        std.ce* _First1 = _First;
        if ((_First != _Last)) {
            do {
                AssignString(_First1, _Val, 0u, unchecked((uint)-1));
                _First1 = (_First1 + 1);
            } while (_First1 != _Last);
        }
    }

    /// <summary>
    /// Tagged form of CopyBackward, walking from _Last down to _First.
    /// </summary>
    internal static unsafe std.ce* CopyBackward(std.ce* _First, std.ce* _Last, std.ce* _Dest, std._Nonscalar_ptr_iterator_tag category) {
        if ((_First != _Last)) {
            do {
                _Last = (_Last - 1);
                _Dest = (_Dest - 1);
                AssignString(_Dest, _Last, 0u, unchecked((uint)-1));
            } while (_Last != _First);
        }
        return _Dest;
    }
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CharAllocatorsEqual(std.dr* left, std.dr* right) {
        return true;
    }

    internal static unsafe std.ce* MoveAssignString(std.ce* self, std.ce* _Right) {
        return MoveString(self, _Right);
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag IteratorCategory(std.bg* iterator, std.ce** pointer) {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe std.ce* CheckedString(std.ce* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// __native_dllmain_reason holds uint.MaxValue when no reason has been recorded; any other
    /// value counts as recorded.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasNativeDllMainReason() {
        int result;
        if ((__native_dllmain_reason == uint.MaxValue)) {
            result = 0;
        } else {
            result = 1;
        }
        return ((byte)result != 0);
    }
    /// <summary>
    /// Reason 1 is process attach and 0 is process detach, as in the Windows DllMain codes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsProcessAttach() {
        return (((__native_dllmain_reason == 1u)? 1 : 0) != 0);
    }
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsProcessDetach() {
        return (((__native_dllmain_reason == 0u)? 1 : 0) != 0);
    }
    /// <summary>
    /// Same sentinel test, applied to __native_vcclrit_reason.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasVcclritReason() {
        int result;
        if ((__native_vcclrit_reason == uint.MaxValue)) {
            result = 0;
        } else {
            result = 1;
        }
        return ((byte)result != 0);
    }
    /// <summary>
    /// True when no DllMain reason is recorded, or when a vcclrit reason is. Otherwise it is false
    /// during attach (1) or detach (0) and true for any other reason, such as 2 or 3.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsSafeForManagedCode() {
        int hasDllMainReason;
        if ((__native_dllmain_reason == uint.MaxValue)) {
            hasDllMainReason = 0;
        } else {
            hasDllMainReason = 1;
        }
        if (((byte)hasDllMainReason == 0)) {
            return true;
        }
        int hasVcclritReason;
        if ((__native_vcclrit_reason == uint.MaxValue)) {
            hasVcclritReason = 0;
        } else {
            hasVcclritReason = 1;
        }
        if (((byte)hasVcclritReason != 0)) {
            return true;
        }
        return ((((__native_dllmain_reason == 1u) || (__native_dllmain_reason == 0u))? 0 : 1) != 0);
    }

    /// <summary>
    /// Wraps both the original and the later exception, so neither is lost.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException) {
        throw new f.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage) {
        throw new f.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException) {
        throw new f.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Adds the handler to the module uninitializer, as RegisterUnloadEvents does for DomainUnload.
    /// </summary>
    internal static void RegisterModuleUninitializer(System.EventHandler handler) {
        f.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }
    /// <summary>
    /// Rebuilds a System.Guid from the native 16-byte layout: a 4-byte value at offset 0, 2-byte
    /// values at 4 and 6, and eight single bytes from 8 to 15, read in the machine's byte order.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe System.Guid ToGuid(_GUID* guid) {
        System.Guid _value = new System.Guid((uint)*(int*)guid, *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11), *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
        return _value;
    }
    /// <summary>
    /// Boxes a constant, keeps it alive, and returns 0 without reading cookie.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe int KeepAliveCallback(void* cookie) {
        System.GC.KeepAlive(((object) int.MaxValue));
        return 0;
    }
    [System.Security.SecuritySafeCritical()]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsInitialization() {
        int result;
        // Initialisation is needed if the first check holds and defaultDomainInitialized is not
        // set yet, or if the second check holds, nativeInitialized is not set and native startup
        // has not begun.
        if (((VtablesUninitialized() && !(defaultDomainInitialized)) || (NativeUninitialized() && !(nativeInitialized) && __native_startup_state == __enative_startup_state.__uninitialized))) {
            result = 1;
        } else {
            result = 0;
        }
        return ((byte)result != 0);
    }
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsStarted() {
        return started;
    }

    /// <summary>
    /// Each Reset method clears a single flag or progress field and touches no other.
    /// </summary>
    internal static void ResetInitialized() {
        initialized = 0;
    }

    internal static void ResetUninitialized() {
        uninitialized = 0;
    }

    internal static void ResetIsDefaultDomain() {
        isDefaultDomain = false;
    }

    internal static void ResetPerProcessProgress() {
        perProcessProgress = f.Progress.State.Uninitialized;
    }

    internal static void ResetNativeProgress() {
        nativeProgress = f.Progress.State.Uninitialized;
    }

    internal static void ResetPerAppDomainProgress() {
        perAppDomainProgress = f.Progress.State.Uninitialized;
    }

    internal static void ResetVtablesProgress() {
        vtablesProgress = f.Progress.State.Uninitialized;
    }
    /// <summary>
    /// Stores the failure message in the handle before starting. If StartDefaultDomain throws,
    /// InitializeLanguageSupport's catch reports this message.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe void InitializeDefaultAppDomain(f.LanguageSupport* self) {
        SetHandleTarget(((gcroot*) self), "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        StartDefaultDomain();
    }
    /// <summary>
    /// Same message-first pattern; then DomainUnload is wrapped in an EventHandler and added to the
    /// module uninitializer.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void RegisterUnloadEvents(f.LanguageSupport* self) {
        SetHandleTarget(((gcroot*) self), "The C++ module failed to load during registration for the unload events.\n");
        System.EventHandler on_domain_unload = new System.EventHandler(DomainUnload);
        f.ModuleUninitializer._ModuleUninitializer.AddHandler(on_domain_unload);
    }
    /// <summary>
    /// Thin wrapper that calls _app_exit_callback.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static void RunAppExitCallback() {
        _app_exit_callback();
    }
    /// <summary>
    /// Runs _exit_callback and clears defaultDomainInitialized. Only when nativeStartedHere is set
    /// does it run _cexit, reset the native startup state and clear that flag. nativeInitialized is
    /// cleared in every case, and the method returns 0.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe int UninitializeDefaultDomain(void* cookie) {
        _exit_callback();
        defaultDomainInitialized = false;
        if ((nativeStartedHere)) {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            nativeStartedHere = false;
        }
        nativeInitialized = false;
        return 0;
    }
    /// <summary>
    /// Works only while initialized is nonzero, and the exchange on uninitialized lets just the
    /// first caller in. Interlocked.Decrement returns the new count, so FinalCleanup runs only when
    /// this call takes threadCount to 0. _app_exit_callback runs before that check either way.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod()]
    internal static void DomainUnload(object source, System.EventArgs arguments) {
        if (((initialized != 0) && (System.Threading.Interlocked.Exchange(ref uninitialized, 1) == 0))) {
            bool old_ref_count_is_zero = System.Threading.Interlocked.Decrement(ref threadCount) == 0;
            _app_exit_callback();
            if ((old_ref_count_is_zero)) {
                FinalCleanup();
            }
        }
    }
    /// <summary>
    /// Undoes the increment made by InitializeLanguageSupport and runs the app exit callback, plus
    /// FinalCleanup when the count reaches 0. Any exception here is rethrown as a nested load
    /// exception that carries both the first failure and the new one.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void CleanupAfterFailure(f.LanguageSupport* self, System.Exception innerException) {
        try {
            bool old_ref_count_is_zero = System.Threading.Interlocked.Decrement(ref threadCount) == 0;
            RunAppExitCallback();
            if ((old_ref_count_is_zero)) {
                FinalCleanup();
            }
        } catch (System.Exception ex) {
            ThrowNestedModuleLoadException(innerException, ex);
        }
    }
    /// <summary>
    /// Allocates the GCHandle that holds the current failure message; DestroyLanguageSupport frees
    /// it.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe f.LanguageSupport* ConstructLanguageSupport(f.LanguageSupport* self) {
        AllocateHandle(((gcroot*) self));
        return self;
    }
    [System.Security.SecurityCritical()]
    internal static unsafe void DestroyLanguageSupport(f.LanguageSupport* self) {
        FreeHandle(((gcroot*) self));
    }
    /// <summary>
    /// Sets a general message, increments threadCount, then runs RunLoadStages. On any exception,
    /// cleanup runs only if the increment happened, and a ModuleLoadException is thrown with
    /// whatever message was stored last. Each stage overwrites that message before its work, so the
    /// message names the stage that failed.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void InitializeLanguageSupport(f.LanguageSupport* self) {
        bool incremented_thread_count = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try {
            SetHandleTarget(((gcroot*) self), "The C++ module failed to load.\n");
            // The increment sits in a finally after an empty try, so a thread abort cannot fall
            // between the increment and setting the flag that the catch relies on.
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try {
            } finally {
                System.Threading.Interlocked.Increment(ref threadCount);
                incremented_thread_count = true;
            }
            RunLoadStages(self);
        } catch (System.Exception ex) {
            if ((incremented_thread_count)) {
                CleanupAfterFailure(self, ex);
            }
            throw new f.ModuleLoadException(GetHandleTarget(((gcroot*) self)), ex);
        }
    }
    /// <summary>
    /// GCHandle.Alloc(null) makes a normal handle with no target. Its value is kept in the first
    /// 4-byte word, which needs a 32-bit process.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe gcroot* AllocateHandle(gcroot* self) {
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)self = (int)handle.ToPointer();
        return self;
    }
    /// <summary>
    /// Frees the handle, then zeroes the word so a stale handle value is not kept.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeHandle(gcroot* self) {
        System.IntPtr pointer = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }
    /// <summary>
    /// Replaces the handle's target with the message. The handle must already exist from
    /// AllocateHandle.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe gcroot* SetHandleTarget(gcroot* self, string t) {
        System.IntPtr pointer = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        handle.Target = t;
        return self;
    }
    /// <summary>
    /// Casts the handle's target back to string; a null target gives null.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe string GetHandleTarget(gcroot* self) {
        System.IntPtr pointer = new System.IntPtr(*(int*)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)pointer;
        return ((string) handle.Target);
    }
    /// <summary>
    /// Returns a boxed GCHandle for the stored value, or null when no lock handle is stored.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe System.ValueType GetLockObjectHandle() {
        if (lockHandle != null) {
            System.IntPtr h = new System.IntPtr(lockHandle);
            return ((System.ValueType) System.Runtime.InteropServices.GCHandle.FromIntPtr(h));
        }
        return null;
    }
    /// <summary>
    /// Clears the stored handle before passing value to KeepLockObject.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void SetLockObject(object value) {
        lockHandle = null;
        KeepLockObject(value);
    }
    /// <summary>
    /// True whenever GetLockObject returns a non-null object.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasLock() {
        int result;
        if ((GetLockObject() == null)) {
            result = 0;
        } else {
            result = 1;
        }
        return ((byte)result != 0);
    }
    /// <summary>
    /// On the first reference a new object becomes the lock and the count restarts at 0. The
    /// increment that follows then leaves the count at 1.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void AddLockReference() {
        if (!(HasLock())) {
            lockHandle = null;
            KeepLockObject(new object());
            lockRefCount = 0;
        }
        lockRefCount = (lockRefCount + 1);
    }
    /// <summary>
    /// Releases the lock object only when the count lands exactly on 0. A count already at 0 goes
    /// negative and releases nothing.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static void ReleaseLockReference() {
        lockRefCount = (lockRefCount - 1);
        if ((lockRefCount == 0)) {
            ReleaseLockObject();
        }
    }
    /// <summary>
    /// Monitor.Enter on the current lock object; with no object, Monitor throws
    /// ArgumentNullException.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static void EnterLock() {
        System.Threading.Monitor.Enter(GetLockObject());
    }
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static void ExitLock() {
        System.Threading.Monitor.Exit(GetLockObject());
    }
    /// <summary>
    /// Enters only when a lock object exists and reports whether it did. _atexit_helper compares
    /// this result with true and skips registration otherwise.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterLock() {
        bool ret = false;
        if ((HasLock())) {
            System.Threading.Monitor.Enter(GetLockObject());
            ret = true;
        }
        return ret;
    }
    /// <summary>
    /// Exits only when a lock object exists and reports whether it did.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitLock() {
        bool ret = false;
        if ((HasLock())) {
            System.Threading.Monitor.Exit(GetLockObject());
            ret = true;
        }
        return ret;
    }
    /// <summary>
    /// Adds a reference, creating the lock object if needed, and reports whether one exists now.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool InitializeLock() {
        AddLockReference();
        return HasLock();
    }
    /// <summary>
    /// Same steps as ReleaseLockReference.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static void TerminateLock() {
        lockRefCount = (lockRefCount - 1);
        if ((lockRefCount == 0)) {
            ReleaseLockObject();
        }
    }
    /// <summary>
    /// Appends func to a growable list of function pointers whose begin and end are stored encoded.
    /// Returns -1 for a null func, when no lock exists, or when growth fails twice; returns 0 once
    /// func is stored. The lock is released in the finally in every case where it was entered.
    /// </summary>
    [System.Security.SecurityCritical()]
    internal static unsafe int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e) {
        bool lockAcquired = true;
        delegate*<void> registered = null;
        if (func == null) {
            return - 1;
        }
        if (TryEnterLock() == lockAcquired) {
            try {
                delegate*<void>* _onexitbegin = ((delegate*<void>*) DecodePointer(*__ponexitbegin_e));
                delegate*<void>* _onexitend = ((delegate*<void>*) DecodePointer(*__ponexitend_e));
                // Number of bytes in use; shifting right by 2 turns it into the entry count, since
                // each entry is a 4-byte pointer.
                int currentSize = (int) ((nint) _onexitend - (nint) _onexitbegin);
                // Grows once the entry count has reached the recorded size, that is, when size - 1
                // < count.
                if ((*__pexit_list_size - 1 < unchecked((uint)(currentSize >>> 2)))) {
                    try {
                        // The block grows by its current byte size, capped at 2048 bytes, and the
                        // recorded size grows by its current value, capped at 512 entries, so
                        // bytes and entries stay at 4 per entry. For example, 32 entries (128
                        // bytes) become 64 (256 bytes), and 600 entries (2400 bytes) become 1112
                        // (4448 bytes).
                        uint _oldSize = *__pexit_list_size * 4;
                        uint _newSize;
                        if (_oldSize < 2048) {
                            _newSize = _oldSize;
                        } else {
                            _newSize = 2048;
                        }
                        System.IntPtr newSize = new System.IntPtr((int)(_oldSize + _newSize));
                        System.IntPtr oldPointer = new System.IntPtr((void*)_onexitbegin);
                        System.IntPtr resized = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(oldPointer, newSize);
                        // ReAllocHGlobal may move the block, so the end is rebuilt from the new
                        // base plus the saved byte count.
                        _onexitend = ((delegate*<void>*) (((nint) resized.ToPointer()) + (nint) currentSize));
                        _onexitbegin = ((delegate*<void>*) resized.ToPointer());
                        uint currentlistsize = *__pexit_list_size;
                        uint _delta;
                        if (currentlistsize < 512) {
                            _delta = currentlistsize;
                        } else {
                            _delta = 512;
                        }
                        *__pexit_list_size = (currentlistsize + _delta);
                    } catch (System.OutOfMemoryException) {
                        // If the bigger request fails, a second try adds room for 4 entries, and
                        // the recorded size grows by 4.
                        System.IntPtr newSize = new System.IntPtr(*__pexit_list_size * 4 + 16);
                        System.IntPtr oldPointer = new System.IntPtr((void*)_onexitbegin);
                        System.IntPtr resized = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(oldPointer, newSize);
                        // The end is recomputed as new base - old begin + old end, which equals
                        // new base + currentSize.
                        _onexitend = ((delegate*<void>*) ((nint) resized.ToPointer() - (nint) _onexitbegin + (nint) _onexitend));
                        _onexitbegin = ((delegate*<void>*) resized.ToPointer());
                        *__pexit_list_size = *__pexit_list_size + 4;
                    }
                }
                *_onexitend = func;
                // After the store both pointers are encoded again and written back, so the stored
                // copies stay in encoded form.
                _onexitend = (_onexitend + 1);
                // registered becomes non-null only after the store, and the return test checks
                // that. An OutOfMemoryException from the fallback is swallowed and leaves
                // registered null.
                registered = func;
                *__ponexitbegin_e = ((delegate*<void>*) EncodePointer(_onexitbegin));
                *__ponexitend_e = ((delegate*<void>*) EncodePointer(_onexitend));
            } catch (System.OutOfMemoryException) {
            } finally {
                TryExitLock();
            }
            if ((registered != null)) {
                return 0;
            }
        }
        return - 1;
    }
    /// <summary>
    /// Allocates 128 bytes, room for 32 four-byte entries, and stores begin and end encoded and
    /// equal, which marks an empty list. Returns 1 when the lock was set up and 0 otherwise.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe int _initatexit_m() {
        bool lockAcquired = true;
        int result = 0;
        if (InitializeLock() == lockAcquired) {
            System.IntPtr newMem = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_m = ((delegate*<void>*) EncodePointer(newMem.ToPointer()));
            __onexitend_m = __onexitbegin_m;
            __exit_list_size_m = 32;
            result = 1;
        }
        return result;
    }
    /// <summary>
    /// Same setup for the per-domain list, but it returns 1 even when InitializeLock fails and
    /// nothing is allocated.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe int _initatexit_app_domain() {
        bool lockAcquired = true;
        if (InitializeLock() == lockAcquired) {
            System.IntPtr newMem = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = ((delegate*<void>*) EncodePointer(newMem.ToPointer()));
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }
        return 1;
    }
    /// <summary>
    /// Handle of the module that defines ThisModule; ResolveMethodPointer resolves tokens within
    /// this module.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static System.ModuleHandle GetThisModuleHandle() {
        return typeof(f.ThisModule).Module.ModuleHandle;
    }
    /// <summary>
    /// Treats the pointer value as a metadata method token, resolves it in this module, and returns
    /// the method's native entry point from GetFunctionPointer.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken) {
        System.IntPtr functionPtr;
        System.ModuleHandle mod_handle = GetThisModuleHandle();
        System.RuntimeMethodHandle method_handle = mod_handle.ResolveMethodHandle((int)(void*)methodToken);
        functionPtr = method_handle.GetFunctionPointer();
        return ((delegate*<void*>) functionPtr.ToPointer());
    }
}
