// Stand-in for Windows (user32, gdi32, shell32, advapi32, kernel32), which can't be had here: the
// functions that Module_.cs's code calls, keeping the state Windows would keep (windows, the tray,
// device contexts, menus, registry keys, the module's resources) so that the program's own code
// computes its results for real. One table holds every handle, as small positive numbers.

internal class Window
{
    public int Handle;
    public int Id;
    public string Class;
    public string Text;
    public int Width;
    public int Height;
    public bool Visible;
    public bool Enabled = true;
    public int Repaints;
    public Window Parent;
}

// A device context: its bounds, and the text drawn on it in a fixed-cell font (8 by 16).
internal class DeviceContext
{
    public int Width;
    public int Height;
    public System.Collections.Generic.List<string> Text = new System.Collections.Generic.List<string>();
}

// A menu's items, and for each the handle of its popup (0 for a command).
internal class Menu
{
    public System.Collections.Generic.List<string> Items = new System.Collections.Generic.List<string>();
    public System.Collections.Generic.List<int> Popups = new System.Collections.Generic.List<int>();
}

internal class RegistryKey
{
    public string Path;
}

internal class TrayIcon
{
    public int Icon;
    public int CallbackMessage;
    public string Tip = "";
}

internal partial class Module
{
    public static readonly System.Collections.Generic.Dictionary<int, object> Handles = new System.Collections.Generic.Dictionary<int, object>();
    
    // The module's instance and resource handle.
    public static readonly int moduleHandle = NewHandle("module");
    
    // The tray's icons by window (high half) and id.
    public static readonly System.Collections.Generic.Dictionary<long, TrayIcon> Tray = new System.Collections.Generic.Dictionary<long, TrayIcon>();
    
    public static readonly System.Collections.Generic.HashSet<string> RegistryKeys = new System.Collections.Generic.HashSet<string>(System.StringComparer.OrdinalIgnoreCase);
    
    static int lastHandle;
    
    public static int NewHandle(object value)
    {
        
        Handles[++lastHandle] = value;
        return lastHandle;
    }
    
    public unsafe static T HandleOf<T>(void* handle) where T : class
    {
        
        object value;
        Handles.TryGetValue(((int)(handle)), out value);
        return (value as T);
    }
    
    public static void Print(Window window, string change, string indent)
    {
        
        System.Console.WriteLine("{0}{1} {2} {3}: \"{4}\"", indent, window.Class, window.Id, change, window.Text);
        if ((change == "shown"))
        {
            foreach (object child in Handles.Values)
            {
                Window childWindow = (child as Window);
                if (((childWindow != null) && (childWindow.Parent == window) && childWindow.Visible))
                {
                    Print(childWindow, change, (indent + "    "));
                }
            }
        }
    }
    
    public unsafe static partial int IsWindow(HWND__* hWnd)
    {
        
        return ((HandleOf<Window>(hWnd) != null) ? 1 : 0);
    }
    
    public unsafe static partial int InvalidateRect(HWND__* hWnd, tagRECT* rect, int erase)
    {
        
        Window window = HandleOf<Window>(hWnd);
        if ((window == null))
        {
            return 0;
        }
        // rect and erase are ignored: each call only counts a repaint, where Windows marks the
        // area for a WM_PAINT.
        window.Repaints++;
        return 1;
    }
    
    public unsafe static partial int EnableWindow(HWND__* hWnd, int enable)
    {
        
        Window window = HandleOf<Window>(hWnd);
        bool wasDisabled = !window.Enabled;
        window.Enabled = (enable != 0);
        return (wasDisabled ? 1 : 0);
    }
    
    public unsafe static partial int Shell_NotifyIconA(uint message, _NOTIFYICONDATAA* data)
    {
        
        int* fields = ((int*)(data));
        long key = ((((long)(fields[1])) << 32) | ((uint)(fields[2])));
        TrayIcon icon;
        bool known = Tray.TryGetValue(key, out icon);
        // Only NIM_ADD (0), NIM_MODIFY (1) and NIM_DELETE (2) work; NIM_SETFOCUS and
        // NIM_SETVERSION, which Windows accepts, fail here with 0.
        if ((((message == 0) && known) || ((message != 0) && !known) || (message > 2)))
        {
            return 0;
        }
        if ((message == 2))
        {
            Tray.Remove(key);
            System.Console.WriteLine("tray icon {0} removed", fields[2]);
            return 1;
        }
        icon = (icon ?? new TrayIcon());
        Tray[key] = icon;
        if (((fields[3] & 2) != 0))
        {
            icon.Icon = fields[5];
        }
        if (((fields[3] & 1) != 0))
        {
            icon.CallbackMessage = fields[4];
        }
        if (((fields[3] & 4) != 0))
        {
            icon.Tip = new string((((sbyte*)(data)) + 24));
        }
        System.Console.WriteLine("tray icon {0} {1}: \"{2}\"", fields[2], ((message == 0) ? "added" : "modified"), icon.Tip);
        return 1;
    }
    
    public unsafe static string TextOf(sbyte* text, int count)
    {
        
        return ((text == null) ? "" : new string(text, 0, ((count < 0) ? ((int)(strlen(text))) : count)));
    }
    
    public unsafe static DeviceContext DrawOn(HDC__* hdc, int x, int y, string text)
    {
        
        DeviceContext dc = HandleOf<DeviceContext>(hdc);
        if (((dc != null) && (text.Length != 0)))
        {
            dc.Text.Add(string.Format("{0},{1}: {2}", x, y, text));
        }
        return dc;
    }
    
    public unsafe static partial int TextOutA(HDC__* hdc, int x, int y, sbyte* text, int count)
    {
        
        return ((DrawOn(hdc, x, y, TextOf(text, count)) != null) ? 1 : 0);
    }
    
    public unsafe static partial int ExtTextOutA(HDC__* hdc, int x, int y, uint options, tagRECT* rect, sbyte* text, uint count, int* dxWidths)
    {
        
        return ((DrawOn(hdc, x, y, TextOf(text, ((int)(count)))) != null) ? 1 : 0);
    }
    
    public unsafe static partial int DrawTextA(HDC__* hdc, sbyte* text, int count, tagRECT* rect, uint format)
    {
        
        string lines = TextOf(text, count);
        if ((DrawOn(hdc, *((int*)(rect)), *(((int*)(rect)) + 1), lines) == null))
        {
            return 0;
        }
        // Lines are split only at '\n', and DT_CALCRECT is ignored, so nothing wraps, text is
        // drawn anyway and rect is never updated, unlike Windows.
        return ((((format & 32) != 0) ? 1 : lines.Split('\n').Length) * 16);
    }
    
    public unsafe static partial int DrawTextExA(HDC__* hdc, sbyte* text, int count, tagRECT* rect, uint format, tagDRAWTEXTPARAMS* parameters)
    {
        
        // parameters, with its tab length and margins, is ignored here.
        return DrawTextA(hdc, text, count, rect, format);
    }
    
    public unsafe static partial int TabbedTextOutA(HDC__* hdc, int x, int y, sbyte* text, int count, int tabPositions, int* tabStopPositions, int tabOrigin)
    {
        
        if ((DrawOn(hdc, x, y, TextOf(text, count)) == null))
        {
            return 0;
        }
        int width = 0;
        for (int i = 0; (i < count); i++)
        {
            if ((text[i] != 9))
            {
                width = width + 8;
                continue;
            }
            int position = (x + width) - tabOrigin;
            int stop = position;
            if ((tabPositions > 1))
            {
                for (int k = 0; (k < tabPositions); k++)
                {
                    if ((tabStopPositions[k] > position))
                    {
                        stop = tabStopPositions[k];
                        break;
                    }
                }
            }
            else
            {
                int step = ((tabPositions == 1) ? tabStopPositions[0] : 64);
                stop = (((position / step) + 1) * step);
            }
            width = (stop + tabOrigin) - x;
        }
        return ((16 << 16) | (width & 65535));
    }
    
    public unsafe static partial int RectVisible(HDC__* hdc, tagRECT* rect)
    {
        
        DeviceContext dc = HandleOf<DeviceContext>(hdc);
        int* edges = ((int*)(rect));
        // Only the device context's bounds are checked, not a clip region as in Windows.
        return ((((edges[0] < edges[2]) && (edges[1] < edges[3]) && (edges[0] < dc.Width) && (edges[2] > 0) && (edges[1] < dc.Height) && (edges[3] > 0))) ? 1 : 0);
    }
    
    public unsafe static partial int PtVisible(HDC__* hdc, int x, int y)
    {
        
        DeviceContext dc = HandleOf<DeviceContext>(hdc);
        return ((((x >= 0) && (y >= 0) && (x < dc.Width) && (y < dc.Height))) ? 1 : 0);
    }
    
    public unsafe static partial int Escape(HDC__* hdc, int escape, int count, sbyte* inData, void* outData)
    {
        
        // Every escape fails with 0 here, where Windows runs those the device supports.
        return 0;
    }
    
    public unsafe static partial HMENU__* LoadMenuA(HINSTANCE__* hInstance, sbyte* menuName)
    {
        
        int line;
        // Only numeric ids of this module load; a menu named by a string, which Windows accepts,
        // gives null here.
        if ((((int)(hInstance) != moduleHandle) || !Resources.Menus.TryGetValue(((int)(menuName)), out line)))
        {
            return null;
        }
        return ((HMENU__*)(NewHandle(LoadMenu(ref line))));
    }
    
    // Builds a menu from its template's BEGIN at lines[line] to the matching END.
    public static Menu LoadMenu(ref int line)
    {
        
        Menu menu = new Menu();
        while ((Resources.Lines[++line][0] != "END"))
        {
            string[] item = Resources.Lines[line];
            menu.Items.Add(item[1]);
            if ((item[0] == "POPUP"))
            {
                line++;
                menu.Popups.Add(NewHandle(LoadMenu(ref line)));
            }
            else
            {
                menu.Popups.Add(0);
            }
        }
        return menu;
    }
    
    public unsafe static partial HMENU__* GetSubMenu(HMENU__* hMenu, int position)
    {
        
        Menu menu = HandleOf<Menu>(hMenu);
        if (((position < 0) || (position >= menu.Popups.Count)))
        {
            return null;
        }
        return ((HMENU__*)(menu.Popups[position]));
    }
    
    // A predefined key (HKEY_CURRENT_USER...) is named by its number.
    public unsafe static string KeyPath(HKEY__* hKey, sbyte* subKey)
    {
        
        RegistryKey key = HandleOf<RegistryKey>(hKey);
        return (((key != null) ? key.Path : ((int)(hKey)).ToString("X")) + "\\" + new string(subKey));
    }
    
    public unsafe static partial int RegCreateKeyExA(HKEY__* hKey, sbyte* subKey, uint reserved, sbyte* className, uint options, uint samDesired, _SECURITY_ATTRIBUTES* attributes, HKEY__** result, uint* disposition)
    {
        
        string path = KeyPath(hKey, subKey);
        // Only the full path is recorded, so its parent keys are not created, unlike Windows,
        // where RegCreateKeyEx creates each missing key on the path.
        bool created = RegistryKeys.Add(path);
        if ((disposition != null))
        {
            *disposition = (created ? 1u : 2u);
        }
        *result = ((HKEY__*)(NewHandle(new RegistryKey { Path = path })));
        return 0;
    }
    
    public unsafe static partial int RegOpenKeyExA(HKEY__* hKey, sbyte* subKey, uint options, uint samDesired, HKEY__** result)
    {
        
        string path = KeyPath(hKey, subKey);
        if (!RegistryKeys.Contains(path))
        {
            return 2;
        }
        *result = ((HKEY__*)(NewHandle(new RegistryKey { Path = path })));
        return 0;
    }
    
    public unsafe static partial int RegCloseKey(HKEY__* hKey)
    {
        
        if (((HandleOf<RegistryKey>(hKey) == null) || !Handles.Remove(((int)(hKey)))))
        {
            return 6;
        }
        return 0;
    }
    
    public unsafe static partial int InterlockedIncrement(int* addend)
    {
        
        return System.Threading.Interlocked.Increment(ref *addend);
    }
    
    public unsafe static partial int InterlockedDecrement(int* addend)
    {
        
        return System.Threading.Interlocked.Decrement(ref *addend);
    }
    
    public unsafe static partial void InitializeCriticalSection(_RTL_CRITICAL_SECTION* criticalSection)
    {
        
        for (int i = 0; (i < 6); i++)
        {
            ((int*)(criticalSection))[i] = 0;
        }
        *(((int*)(criticalSection)) + 1) = -1;
    }
    
    // The ANSI code page here is Windows-1252.
    public unsafe static partial int WideCharToMultiByte(uint codePage, uint flags, char* wideText, int wideLength, sbyte* multiByteText, int multiByteLength, sbyte* defaultChar, int* usedDefaultChar)
    {
        
        // flags, defaultChar and usedDefaultChar are ignored here, while Windows honours them and
        // reports default-character use.
        System.Text.Encoding encoding = System.Text.Encoding.GetEncoding((((codePage == 0) || (codePage == 3)) ? 1252 : ((int)(codePage))));
        string text = new string(wideText, 0, ((wideLength < 0) ? (new string(wideText).Length + 1) : wideLength));
        byte[] bytes = encoding.GetBytes(text);
        if ((multiByteLength == 0))
        {
            return bytes.Length;
        }
        if ((bytes.Length > multiByteLength))
        {
            return 0;
        }
        System.Runtime.InteropServices.Marshal.Copy(bytes, 0, ((System.IntPtr)(multiByteText)), bytes.Length);
        return bytes.Length;
    }
}
