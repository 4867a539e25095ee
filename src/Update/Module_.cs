internal partial class Module
{
    /// <summary>
    /// The destroy, construct and Win32 entry points declared from here down have no managed body.
    /// The methods at the end of the class call into them with raw pointers. Each of those methods
    /// reads handles and fields from fixed byte offsets inside the objects it is given.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial void DestroyProgressCtrl(CProgressCtrl* ctrl);
    
    /// <summary>
    /// ThrowHResult calls this for every HRESULT other than the out-of-memory value. It also calls
    /// it for that value if AfxThrowMemoryException returns.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static partial void AfxThrowOleException(int hr);
    
    /// <summary>
    /// ThrowHResult calls this first when the HRESULT equals the value that ThrowOutOfMemory
    /// passes. Out-of-memory failures therefore reach this entry point before the OLE one.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public static partial void AfxThrowMemoryException();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int InterlockedDecrement(int* addend);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int OffsetRect(tagRECT* rect, int dx, int dy);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int GdiDeleteObject(CGdiObject* gdiObject);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static HBITMAP__* CreateCompatibleBitmap(HDC__* hdc, int width, int height);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int GdiAttach(CGdiObject* gdiObject, void* handle);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static HRGN__* CreateRectRgn(int left, int top, int right, int bottom);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static HDC__* CreateCompatibleDC(HDC__* hdc);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int DcAttach(CDC* dc, HDC__* hdc);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static CGdiObject* SelectGdiObject(HDC__* hdc, void* handle);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static uint GetBkColor(HDC__* hdc);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int GetMapMode(HDC__* hdc);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int GetViewportOrgEx(HDC__* hdc, tagPOINT* origin);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int GetViewportExtEx(HDC__* hdc, tagSIZE* extent);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int GetWindowExtEx(HDC__* hdc, tagSIZE* extent);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int BitBlt(HDC__* hdcDest, int xDest, int yDest, int width, int height, HDC__* hdcSrc, int xSrc, int ySrc, uint rop);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int GetClientRect(HWND__* hWnd, tagRECT* rect);
    
    /// <summary>
    /// SetShowText passes a null rectangle and an erase value of 1. This asks for the whole client
    /// area to be redrawn with its background erased.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int InvalidateRect(HWND__* hWnd, tagRECT* rect, int erase);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int RedrawWindow(HWND__* hWnd, tagRECT* updateRect, HRGN__* updateRegion, uint flags);
    
    /// <summary>
    /// OnSize calls this before changing its own field, so the default handling of the size message
    /// still runs for the progress control.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int WndDefault(CWnd* wnd);
    
    /// <summary>
    /// EnableWnd and DisableWnd pass the HWND read from offset 28 of a CWnd. They pass 1 to enable
    /// the window and 0 to disable it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int EnableWindow(HWND__* hWnd, int enable);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName()]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial CWnd* ConstructWnd(CWnd* wnd);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void delete(void* memory);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void ReleaseMemory(void* memory);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial ATL.IAtlStringMgr* AfxGetStringManager();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int _vscprintf(sbyte* format, sbyte* args);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int vsprintf(sbyte* buffer, sbyte* format, sbyte* args);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void DestroyDC(CDC* dc);
    
    /// <summary>
    /// PtVisible, RectVisible, TextOutA, ExtTextOutA, TabbedTextOutA, DrawTextA, DrawTextExA and
    /// Escape are reached through the Dc* helpers below. Each helper reads the HDC at offset 4 of a
    /// CDC and returns the GDI result unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int PtVisible(HDC__* hdc, int x, int y);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int RectVisible(HDC__* hdc, tagRECT* rect);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int TextOutA(HDC__* hdc, int x, int y, sbyte* text, int count);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int ExtTextOutA(HDC__* hdc, int x, int y, uint options, tagRECT* rect, sbyte* text, uint count, int* dxWidths);
    
    /// <summary>
    /// The return value packs the drawn text's extent into one 32-bit value. DcTabbedTextOut splits
    /// it into a width and a height.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int TabbedTextOutA(HDC__* hdc, int x, int y, sbyte* text, int count, int tabPositions, int* tabStopPositions, int tabOrigin);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int DrawTextA(HDC__* hdc, sbyte* text, int count, tagRECT* rect, uint format);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int DrawTextExA(HDC__* hdc, sbyte* text, int count, tagRECT* rect, uint format, tagDRAWTEXTPARAMS* parameters);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int Escape(HDC__* hdc, int escape, int count, sbyte* inData, void* outData);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern static uint GetSysColor(int index);
    
    /// <summary>
    /// SetShowText tests the HWND at offset 28 here, so it only invalidates a window that exists.
    /// The flag itself is stored either way.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int IsWindow(HWND__* hWnd);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void FillSolidRect(CDC* dc, tagRECT* rect, uint color);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static CPoint* SetViewportOrg(CDC* dc, CPoint* result, int x, int y);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int SetDcMapMode(CDC* dc, int mode);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName()]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static CDC* ConstructDC(CDC* dc);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial void DestroyPaintDC(CPaintDC* dc);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static uint SetTextColor(CDC* dc, uint color);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int SelectClipRgn(CDC* dc, CRgn* region);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int SetBkMode(CDC* dc, int mode);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void Draw3dRect(CDC* dc, tagRECT* rect, uint topLeftColor, uint bottomRightColor);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName()]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial CPaintDC* ConstructPaintDC(CPaintDC* dc, CWnd* wnd);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void* malloc(uint size);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void free(void* memory);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern static int _resetstkoflw();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int InterlockedExchange(int* target, int value);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern static uint GetACP();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int GetLocaleInfoA(uint locale, uint lcType, sbyte* data, int dataLength);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern static uint GetThreadLocale();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int GetVersionExA(_OSVERSIONINFOA* versionInfo);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int MultiByteToWideChar(uint codePage, uint flags, sbyte* multiByteText, int multiByteLength, char* wideText, int wideLength);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int WideCharToMultiByte(uint codePage, uint flags, char* wideText, int wideLength, sbyte* multiByteText, int multiByteLength, sbyte* defaultChar, int* usedDefaultChar);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern static uint GetLastError();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int InterlockedIncrement(int* addend);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static char* wcscpy(char* destination, char* source);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int lstrlenA(sbyte* text);
    
    /// <summary>
    /// memmove, strncpy and strlen are the only declarations here bound by DllImport to the library
    /// named "libc". The rest carry only the unmanaged MethodImpl flags.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void* memmove(void* destination, void* source, uint count);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void DestroyGopherLocator(CGopherLocator* locator);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName()]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial CCmdTarget* ConstructCmdTarget(CCmdTarget* target);
    
    /// <summary>
    /// SetIcon and SetTooltipText pass the record that starts at offset 28 of a CTrayIcon. The
    /// message is 0, 1 or 2, the Win32 add, modify and delete commands. SetIcon treats a zero
    /// result as failure.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int Shell_NotifyIconA(uint message, _NOTIFYICONDATAA* data);
    
    /// <summary>
    /// SetIcon and SetTooltipText copy tip text into the 64-byte field at offset 52 of a CTrayIcon,
    /// with 64 as the copy limit.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static sbyte* strncpy(sbyte* destination, sbyte* source, uint count);
    
    /// <summary>
    /// SetIcon(uint) reads the instance handle stored at offset 12 of the returned state and loads
    /// icons from that module.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial AFX_MODULE_STATE* AfxGetModuleState();
    
    /// <summary>
    /// The name passed here is a resource id cast to a pointer, as the Win32 integer-resource form
    /// allows. Callers first cut the id to 16 bits.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial HICON__* LoadIconA(HINSTANCE__* hInstance, sbyte* iconName);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void DestroyCmdTarget(CCmdTarget* target);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void RunWinAppHandler(CWinApp* app);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName()]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial CWinApp* ConstructWinApp(CWinApp* app, sbyte* appName);
    
    /// <summary>
    /// DestroyUpdateApp calls this with its own pointer cast to the base type and adds no other
    /// step.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial void DestroyWinApp(CWinApp* app);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int CloseHandle(void* handle);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int ReleaseMutex(void* mutex);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void* CreateMutexA(_SECURITY_ATTRIBUTES* attributes, int initialOwner, sbyte* name);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static uint RegisterWindowMessageA(sbyte* message);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int PreTranslateMessage(CWinThread* thread, tagMSG* message);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern static ushort GlobalDeleteAtom(ushort atom);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static uint GlobalGetAtomNameA(ushort atom, sbyte* buffer, int size);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial uint SizeofResource(HINSTANCE__* hModule, HRSRC__* hResource);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial void* LockResource(void* resourceData);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial void* LoadResource(HINSTANCE__* hModule, HRSRC__* hResource);
    
    /// <summary>
    /// GetStringResourceImage asks for resource type 6, the Win32 string-table type, and a block
    /// number derived from the string id.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial HRSRC__* FindResourceA(HINSTANCE__* hModule, sbyte* name, sbyte* type);
    
    /// <summary>
    /// SetString(sbyte*) measures a non-null source with this to get its length in bytes, not
    /// counting the terminator.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libc")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static uint strlen(sbyte* text);
    
    /// <summary>
    /// LoadString and CheckImplicitLoad use this to find which module holds a string id. A null
    /// result means no module was found.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial HINSTANCE__* AfxFindStringResourceHandle(uint id);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int CallNextHookEx(HHOOK__* hook, int code, uint wParam, int lParam);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int UnhookWindowsHookEx(HHOOK__* hook);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int SetDlgItemTextA(HWND__* hDlg, int itemId, sbyte* text);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static HWND__* GetDlgItem(HWND__* hDlg, int itemId);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int MoveWindow(HWND__* hWnd, int x, int y, int width, int height, int repaint);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int GetWindowRect(HWND__* hWnd, tagRECT* rect);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static HWND__* GetDesktopWindow();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int MessageBoxA(HWND__* hWnd, sbyte* text, sbyte* caption, uint type);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern static uint GetCurrentThreadId();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial void DestroyDialog(CDialog* dialog);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial void DestroyStatic(CStatic* label);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial void DestroyButton(CButton* button);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static uint GetModuleFileNameA(HINSTANCE__* hModule, sbyte* fileName, uint size);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int SendMessageA(HWND__* hWnd, uint message, uint wParam, int lParam);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static HWND__* GetSafeOwner(HWND__* parent, HWND__** topLevel);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void LoadStdProfileSettings(CWinApp* app, int maxMruCount);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int ExitInstance(CWinApp* app);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void* LocalFree(void* memory);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static uint FormatMessageA(uint flags, void* source, uint messageId, uint languageId, sbyte* buffer, uint size, sbyte** arguments);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static uint WaitForSingleObject(void* handle, uint milliseconds);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int DoModal(CDialog* dialog);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void SetRegistryKey(CWinApp* app, sbyte* registryKey);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void AfxEnableControlContainer(COccManager* occManager);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int InitInstance(CWinApp* app);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern static void InitCommonControls();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern static void InitializeRuntime();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static byte* _mbschr(byte* text, uint character);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static byte* _mbsrchr(byte* text, uint character);
    
    /// <summary>
    /// CloseKey passes the handle stored in the first four bytes of a CRegKey and zeroes that field
    /// afterwards.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int RegCloseKey(HKEY__* hKey);
    
    /// <summary>
    /// InitCriticalSection calls this inside a try block. Any exception is turned into an HRESULT
    /// instead of propagating to the caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial void InitializeCriticalSection(_RTL_CRITICAL_SECTION* criticalSection);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int RegCreateKeyExA(HKEY__* hKey, sbyte* subKey, uint reserved, sbyte* className, uint options, uint samDesired, _SECURITY_ATTRIBUTES* attributes, HKEY__** result, uint* disposition);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int RegOpenKeyExA(HKEY__* hKey, sbyte* subKey, uint options, uint samDesired, HKEY__** result);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int RegSetValueExA(HKEY__* hKey, sbyte* valueName, uint reserved, uint type, byte* data, uint dataSize);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static HINSTANCE__* ShellExecuteA(HWND__* hWnd, sbyte* operation, sbyte* file, sbyte* parameters, sbyte* directory, int showCommand);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static uint GetFileAttributesA(sbyte* fileName);
    
    /// <summary>
    /// RestoreFromTray calls this with 5, the Win32 show command, before it removes the tray icon.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int ShowWindow(CWnd* wnd, int showCommand);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void OnOK(CDialog* dialog);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int CreateProcessA(sbyte* applicationName, sbyte* commandLine, _SECURITY_ATTRIBUTES* processAttributes, _SECURITY_ATTRIBUTES* threadAttributes, int inheritHandles, uint creationFlags, void* environment, sbyte* currentDirectory, _STARTUPINFOA* startupInfo, _PROCESS_INFORMATION* processInformation);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int DeleteFileA(sbyte* fileName);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int AfxMessageBox(sbyte* text, uint type, uint helpId);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int DrawIcon(HDC__* hdc, int x, int y, HICON__* hIcon);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int DestroyMenu(CMenu* menu);
    
    /// <summary>
    /// MenuGetSubMenu chains this with MenuFromHandle. The raw sub-menu handle returned here is
    /// turned back into a CMenu pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial HMENU__* GetSubMenu(HMENU__* hMenu, int position);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial CMenu* MenuFromHandle(HMENU__* hMenu);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial HMENU__* LoadMenuA(HINSTANCE__* hInstance, sbyte* menuName);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial int MenuAttach(CMenu* menu, HMENU__* hMenu);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int PostMessageA(HWND__* hWnd, uint message, uint wParam, int lParam);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int IsIconic(HWND__* hWnd);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void WndMoveWindow(CWnd* wnd, int x, int y, int width, int height, int repaint);
    
    /// <summary>
    /// DoDataExchange binds four controls through this, one call per control id, each with the
    /// address of a member object inside the dialog.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial void DDX_Control(CDataExchange* dataExchange, int controlId, CWnd* control);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void OnCancel(CDialog* dialog);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern static int GetSystemMetrics(int index);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int TrackPopupMenu(HMENU__* hMenu, uint flags, int x, int y, int reserved, HWND__* hWnd, tagRECT* rect);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int SetForegroundWindow(HWND__* hWnd);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int GetCursorPos(tagPOINT* point);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int SetMenuDefaultItem(HMENU__* hMenu, uint item, uint byPosition);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void SetWindowText(CWnd* wnd, sbyte* text);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int WndEnableWindow(CWnd* wnd, int enable);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void ScreenToClient(CWnd* wnd, tagRECT* rect);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void CloseSession(CInternetSession* session);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void __CxxUnregisterExceptionObject(void* exceptionObject, int caught);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int fclose(_iobuf* stream);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static uint fwrite(void* buffer, uint size, uint count, _iobuf* stream);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static _iobuf* fopen(sbyte* fileName, sbyte* mode);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static long _atoi64(sbyte* text);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void DestroyInternetSession(CInternetSession* session);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int QueryInfo(CHttpFile* file, uint infoLevel, ATL.CStringT* result, uint* index);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int QueryInfo(CHttpFile* file, uint infoLevel, void* buffer, uint* bufferLength, uint* index);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static CStdioFile* OpenURL(CInternetSession* session, sbyte* url, uint context, uint flags, sbyte* headers, uint headersLength);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName()]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static CInternetSession* ConstructInternetSession(CInternetSession* session, sbyte* agent, uint context, uint accessType, sbyte* proxyName, sbyte* proxyBypass, uint flags);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern static int __CxxQueryExceptionSize();
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int __CxxDetectRethrow(void* exceptionPointers);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int __CxxExceptionFilter(void* exceptionPointers, void* type, int adjectives, void* buildObject);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int OnInitDialog(CDialog* dialog);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int CreateDirectoryA(sbyte* pathName, _SECURITY_ATTRIBUTES* attributes);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int GetVolumeInformationA(sbyte* rootPath, sbyte* volumeName, uint volumeNameSize, uint* serialNumber, uint* maxComponentLength, uint* fileSystemFlags, sbyte* fileSystemName, uint fileSystemNameSize);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int PathIsUNCA(sbyte* path);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static void AfxGetRoot(sbyte* path, ATL.CStringT* root);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static uint GetFullPathNameA(sbyte* fileName, uint bufferLength, sbyte* buffer, sbyte** filePart);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static sbyte* strcat(sbyte* destination, sbyte* source);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern unsafe static int SHGetSpecialFolderPathA(HWND__* hWnd, sbyte* path, int folder, int create);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Runtime.CompilerServices.SpecialName()]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public unsafe static partial CDialog* ConstructDialog(CDialog* dialog, uint templateId, CWnd* parent);
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    public extern static uint _WinMainCRTStartup();
    
    /// <summary>
    /// Returns nonzero from the erase-background handler, which Windows reads as the background
    /// already being erased. No default fill runs before painting, and the device context is not
    /// drawn on here.
    /// </summary>
    public unsafe static int OnEraseBkgnd(CEMProgressCtrl* self, CDC* pDC)
    {
        
        return 1;
    }
    
    /// <summary>
    /// Runs the default handling for the size message, then stores -1 in the int at offset 104 of
    /// the control. After every resize that field is -1, whatever the new size. nType, cx and cy
    /// are not used by this method.
    /// </summary>
    public unsafe static void OnSize(CEMProgressCtrl* self, uint nType, int cx, int cy)
    {
        
        WndDefault(((CWnd*)(self)));
        *((int*)(((byte*)(self)) + 104)) = -1;
    }
    
    /// <summary>
    /// Keeps the show-text flag in the int at offset 100. The control is repainted only when it has
    /// a live window and the flag actually changes.
    /// </summary>
    public unsafe static void SetShowText(CEMProgressCtrl* self, int bShow)
    {
        
        // The IsWindow test lets callers set the flag before the window is created or after it is
        // destroyed. In that case the value is stored but no repaint is requested.
        if ((IsWindow(*((HWND__**)(((byte*)(self)) + 28))) != 0))
        {
            // Comparing with the stored flag avoids a full repaint when nothing changes. For
            // example, calling with 1 twice in a row invalidates at most once.
            if ((*((int*)(((byte*)(self)) + 100)) != bShow))
            {
                // A null rectangle with erase set to 1 redraws the entire client area, so text
                // drawn earlier is cleared when the flag turns off.
                InvalidateRect(*((HWND__**)(((byte*)(self)) + 28)), null, 1);
            }
        }
        *((int*)(((byte*)(self)) + 100)) = bShow;
    }
    
    /// <summary>
    /// Stores nUpper at offset 80 and nLower at offset 84 and does nothing else. The range is not
    /// checked and no repaint is requested. A call with (0, 100) leaves 100 at offset 80 and 0 at
    /// offset 84. A call with (100, 0) is stored as given.
    /// </summary>
    public unsafe static void SetRange(CEMProgressCtrl* self, int nLower, int nUpper)
    {
        
        *((int*)(((byte*)(self)) + 80)) = nUpper;
        *((int*)(((byte*)(self)) + 84)) = nLower;
    }
    
    /// <summary>
    /// Forwards the escape to GDI using the HDC stored at offset 4 of the CDC. Whatever handle is
    /// stored there, including zero, goes straight to the call.
    /// </summary>
    public unsafe static int DcEscape(CDC* dc, int nEscape, int nCount, sbyte* lpszInData, void* lpOutData)
    {
        
        return Escape(*((HDC__**)(((byte*)(dc)) + 4)), nEscape, nCount, lpszInData, lpOutData);
    }
    
    /// <summary>
    /// Same pattern as DcEscape: takes the HDC at offset 4 and hands every argument, including the
    /// optional parameter block, to DrawTextExA unchanged.
    /// </summary>
    public unsafe static int DcDrawTextEx(CDC* dc, sbyte* lpszString, int nCount, tagRECT* lpRect, uint nFormat, tagDRAWTEXTPARAMS* lpDTParams)
    {
        
        return DrawTextExA(*((HDC__**)(((byte*)(dc)) + 4)), lpszString, nCount, lpRect, nFormat, lpDTParams);
    }
    
    /// <summary>
    /// Draws through DrawTextA with the HDC at offset 4. The rectangle and format are passed as
    /// given, so any change DrawTextA makes to the rectangle reaches the caller.
    /// </summary>
    public unsafe static int DcDrawText(CDC* dc, sbyte* lpszString, int nCount, tagRECT* lpRect, uint nFormat)
    {
        
        return DrawTextA(*((HDC__**)(((byte*)(dc)) + 4)), lpszString, nCount, lpRect, nFormat);
    }
    
    /// <summary>
    /// Draws tabbed text, then unpacks the packed extent into the caller's CSize. It writes the
    /// width at offset 0 and the height at offset 4, and returns the same pointer.
    /// </summary>
    public unsafe static CSize* DcTabbedTextOut(CDC* dc, CSize* result, int x, int y, sbyte* lpszString, int nCount, int nTabPositions, int* lpnTabStopPositions, int nTabOrigin)
    {
        
        // The cast to uint keeps all 32 bits so that both halves can be extracted in the next two
        // steps.
        uint extent = ((uint)(TabbedTextOutA(*((HDC__**)(((byte*)(dc)) + 4)), x, y, lpszString, nCount, nTabPositions, lpnTabStopPositions, nTabOrigin)));
        *((int*)(result)) = ((int)(((short)(extent))));
        *((int*)(((byte*)(result)) + 4)) = ((int)(((short)(extent >> 16))));
        // Returning the caller's own buffer lets the result be used directly in an expression.
        // This method allocates nothing.
        return result;
    }
    
    /// <summary>
    /// Forwards to ExtTextOutA with the HDC at offset 4. The options, clip rectangle and optional
    /// width array pass through untouched.
    /// </summary>
    public unsafe static int DcExtTextOut(CDC* dc, int x, int y, uint nOptions, tagRECT* lpRect, sbyte* lpszString, uint nCount, int* lpDxWidths)
    {
        
        return ExtTextOutA(*((HDC__**)(((byte*)(dc)) + 4)), x, y, nOptions, lpRect, lpszString, nCount, lpDxWidths);
    }
    
    /// <summary>
    /// Forwards to TextOutA with the HDC at offset 4. nCount is the number of bytes to draw, not a
    /// terminated length.
    /// </summary>
    public unsafe static int DcTextOut(CDC* dc, int x, int y, sbyte* lpszString, int nCount)
    {
        
        return TextOutA(*((HDC__**)(((byte*)(dc)) + 4)), x, y, lpszString, nCount);
    }
    
    /// <summary>
    /// Forwards to RectVisible with the HDC at offset 4 and returns its result without
    /// interpretation.
    /// </summary>
    public unsafe static int DcRectVisible(CDC* dc, tagRECT* lpRect)
    {
        
        return RectVisible(*((HDC__**)(((byte*)(dc)) + 4)), lpRect);
    }
    
    /// <summary>
    /// Forwards to PtVisible with the HDC at offset 4 and returns its result without
    /// interpretation.
    /// </summary>
    public unsafe static int DcPtVisible(CDC* dc, int x, int y)
    {
        
        return PtVisible(*((HDC__**)(((byte*)(dc)) + 4)), x, y);
    }
    
    /// <summary>
    /// Enables the window whose HWND sits at offset 28 of the CWnd. The result of EnableWindow is
    /// discarded.
    /// </summary>
    public unsafe static void EnableWnd(CWnd* wnd)
    {
        
        EnableWindow(*((HWND__**)(((byte*)(wnd)) + 28)), 1);
    }
    
    /// <summary>
    /// Disables the window whose HWND sits at offset 28 of the CWnd. Like EnableWnd, it discards
    /// the result of EnableWindow.
    /// </summary>
    public unsafe static void DisableWnd(CWnd* wnd)
    {
        
        EnableWindow(*((HWND__**)(((byte*)(wnd)) + 28)), 0);
    }
    
    /// <summary>
    /// Binds no controls and moves no data. Calling it with any CDataExchange leaves both objects
    /// as they were.
    /// </summary>
    public unsafe static void WndDoDataExchange(CWnd* wnd, CDataExchange* pDX)
    {
        
    }
    
    /// <summary>
    /// Neither reads nor writes the archive, so an object serialized through this stores nothing
    /// and loads nothing.
    /// </summary>
    public unsafe static void Serialize(CObject* self, CArchive* archive)
    {
        
    }
    
    /// <summary>
    /// Returns a writable pointer to the string's characters that can hold at least
    /// nMinBufferLength characters. It reallocates or unshares the buffer first when needed.
    /// </summary>
    public unsafe static sbyte* GetBuffer(ATL.CSimpleStringT* self, int nMinBufferLength)
    {
        
        // The string object's first field points at its characters. The CStringData header sits
        // directly in front of them, so stepping back one header reaches it. In that header,
        // offset 4 is the length, 8 the allocated size and 12 the reference count.
        ATL.CStringData* data = (*((ATL.CStringData**)(self))) - 1;
        // The OR is negative when either part is negative. 1 minus the count is negative when the
        // buffer is shared (count above 1). The allocated size minus the request is negative when
        // the buffer is too small. With count 1, size 10 and request 20 this gives 0 | -10, so the
        // buffer grows. With count 2, size 100 and request 5 it gives -1 | 95, which is negative,
        // so the buffer is unshared.
        if (((1 - *((int*)(((byte*)(data)) + 12))) | ((*((int*)(((byte*)(data)) + 8))) - nMinBufferLength)) < 0)
        {
            // PrepareWrite2 may replace the character buffer, so the pointer is read again
            // afterwards rather than cached before this call.
            PrepareWrite2(self, nMinBufferLength);
        }
        // Returns the current character pointer, which is a different address from before when
        // PrepareWrite2 forked or reallocated.
        return (*((sbyte**)(self)));
    }
    
    /// <summary>
    /// Same test and result as GetBuffer, with nLength as the required size. It returns a pointer
    /// the caller may write nLength characters into.
    /// </summary>
    public unsafe static sbyte* PrepareWrite(ATL.CSimpleStringT* self, int nLength)
    {
        
        // As in GetBuffer, the header lives immediately before the characters, one CStringData
        // back from the stored pointer.
        ATL.CStringData* data = (*((ATL.CStringData**)(self))) - 1;
        // The combined sign test triggers PrepareWrite2 when the buffer is shared or smaller than
        // nLength. An unshared buffer that is already large enough is returned as is.
        if (((1 - *((int*)(((byte*)(data)) + 12))) | ((*((int*)(((byte*)(data)) + 8))) - nLength)) < 0)
        {
            // After this call the buffer is unshared and holds at least nLength characters, so the
            // pointer re-read below is writable.
            PrepareWrite2(self, nLength);
        }
        return (*((sbyte**)(self)));
    }
    
    /// <summary>
    /// Makes the buffer exclusive and large enough. A shared buffer is forked into a private copy.
    /// An exclusive buffer that is too small is grown geometrically so that repeated appends do not
    /// reallocate each time.
    /// </summary>
    public unsafe static void PrepareWrite2(ATL.CSimpleStringT* self, int nLength)
    {
        
        int newLength;
        ATL.CStringData* data = (*((ATL.CStringData**)(self))) - 1;
        int allocLength;
        // The request is raised to the current length so the existing characters always fit. With
        // length 30 and nLength 10, nLength becomes 30.
        int dataLength = *((int*)(((byte*)(data)) + 4));
        if ((dataLength > nLength))
        {
            nLength = dataLength;
        }
        // A count above 1 means other strings share this buffer. Fork gives this string its own
        // copy of at least nLength, and the growth rule below is skipped.
        if ((*((int*)(((byte*)(data)) + 12)) > 1))
        {
            Fork(self, nLength);
            return;
        }
        else
        {
            // From here the buffer has a single owner, and only its allocated size decides whether
            // anything happens. If it already holds nLength, nothing is done.
            allocLength = *((int*)(((byte*)(data)) + 8));
            if ((allocLength < nLength))
            {
                // Growth starts from the current allocation rather than from the request.
                newLength = allocLength;
                // Above 1024 the size grows by a fixed 1024. For example, 2000 becomes 3024.
                if ((newLength > 1024))
                {
                    newLength = (newLength + 1024);
                }
                else
                {
                    // At or below 1024 the size doubles. For example, 100 becomes 200.
                    newLength = (newLength << 1);
                }
                // If growth alone is still too small, the request wins. For example, a size of 10
                // asked for 50 doubles to 20, then is raised to 50.
                if ((newLength < nLength))
                {
                    newLength = nLength;
                }
                // Reallocate receives the final size, which is never below nLength.
                Reallocate(self, newLength);
            }
        }
    }
    
    /// <summary>
    /// Raises the out-of-memory failure through the same route as any HRESULT, using the value
    /// ThrowHResult recognizes as the memory case.
    /// </summary>
    public static void ThrowOutOfMemory()
    {
        
        ThrowHResult(-2147024882);
    }
    
    /// <summary>
    /// Turns an HRESULT into a framework exception, choosing the memory exception for the
    /// out-of-memory value and the OLE exception for everything else.
    /// </summary>
    public static void ThrowHResult(int hr)
    {
        
        // Only this one value takes the memory-exception path. Every other code, including any
        // success value a caller passes by mistake, goes to AfxThrowOleException.
        if ((hr == -2147024882))
        {
            // There is no return after this call, so control reaches AfxThrowOleException if
            // AfxThrowMemoryException ever comes back.
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }
    
    /// <summary>
    /// Always returns 3. The method takes no input and reads no state.
    /// </summary>
    public static uint GetDefaultType()
    {
        
        return 3;
    }
    
    /// <summary>
    /// Initializes self as a copy of strSrc by sharing the same character buffer instead of copying
    /// characters. The shared header's reference count is raised so the buffer stays alive while
    /// both strings use it.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    public unsafe static ATL.CSimpleStringT* CopyString(ATL.CSimpleStringT* self, ATL.CSimpleStringT* strSrc)
    {
        
        // The source's header sits one CStringData before its character pointer, so the copy needs
        // no knowledge of the length.
        ATL.CStringData* sourceData = (*((ATL.CStringData**)(strSrc))) - 1;
        *((int*)(self)) = ((int)(AddRefData(sourceData))) + 16;
        // self now refers to the same characters as strSrc. The first write through either string
        // must unshare the buffer, which PrepareWrite2 does when the count is above 1.
        return self;
    }
    
    /// <summary>
    /// Records which window receives tray callbacks and which message it receives, in the notify
    /// record at offsets 32 and 44. No shell call is made here. The values are only sent on the
    /// next SetIcon call.
    /// </summary>
    public unsafe static void SetNotificationWnd(CTrayIcon* self, CWnd* pNotifyWnd, uint uCbMsg)
    {
        
        int hWnd;
        // A null window stores 0 as the HWND. SetIcon then omits the message flag even when a
        // callback message is set.
        if ((pNotifyWnd == null))
        {
            hWnd = 0;
        }
        else
        {
            // Reads the HWND at offset 28 of the window, the same offset EnableWnd and SetShowText
            // use.
            hWnd = (*((int*)(((byte*)(pNotifyWnd)) + 28)));
        }
        *((int*)(((byte*)(self)) + 32)) = hWnd;
        *((int*)(((byte*)(self)) + 44)) = ((int)(uCbMsg));
    }
    
    /// <summary>
    /// Shows or removes the tray icon by resource id. A nonzero id loads that icon and shows or
    /// updates it. An id of 0 removes any icon currently shown. In both cases the existing tip is
    /// kept.
    /// </summary>
    public unsafe static int SetIcon(CTrayIcon* self, uint uID)
    {
        
        // Starting from null makes the uID of 0 case reach the removal branch of SetIcon below.
        HICON__* hIcon = null;
        if ((uID != 0))
        {
            // The id is cut to 16 bits and passed as an integer resource name, so 0x10065 loads
            // the same icon as 0x65.
            hIcon = LoadIconA(*((HINSTANCE__**)(((byte*)(AfxGetModuleState())) + 12)), ((sbyte*)(((ushort)(uID)))));
        }
        // No tip is passed, so any tip already stored at offset 52 is reused.
        return SetIcon(self, hIcon, null);
    }
    
    /// <summary>
    /// Adds, updates or removes the tray icon described by the notify record starting at offset 28.
    /// The record holds the HWND at 32, the id at 36, the flags at 40, the callback message at 44,
    /// the icon at 48 and the tip at 52. The slot at offset 48 is nonzero exactly while this object
    /// believes an icon is shown. It returns the shell result, or 1 when there was nothing to
    /// remove.
    /// </summary>
    public unsafe static int SetIcon(CTrayIcon* self, HICON__* hicon, sbyte* lpTip)
    {
        
        *((int*)(((byte*)(self)) + 40)) = 0;
        // The icon slot doubles as the "currently shown" marker and as the handle sent to the
        // shell.
        int* iconSlot = ((int*)(((byte*)(self)) + 48));
        uint message;
        // A non-null icon always means showing. Whether that is an add or a modify depends only on
        // the slot.
        if ((hicon != null))
        {
            // An empty slot sends add (0), and an occupied one sends modify (1). For example, a
            // second SetIcon with a new icon updates the existing tray entry instead of adding
            // another.
            message = ((*iconSlot == 0) ? 0u : 1u);
            *iconSlot = ((int)(hicon));
            *((int*)(((byte*)(self)) + 40)) = 2;
        }
        else
        {
            // With no icon given and none shown, there is nothing to remove, so the method reports
            // success without calling the shell.
            if ((*iconSlot == 0))
            {
                return 1;
            }
            // A null icon with an occupied slot sends delete (2). The flags stay 0 unless the tip
            // or callback checks below add bits.
            message = 2;
        }
        // A null tip keeps whatever text is already in the 64-byte field, including text set
        // earlier by SetTooltipText.
        if ((lpTip != null))
        {
            strncpy((((sbyte*)(self)) + 52), lpTip, 64);
        }
        // The tip flag depends on the stored field, not on lpTip. A tip set once keeps being sent
        // on later calls until the field is emptied.
        if ((*((sbyte*)(((byte*)(self)) + 52)) != 0))
        {
            *((int*)(((byte*)(self)) + 40)) = *((int*)(((byte*)(self)) + 40)) | 4;
        }
        // The message flag needs both a callback message and an HWND, as set by
        // SetNotificationWnd. If either is 0 the shell is not told where to send mouse events.
        if (((*((int*)(((byte*)(self)) + 44)) != 0) 
                    && (*((int*)(((byte*)(self)) + 32)) != 0)))
        {
            *((int*)(((byte*)(self)) + 40)) = *((int*)(((byte*)(self)) + 40)) | 1;
        }
        // The whole record from offset 28 is passed, so every field in it must already be filled
        // in, including the fields this method does not set.
        int result = Shell_NotifyIconA(message, ((_NOTIFYICONDATAA*)(((byte*)(self)) + 28)));
        // After a delete the slot is cleared so the next icon is sent as an add. After a failed
        // add or modify it is cleared too, so the next call retries with add rather than modifying
        // an entry that may not exist.
        if (((message == 2) 
                    || (result == 0)))
        {
            *iconSlot = 0;
        }
        // Returns the shell's result directly, except that the early return above gives 1 without
        // a call.
        return result;
    }
    
    /// <summary>
    /// Changes only the tray tip. The new text is copied into the field at offset 52, and the flags
    /// are replaced with the tip flag alone. A modify (1) is then sent, so the icon and callback
    /// settings are not resent. The icon slot is not touched.
    /// </summary>
    public unsafe static int SetTooltipText(CTrayIcon* self, sbyte* lpszTip)
    {
        
        strncpy((((sbyte*)(self)) + 52), lpszTip, 64);
        *((int*)(((byte*)(self)) + 40)) = 4;
        return Shell_NotifyIconA(1, ((_NOTIFYICONDATAA*)(((byte*)(self)) + 28)));
    }
    
    /// <summary>
    /// Returns 1 when a tray notification carries the id stored at offset 36 of this icon's record,
    /// and 0 otherwise. The event value does not change the answer.
    /// </summary>
    public unsafe static int OnTrayNotification(CTrayIcon* self, uint uID, int lEvent)
    {
        
        int matches;
        // The id is compared as a signed int, so any uint value matches only a bit-for-bit
        // identical stored id.
        if (((int)(uID) == *((int*)(((byte*)(self)) + 36))))
        {
            matches = 1;
        }
        else
        {
            matches = 0;
        }
        return matches;
    }
    
    /// <summary>
    /// Tears down the update application by running the CWinApp teardown on the same object.
    /// </summary>
    public unsafe static void DestroyUpdateApp(CUpdateApp* self)
    {
        
        DestroyWinApp(((CWinApp*)(self)));
    }
    
    /// <summary>
    /// Treats pv as a string resource id when it is non-null and has its upper 16 bits clear. In
    /// that case it loads that string into self and returns true. Any other pointer returns false
    /// and leaves self unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe static bool CheckImplicitLoad(ATL.CStringT* self, void* pv)
    {
        
        HINSTANCE__* hInstance;
        uint id;
        bool loaded = false;
        // The mask -65536 keeps only the high 16 bits, so values from 1 to 65535 pass. For
        // example, 0x00000065 passes and becomes id 101, while 0x00410000 fails and is treated as
        // an ordinary pointer.
        if (((pv != null) 
                    && (((int)(pv) & -65536) == 0)))
        {
            id = ((uint)(((int)(pv))));
            hInstance = AfxFindStringResourceHandle(id);
            // If no module holds the id, no load is attempted and self keeps its previous
            // contents.
            if ((hInstance != null))
            {
                LoadString(self, hInstance, id);
            }
            // true is returned for any value in the id range, including when no module held the
            // string. It tells the caller that pv was an id, not that a string was loaded.
            loaded = true;
        }
        return loaded;
    }
    
    /// <summary>
    /// Loads string resource nID into self from whichever module holds it. It returns 0 when no
    /// module is found, and otherwise whatever the three-argument LoadString returns.
    /// </summary>
    public unsafe static int LoadString(ATL.CStringT* self, uint nID)
    {
        
        HINSTANCE__* hInstance = AfxFindStringResourceHandle(nID);
        // Without a module handle there is nothing to search, so self is left unchanged and 0
        // signals the failure.
        if ((hInstance == null))
        {
            return 0;
        }
        return LoadString(self, hInstance, nID);
    }
    
    /// <summary>
    /// Locates the string-table block that contains id in hInstance. It returns null when the block
    /// is missing, and otherwise the image found by the overload that takes the located resource.
    /// </summary>
    public unsafe static ATL.ATLSTRINGRESOURCEIMAGE* GetStringResourceImage(HINSTANCE__* hInstance, uint id)
    {
        
        // String tables are stored in blocks of 16, numbered from 1. The block is (id >> 4) + 1,
        // so id 101 is in block 7 and ids 0 to 15 are in block 1.
        HRSRC__* hResource = FindResourceA(hInstance, ((sbyte*)(((ushort)(((id >> 4) + 1))))), ((sbyte*)(6)));
        if ((hResource == null))
        {
            // A missing block means the id cannot exist in this module, so the search stops before
            // any load or lock.
            return null;
        }
        return GetStringResourceImage(hInstance, hResource, id);
    }
    
    /// <summary>
    /// Sets the string from a terminated byte string. A null source is accepted and gives length 0
    /// instead of being measured.
    /// </summary>
    public unsafe static void SetString(ATL.CSimpleStringT* self, sbyte* pszSrc)
    {
        
        int length;
        if ((pszSrc == null))
        {
            length = 0;
        }
        else
        {
            length = ((int)(strlen(pszSrc)));
        }
        // The overload receives the pointer and an explicit length, so it never has to scan for
        // the terminator again.
        SetString(self, pszSrc, length);
    }
    
    /// <summary>
    /// Closes the registry key held in the first four bytes and resets that field to 0. A second
    /// call, or a call on a key never opened, does nothing.
    /// </summary>
    public unsafe static void CloseKey(ATL.CRegKey* self)
    {
        
        uint hKey = ((uint)((*((int*)(self)))));
        // A zero handle means no key is open, so RegCloseKey is not called with it.
        if ((hKey != 0))
        {
            // The handle is zeroed after the close, whatever RegCloseKey returned, so the object
            // never holds a handle it has already passed to close.
            RegCloseKey(((HKEY__*)(hKey)));
            *((int*)(self)) = 0;
        }
    }
    
    /// <summary>
    /// Attaches four dialog items to member control objects embedded at fixed offsets in the
    /// dialog. The items are ids 2001 and 2002 plus the items with ids 1 and 2. Each call ties one
    /// child window to one member.
    /// </summary>
    public unsafe static void DoDataExchange(CUpdateDlg* self, CDataExchange* pDX)
    {
        
        // The item with id 2001 is bound to the member at offset 260. The next member starts 80
        // bytes later.
        DDX_Control(pDX, 2001, ((CWnd*)(((byte*)(self)) + 260)));
        DDX_Control(pDX, 2002, ((CWnd*)(((byte*)(self)) + 340)));
        // The items with ids 1 and 2 are bound to the members at offsets 464 and 544, which are
        // also 80 bytes apart.
        DDX_Control(pDX, 1, ((CWnd*)(((byte*)(self)) + 464)));
        DDX_Control(pDX, 2, ((CWnd*)(((byte*)(self)) + 544)));
    }
    
    /// <summary>
    /// Returns the icon handle stored at offset 624 of the dialog as is. Nothing is loaded, and a
    /// zero handle is returned unchanged.
    /// </summary>
    public unsafe static HICON__* GetIcon(CUpdateDlg* self)
    {
        
        return *((HICON__**)(((byte*)(self)) + 624));
    }
    
    /// <summary>
    /// Brings the dialog back from the tray. It shows the window first, then removes the tray icon
    /// held by the CTrayIcon embedded at offset 132.
    /// </summary>
    public unsafe static void RestoreFromTray(CUpdateDlg* self)
    {
        
        // Showing first means the window is visible before the tray entry disappears.
        ShowWindow(((CWnd*)(self)), 5);
        // Passing id 0 gives a null icon, which makes SetIcon send delete when an icon is shown
        // and return 1 when none is.
        SetIcon(((CTrayIcon*)(((byte*)(self)) + 132)), 0);
    }
    
    /// <summary>
    /// Returns the CMenu for the sub-menu at nPos of the menu whose handle is at offset 4. The raw
    /// handle from GetSubMenu is passed straight to MenuFromHandle.
    /// </summary>
    public unsafe static CMenu* MenuGetSubMenu(CMenu* self, int nPos)
    {
        
        return MenuFromHandle(GetSubMenu((*((HMENU__**)(((byte*)(self)) + 4))), nPos));
    }
    
    /// <summary>
    /// Initializes the critical section and reports the outcome as an HRESULT. It returns 0 on
    /// success, and no exception reaches the caller.
    /// </summary>
    public unsafe static int InitCriticalSection(ATL.CComCriticalSection* self)
    {
        
        // 0 stays the result unless the catch block replaces it.
        int hr = 0;
        try
        {
            InitializeCriticalSection(((_RTL_CRITICAL_SECTION*)(self)));
        }
        catch
        {
            int failure;
            // The exception code is read from the runtime's record of the current exception and
            // compared against one fixed code.
            if ((-1073741801 != System.Runtime.InteropServices.Marshal.GetExceptionCode()))
            {
                // Any code other than that one becomes the general failure value -2147467259.
                failure = -2147467259;
            }
            else
            {
                // That one code becomes -2147024882, the same value ThrowOutOfMemory and
                // ThrowHResult use for the memory case.
                failure = -2147024882;
            }
            hr = failure;
        }
        // Callers get 0, -2147024882 or -2147467259, and nothing else.
        return hr;
    }
}
