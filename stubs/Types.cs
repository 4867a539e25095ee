// Stand-in: the Windows, MFC, ATL and C runtime types that Module_.cs names, with their 32-bit
// sizes (see shared NOTES.md); the code reaches their fields by byte offset. A type that the code
// only passes on is empty.

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
internal struct tagRECT
{
}

/// <summary>
/// tagPOINT has no fields here, so sizeof gives 1, unlike Windows, where it holds two LONGs in 8
/// bytes; the same holds for tagSIZE.
/// </summary>
internal struct tagPOINT
{
}

internal struct tagSIZE
{
}

internal struct tagDRAWTEXTPARAMS
{
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct CSize
{
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 88)]
internal struct _NOTIFYICONDATAA
{
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
internal struct _RTL_CRITICAL_SECTION
{
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
internal struct CCmdTarget
{
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 80)]
internal struct CWnd
{
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 80)]
internal struct CStatic
{
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 80)]
internal struct CButton
{
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 80)]
internal struct CProgressCtrl
{
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 132)]
internal struct CDialog
{
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
internal struct CDC
{
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 84)]
internal struct CPaintDC
{
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12)]
internal struct CMenu
{
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
internal struct CDataExchange
{
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 20)]
internal struct AFX_MODULE_STATE
{
}

/// <summary>
/// HWND__ and the other handle structs are empty here, whereas the Windows headers give each one an
/// int field.
/// </summary>
internal struct HWND__
{
}

internal struct HDC__
{
}

internal struct HINSTANCE__
{
}

internal struct HMENU__
{
}

internal struct HKEY__
{
}

internal struct HICON__
{
}

internal struct HRSRC__
{
}

internal struct HRGN__
{
}

internal struct HHOOK__
{
}

internal struct HBITMAP__
{
}

internal struct CWinApp
{
}

internal struct CObject
{
}

internal struct CArchive
{
}

internal struct CWinThread
{
}

internal struct CGdiObject
{
}

internal struct CRgn
{
}

internal struct CPoint
{
}

internal struct COccManager
{
}

internal struct CInternetSession
{
}

internal struct CHttpFile
{
}

internal struct CStdioFile
{
}

internal struct CGopherLocator
{
}

internal struct tagMSG
{
}

internal struct _SECURITY_ATTRIBUTES
{
}

internal struct _iobuf
{
}

internal struct _STARTUPINFOA
{
}

internal struct _PROCESS_INFORMATION
{
}

internal struct _OSVERSIONINFOA
{
}

namespace ATL
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct CSimpleStringT
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct CStringT
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
    internal struct CStringData
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
    internal struct CRegKey
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
    internal struct CComCriticalSection
    {
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 2)]
    internal struct ATLSTRINGRESOURCEIMAGE
    {
    }

    internal struct IAtlStringMgr
    {
    }
}
