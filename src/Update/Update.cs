// The program's own classes, sized for the 32-bit layout that Module_.cs reads by byte offset, and
// its start: theApp and the modal CUpdateDlg.

// Holds its CWinApp base, so it is never smaller than what the base constructor writes.
internal struct CUpdateApp
{
    CWinApp winApp;
}

/// <summary>
/// By offset: the 132-byte CDialog base, the tray icon at +132, a static at +260, a progress
/// control at +340, buttons at +464 and +544, and the icon handle at +624.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 632)]
internal struct CUpdateDlg
{
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 116)]
internal struct CTrayIcon
{
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 124)]
internal struct CEMProgressCtrl
{
}

internal partial class Module
{
    /// <summary>
    /// The application object is made before the dialog and destroyed after it; DoModal's result is
    /// not used.
    /// </summary>
    public unsafe static int Main()
    {
        
        CUpdateApp theApp;
        ConstructWinApp(((CWinApp*)(&theApp)), null);
        CUpdateDlg dlg;
        ConstructUpdateDlg(&dlg);
        DoModal(((CDialog*)(&dlg)));
        DestroyUpdateDlg(&dlg);
        DestroyUpdateApp(&theApp);
        return 0;
    }
    
    [System.Runtime.CompilerServices.SpecialName()]
    public unsafe static CUpdateDlg* ConstructUpdateDlg(CUpdateDlg* self)
    {
        
        ConstructDialog(((CDialog*)(self)), 102, null);
        CTrayIcon* trayIcon = ((CTrayIcon*)(((byte*)(self)) + 132));
        ConstructCmdTarget(((CCmdTarget*)(trayIcon)));
        // The CCmdTarget base fills the first 28 bytes, so only the rest is zeroed before two
        // fields are set.
        for (int i = 28; (i < 116); i++)
        {
            *(((byte*)(trayIcon)) + i) = 0;
        }
        *((int*)(((byte*)(trayIcon)) + 28)) = 88;
        *((int*)(((byte*)(trayIcon)) + 36)) = 128;
        // Each member is built as a plain CWnd; the destructor below names its kind.
        ConstructWnd(((CWnd*)(((byte*)(self)) + 260)));
        ConstructWnd(((CWnd*)(((byte*)(self)) + 340)));
        ConstructWnd(((CWnd*)(((byte*)(self)) + 464)));
        ConstructWnd(((CWnd*)(((byte*)(self)) + 544)));
        *((HICON__**)(((byte*)(self)) + 624)) = LoadIconA(*((HINSTANCE__**)(((byte*)(AfxGetModuleState())) + 12)), ((sbyte*)(128)));
        return self;
    }
    
    public unsafe static void DestroyUpdateDlg(CUpdateDlg* self)
    {
        
        // Members go in reverse order of construction, then the dialog base.
        DestroyButton(((CButton*)(((byte*)(self)) + 544)));
        DestroyButton(((CButton*)(((byte*)(self)) + 464)));
        DestroyProgressCtrl(((CProgressCtrl*)(((byte*)(self)) + 340)));
        DestroyStatic(((CStatic*)(((byte*)(self)) + 260)));
        DestroyDialog(((CDialog*)(self)));
    }
}
