// The control panel on the right of the dome and the message window, joined to the dome: choosing a
// row of the catalogue sets its parameter, and every change of a dome parameter rebuilds the mesh.
internal partial class Module1 {
    // Control ids: DomeId for the dome's parameters, then those with more to do.
    internal const int DomeId = 0;
    /// <summary>
    /// Ids 1 to 4 make control_cb copy a row's parameter. SaveId 5 and LoadId 6 sit with the saving
    /// code. DomeId 0 gets only the resync and rebuild.
    /// </summary>
    internal const int BaseId = 1;
    internal const int SlopeId = 2;
    internal const int WindowId = 3;
    internal const int ShrinkTypeId = 4;
    internal const int QuitId = 7;

    /// <summary>
    /// The right-hand subwindow that holds every control. SyncLiveVariables(glui) redraws its
    /// controls from the variables they point at.
    /// </summary>
    internal static unsafe GLUI* glui;

    /// <summary>
    /// The view's turn from the panel's rotation, a 4x4 matrix; zoom from its translation.
    /// </summary>
    internal static unsafe float* viewRotate;
    /// <summary>
    /// Written by the Zoom translation control. myGlutDisplay moves the view back by 4 - zoom.
    /// </summary>
    internal static float zoom;
    /// <summary>
    /// The text the message window shows. Tell overwrites it before showing the window.
    /// </summary>
    internal static unsafe TextBuffer* messageText;
    /// <summary>
    /// Static readonly fields keep these delegates reachable while native code calls them through
    /// their function pointers.
    /// </summary>
    internal static readonly GlutIntCallback controlCallback = control_cb;
    internal static readonly GlutIntCallback messageCallback = ProcessMessage;
    /// <summary>
    /// Filled in by CreateControls before any control is made. Controls built with it call
    /// control_cb with their id.
    /// </summary>
    internal static GLUI_CB domeCallback;

    internal static unsafe void control_cb(int control) {
        switch (control) {
        case BaseId:
            depth = Bases[baseType].Parameter;
            break;
        case SlopeId:
            slopeParam = Slopes[slopeType].Parameter;
            break;
        case WindowId:
            repeats = (int)Windows[windowType].Parameter;
            break;
        case ShrinkTypeId:
            shrinkParam = Shrinks[shrinkType].Parameter;
            break;
        // Save and Load skip the rebuild below. LoadDome syncs and rebuilds by itself, and only
        // when the file reads well.
        case SaveId:
            SaveDome();
            return;
        case LoadId:
            LoadDome(GetCurrentFile(browser));
            return;
        case QuitId:
            exit(0);
            break;
        }
        // The cases above wrote variables behind the controls' backs, so the controls are resynced
        // first. BuildMesh then reads the final values, reallocating if sides or rings changed.
        SyncLiveVariables(glui);
        BuildMesh();
    }

    /// <summary>
    /// Native memory of T's declared size: 1600 bytes for each GLUI control type and 400 for
    /// TextBuffer.
    /// </summary>
    internal static unsafe T* New<T>() where T : unmanaged {
        return (T*)@new((uint)sizeof(T));
    }

    /// <summary>
    /// The address of the field itself. A control bound to it writes the dome variable directly,
    /// and code that writes the field needs SyncLiveVariables before the control shows the change.
    /// </summary>
    internal static unsafe int* Live(ref int value) {
        return (int*)System.Runtime.CompilerServices.Unsafe.AsPointer(ref value);
    }

    internal static unsafe float* Live(ref float value) {
        return (float*)System.Runtime.CompilerServices.Unsafe.AsPointer(ref value);
    }

    internal static unsafe GLUI_Node* Rollout(string name) {
        // open, GLUI_PANEL_EMBOSSED
        return (GLUI_Node*)ConstructRollout(New<GLUI_Rollout>(), (GLUI_Node*)glui, CString(name), 1, 1);
    }

    /// <summary>
    /// Item k is row k, so the live variable ends up holding the row's index into the same table
    /// that control_cb reads with that id.
    /// </summary>
    internal static unsafe void Listbox<T>(GLUI_Node* parent, string name, int* live, int id, Row<T>[] rows) where T : System.Delegate {
        GLUI_Listbox* listbox = ConstructListbox(New<GLUI_Listbox>(), parent, CString(name), live, id, domeCallback);
        for (int k = 0; k < rows.Length; k++) {
            AddListboxItem(listbox, k, CString(rows[k].Name));
        }
    }

    /// <summary>
    /// Bound with DomeId and domeCallback, so each change resyncs and rebuilds the mesh. For
    /// example, Lobes is clamped to 2..24.
    /// </summary>
    internal static unsafe GLUI_Spinner* Spinner(GLUI_Node* parent, string name, int* live, int low, int high) {
        // GLUI_SPINNER_INT, GLUI_LIMIT_CLAMP
        GLUI_Spinner* spinner = ConstructSpinner(New<GLUI_Spinner>(), parent, CString(name), 1, live, DomeId, domeCallback);
        SetSpinnerIntLimits(spinner, low, high, 1);
        return spinner;
    }

    internal static unsafe GLUI_Spinner* Spinner(GLUI_Node* parent, string name, float* live, float low, float high) {
        // GLUI_SPINNER_FLOAT, GLUI_LIMIT_CLAMP
        GLUI_Spinner* spinner = ConstructSpinner(New<GLUI_Spinner>(), parent, CString(name), 2, live, DomeId, domeCallback);
        SetSpinnerFloatLimits(spinner, low, high, 1);
        return spinner;
    }

    /// <summary>
    /// The panel on the right of the main window, and the message window, hidden until it has news.
    /// </summary>
    internal static unsafe void CreateControls() {
        GLUI_CB none;
        ConstructCallback(&none);
        // GLUI_CB goes to each constructor by value, so it must be set before the first control
        // that uses domeCallback.
        domeCallback.callback = System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(controlCallback);
        // 64 bytes hold 16 floats. k % 5 == 0 picks indices 0, 5, 10 and 15, the diagonal, so the
        // rotation starts as the identity.
        viewRotate = (float*)malloc(64u);
        for (int k = 0; k < 16; k++) {
            viewRotate[k] = k % 5 == 0 ? 1f : 0f;
        }
        // GLUI_SUBWINDOW_RIGHT
        glui = CreateGluiSubwindow(GLUI_Master, MainWindow, 1);
        SetMainGfxWindow(glui, MainWindow);

        GLUI_Node* rollout = Rollout("Base");
        Listbox(rollout, "Base", Live(ref baseType), BaseId, Bases);
        Spinner(rollout, "Lobes", Live(ref lobes), 2, 24);
        Spinner(rollout, "Depth", Live(ref depth), 0f, 3f);
        rollout = Rollout("Slope");
        Listbox(rollout, "Slope", Live(ref slopeType), SlopeId, Slopes);
        Spinner(rollout, "Parameter", Live(ref slopeParam), 0f, 10f);
        Spinner(rollout, "Height", Live(ref height), 0.1f, 5f);
        rollout = Rollout("Window");
        Listbox(rollout, "Window", Live(ref windowType), WindowId, Windows);
        Spinner(rollout, "Repeats", Live(ref repeats), 1, 12);
        // BuildMesh shortens each column by windowDepth * W(u), so at depth 1 a pattern value of 1
        // pulls the rim up to the apex. A speed of 0.5 slows dragging.
        SetSpinnerSpeed(Spinner(rollout, "Depth", Live(ref windowDepth), 0f, 1f), 0.5f);
        rollout = Rollout("Shrink");
        ConstructCheckbox(New<GLUI_Checkbox>(), rollout, CString("Shrink"), Live(ref shrink), DomeId, domeCallback);
        Listbox(rollout, "Kind", Live(ref shrinkType), ShrinkTypeId, Shrinks);
        Spinner(rollout, "Parameter", Live(ref shrinkParam), -5f, 5f);

        GLUI_Node* panel = (GLUI_Node*)ConstructPanel(New<GLUI_Panel>(), (GLUI_Node*)glui, CString("Display"), 1);
        // Display controls get none: axes, wireframe, smooth, the rotation and zoom are read only
        // when drawing. Sides and Rings go through Spinner, which hooks them to domeCallback, so
        // they rebuild.
        ConstructCheckbox(New<GLUI_Checkbox>(), panel, CString("Axes"), Live(ref axes), DomeId, none);
        ConstructCheckbox(New<GLUI_Checkbox>(), panel, CString("Wireframe"), Live(ref wireframe), DomeId, none);
        // Flat is button 0 and Smooth is button 1, matching DrawDome's smooth != 0 test.
        GLUI_RadioGroup* shading = ConstructRadioGroup(New<GLUI_RadioGroup>(), panel, Live(ref smooth), DomeId, none);
        ConstructRadioButton(New<GLUI_RadioButton>(), shading, CString("Flat"));
        ConstructRadioButton(New<GLUI_RadioButton>(), shading, CString("Smooth"));
        Spinner(panel, "Sides", Live(ref sides), 3, 360);
        Spinner(panel, "Rings", Live(ref rings), 1, 100);
        GLUI_Rotation* rotation = ConstructRotation(New<GLUI_Rotation>(), panel, CString("Rotation"), viewRotate, DomeId, none);
        SetRotationSpin(rotation, 0.98f);
        // GLUI_TRANSLATION_Z
        SetTranslationSpeed(ConstructTranslation(New<GLUI_Translation>(), panel, CString("Zoom"), 3, Live(ref zoom), DomeId, none), 0.1f);

        // Controls after the column go in a second column.
        ConstructColumn(New<GLUI_Column>(), (GLUI_Node*)glui, 1);
        panel = (GLUI_Node*)ConstructPanel(New<GLUI_Panel>(), (GLUI_Node*)glui, CString("File"), 1);
        fileName = New<TextBuffer>();
        // The buffer is emptied before the edit box binds to it; SaveDome refuses an empty name.
        CopyText(fileName, CString(""));
        // GLUI_EDITTEXT_TEXT
        SetControlWidth((GLUI_Control*)ConstructEditText(New<GLUI_EditText>(), panel, CString("Name"), 3, fileName, DomeId, none), 180);
        ConstructButton(New<GLUI_Button>(), panel, CString("Save"), SaveId, domeCallback);
        browser = ConstructFileBrowser(New<GLUI_FileBrowser>(), panel, CString("Load"), 0, LoadId, domeCallback);
        SetAllowChangeDirectory(browser, 0);
        // Lists ".", the same folder SaveDome writes to through its "./" prefix, and changing
        // folder is turned off.
        ReadFileBrowserDirectory(browser, CString("."));
        GLUI_Button* quit = ConstructButton(New<GLUI_Button>(), (GLUI_Node*)glui, CString("Quit"), QuitId, domeCallback);
        // GLUI_ALIGN_CENTER
        SetControlAlignment((GLUI_Control*)quit, 1);

        messageText = New<TextBuffer>();
        CopyText(messageText, CString(""));
        glMessage = CreateGluiWindow(GLUI_Master, CString("Message"), 0, 300, 300);
        // Shows messageText, so a Tell needs no change to this control.
        ConstructStaticText(New<GLUI_StaticText>(), (GLUI_Node*)glMessage, (System.SByte*)messageText);
        GLUI_CB ok;
        ok.callback = System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(messageCallback);
        ConstructButton(New<GLUI_Button>(), (GLUI_Node*)glMessage, CString("OK"), 0, ok);
        // Hidden until Tell shows it.
        HideGlui(glMessage);
    }
}
