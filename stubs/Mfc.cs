// Stand-in for MFC and ATL, which can't be had here: the construction, running and destruction of
// the application and its modal dialog, CWnd's and CMenu's calls, the paint DC, the exceptions and
// the string manager, kept on the Windows stand-in's state. Handles go into zeroed 8-byte slots
// where the code reads them as pointers (CWnd +28, CDC +4, CMenu +4, AFX_MODULE_STATE +12).

internal partial class Module
{
    public unsafe static CWinApp* currentApp;
    static unsafe AFX_MODULE_STATE* moduleState;
    static readonly System.Collections.Generic.Dictionary<int, System.IntPtr> temporaryMenus = new System.Collections.Generic.Dictionary<int, System.IntPtr>();
    
    public unsafe static byte* AllocZeroed(int size)
    {
        
        byte* memory = ((byte*)(System.Runtime.InteropServices.Marshal.AllocHGlobal(size)));
        for (int i = 0; (i < size); i++)
        {
            memory[i] = 0;
        }
        return memory;
    }
    
    public unsafe static Window WindowOf(CWnd* wnd)
    {
        
        return HandleOf<Window>(*((void**)(((byte*)(wnd)) + 28)));
    }
    
    public unsafe static partial AFX_MODULE_STATE* AfxGetModuleState()
    {
        
        if ((moduleState == null))
        {
            moduleState = ((AFX_MODULE_STATE*)(AllocZeroed(sizeof(AFX_MODULE_STATE))));
            *((long*)(((byte*)(moduleState)) + 12)) = moduleHandle;
        }
        return moduleState;
    }
    
    // The handle of the module whose string table holds the string.
    public unsafe static partial HINSTANCE__* AfxFindStringResourceHandle(uint id)
    {
        
        HINSTANCE__* hInstance = *((HINSTANCE__**)(((byte*)(AfxGetModuleState())) + 12));
        return ((GetStringResourceImage(hInstance, id) != null) ? hInstance : null);
    }
    
    public unsafe static partial CWinApp* ConstructWinApp(CWinApp* app, sbyte* appName)
    {
        
        currentApp = app;
        return app;
    }
    
    public unsafe static partial void DestroyWinApp(CWinApp* app)
    {
        
        currentApp = null;
    }
    
    public unsafe static partial CCmdTarget* ConstructCmdTarget(CCmdTarget* target)
    {
        
        for (int i = 0; (i < sizeof(CCmdTarget)); i++)
        {
            ((byte*)(target))[i] = 0;
        }
        return target;
    }
    
    public unsafe static partial CWnd* ConstructWnd(CWnd* wnd)
    {
        
        *((long*)(((byte*)(wnd)) + 28)) = 0;
        return wnd;
    }
    
    // The dialog's template id at +80 (m_lpszTemplateName, a resource number).
    public unsafe static partial CDialog* ConstructDialog(CDialog* dialog, uint templateId, CWnd* parent)
    {
        
        ConstructWnd(((CWnd*)(dialog)));
        *((int*)(((byte*)(dialog)) + 80)) = ((int)(templateId));
        return dialog;
    }
    
    // Destroys the window, with its child windows, and detaches it.
    public unsafe static void DestroyWnd(CWnd* wnd)
    {
        
        Window window = WindowOf(wnd);
        if ((window != null))
        {
            foreach (System.Collections.Generic.KeyValuePair<int, object> handle in new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, object>>(Handles))
            {
                if (((handle.Value == window) || ((handle.Value is Window) && (((Window)(handle.Value)).Parent == window))))
                {
                    Handles.Remove(handle.Key);
                }
            }
        }
        *((long*)(((byte*)(wnd)) + 28)) = 0;
    }
    
    public unsafe static partial void DestroyDialog(CDialog* dialog)
    {
        
        DestroyWnd(((CWnd*)(dialog)));
    }
    
    public unsafe static partial void DestroyStatic(CStatic* label)
    {
        
        DestroyWnd(((CWnd*)(label)));
    }
    
    public unsafe static partial void DestroyButton(CButton* button)
    {
        
        DestroyWnd(((CWnd*)(button)));
    }
    
    public unsafe static partial void DestroyProgressCtrl(CProgressCtrl* ctrl)
    {
        
        DestroyWnd(((CWnd*)(ctrl)));
    }
    
    // Dialog units are taken as the fixed-cell font's (8 by 16) quarter width and eighth height.
    public static Window CreateWnd(Window parent, string windowClass, int id, string text, int width, int height)
    {
        
        Window window = new Window { Parent = parent, Class = windowClass, Id = id, Text = text, Width = (width * 2), Height = (height * 2), Visible = (parent != null) };
        window.Handle = NewHandle(window);
        return window;
    }
    
    // A modal dialog that no one can click: created from its template with its controls, bound
    // through the dialog's DoDataExchange, shown, and ended as Cancel would end it. Its windows stay
    // until the dialog is destroyed.
    public unsafe static partial int DoModal(CDialog* dialog)
    {
        
        int templateId = *((int*)(((byte*)(dialog)) + 80));
        DialogTemplate template = Resources.Dialogs[templateId];
        Window window = CreateWnd(null, "dialog", templateId, template.Caption, template.Width, template.Height);
        *((long*)(((byte*)(dialog)) + 28)) = window.Handle;
        foreach (string[] control in template.Controls)
        {
            int n = control.Length;
            string windowClass = ((control[0] == "CONTROL") ? control[3] : ((control[0] == "LTEXT") ? "Static" : "Button"));
            CreateWnd(window, windowClass, int.Parse(control[2]), control[1], int.Parse(control[(n - 2)]), int.Parse(control[(n - 1)]));
        }
        CDataExchange dataExchange;
        *((CDialog**)(((byte*)(&dataExchange)) + 4)) = dialog;
        DoDataExchange(((CUpdateDlg*)(dialog)), &dataExchange);
        ShowWindow(((CWnd*)(dialog)), 5);
        System.Console.WriteLine("dialog {0} ended: IDCANCEL", templateId);
        return 2;
    }
    
    // Binds the control to the dialog's child window with that id (m_pDlgWnd at +4).
    public unsafe static partial void DDX_Control(CDataExchange* dataExchange, int controlId, CWnd* control)
    {
        
        if ((*((long*)(((byte*)(control)) + 28)) == 0))
        {
            Window dialog = WindowOf(*((CWnd**)(((byte*)(dataExchange)) + 4)));
            foreach (object child in Handles.Values)
            {
                if (((child is Window) && (((Window)(child)).Parent == dialog) && (((Window)(child)).Id == controlId)))
                {
                    *((long*)(((byte*)(control)) + 28)) = ((Window)(child)).Handle;
                }
            }
        }
    }
    
    public unsafe static partial int ShowWindow(CWnd* wnd, int showCommand)
    {
        
        Window window = WindowOf(wnd);
        bool wasVisible = window.Visible;
        window.Visible = (showCommand != 0);
        if ((wasVisible != window.Visible))
        {
            Print(window, (window.Visible ? "shown" : "hidden"), "");
        }
        return (wasVisible ? 1 : 0);
    }
    
    // The default window procedure's answer to the messages its handlers pass on (WM_SIZE): 0.
    public unsafe static partial int WndDefault(CWnd* wnd)
    {
        
        return 0;
    }
    
    // BeginPaint: a device context on the window's client area.
    public unsafe static partial CPaintDC* ConstructPaintDC(CPaintDC* dc, CWnd* wnd)
    {
        
        Window window = WindowOf(wnd);
        *((long*)(((byte*)(dc)) + 4)) = NewHandle(new DeviceContext { Width = window.Width, Height = window.Height });
        return dc;
    }
    
    public unsafe static partial void DestroyPaintDC(CPaintDC* dc)
    {
        
        Handles.Remove(*((int*)(((byte*)(dc)) + 4)));
        *((long*)(((byte*)(dc)) + 4)) = 0;
    }
    
    public unsafe static partial int MenuAttach(CMenu* menu, HMENU__* hMenu)
    {
        
        *((long*)(((byte*)(menu)) + 4)) = ((int)(hMenu));
        return ((hMenu != null) ? 1 : 0);
    }
    
    // A temporary CMenu for the handle, the same one for it each time.
    public unsafe static partial CMenu* MenuFromHandle(HMENU__* hMenu)
    {
        
        System.IntPtr menu;
        if ((hMenu == null))
        {
            return null;
        }
        if (!temporaryMenus.TryGetValue(((int)(hMenu)), out menu))
        {
            menu = ((System.IntPtr)(AllocZeroed(sizeof(CMenu))));
            MenuAttach(((CMenu*)(menu)), hMenu);
            temporaryMenus[((int)(hMenu))] = menu;
        }
        return ((CMenu*)(menu));
    }
    
    public static partial void AfxThrowMemoryException()
    {
        
        throw new System.OutOfMemoryException();
    }
    
    public static partial void AfxThrowOleException(int hr)
    {
        
        System.Runtime.InteropServices.Marshal.ThrowExceptionForHR(hr);
    }
}
