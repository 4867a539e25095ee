// Stand-in for the Windows resource loader: reads the module's resources from Update.rc, embedded
// in Update.exe, taking only the statements that file uses (ICON, DIALOGEX with its CAPTION and
// controls, MENU, STRINGTABLE), and serves the string table as Windows does, in RT_STRING blocks.

internal class DialogTemplate
{
    public string Caption;
    public int Width;
    public int Height;
    public System.Collections.Generic.List<string[]> Controls = new System.Collections.Generic.List<string[]>();
}

internal static class Resources
{
    // Update.rc's lines, each split into its words and quoted strings, comments left out.
    public static readonly System.Collections.Generic.List<string[]> Lines = new System.Collections.Generic.List<string[]>();
    public static readonly System.Collections.Generic.HashSet<int> Icons = new System.Collections.Generic.HashSet<int>();
    public static readonly System.Collections.Generic.Dictionary<int, DialogTemplate> Dialogs = new System.Collections.Generic.Dictionary<int, DialogTemplate>();
    // Each menu's line of BEGIN.
    public static readonly System.Collections.Generic.Dictionary<int, int> Menus = new System.Collections.Generic.Dictionary<int, int>();
    public static readonly System.Collections.Generic.Dictionary<uint, string> Strings = new System.Collections.Generic.Dictionary<uint, string>();
    
    static Resources()
    {
        
        using (System.IO.StreamReader reader = new System.IO.StreamReader(typeof(Resources).Assembly.GetManifestResourceStream("Update.rc")))
        {
            for (string line = reader.ReadLine(); (line != null); line = reader.ReadLine())
            {
                System.Collections.Generic.List<string> words = new System.Collections.Generic.List<string>();
                foreach (System.Text.RegularExpressions.Match word in System.Text.RegularExpressions.Regex.Matches(line, "\"(?:[^\"]|\"\")*\"|[^\\s,]+"))
                {
                    words.Add((word.Value.StartsWith("\"") ? word.Value.Substring(1, (word.Value.Length - 2)).Replace("\"\"", "\"").Replace("\\\\", "\\") : word.Value));
                }
                if (((words.Count != 0) && !words[0].StartsWith("//")))
                {
                    Lines.Add(words.ToArray());
                }
            }
        }
        for (int i = 0; (i < Lines.Count); i++)
        {
            string[] words = Lines[i];
            string kind = ((words.Length > 1) ? words[1] : words[0]);
            if ((kind == "ICON"))
            {
                Icons.Add(int.Parse(words[0]));
            }
            else if ((kind == "DIALOGEX"))
            {
                DialogTemplate dialog = new DialogTemplate();
                dialog.Width = int.Parse(words[4]);
                dialog.Height = int.Parse(words[5]);
                for (; (Lines[++i][0] != "BEGIN"); )
                {
                    if ((Lines[i][0] == "CAPTION"))
                    {
                        dialog.Caption = Lines[i][1];
                    }
                }
                for (; (Lines[++i][0] != "END"); )
                {
                    dialog.Controls.Add(Lines[i]);
                }
                Dialogs[int.Parse(words[0])] = dialog;
            }
            else if ((kind == "MENU"))
            {
                Menus[int.Parse(words[0])] = (i + 1);
            }
            else if ((kind == "STRINGTABLE"))
            {
                for (i++; (Lines[++i][0] != "END"); )
                {
                    Strings[uint.Parse(Lines[i][0])] = Lines[i][1];
                }
            }
        }
    }
}

// A block of the string table, as LoadResource hands it out: 16 strings, each a 16-bit length and
// that many UTF-16 characters.
internal class StringBlock
{
    public byte[] Bytes;
    public System.IntPtr Memory;
}

internal partial class Module
{
    static readonly System.Collections.Generic.Dictionary<int, int> stringBlocks = new System.Collections.Generic.Dictionary<int, int>();
    
    public unsafe static partial HRSRC__* FindResourceA(HINSTANCE__* hModule, sbyte* name, sbyte* type)
    {
        
        int block = (int)(name);
        int handle;
        // Only string-table blocks (type 6, RT_STRING) of the program's own module are found here.
        // For dialogs, icons, menus or any other type this stub gives null, whereas Windows'
        // FindResource finds resources of every type.
        if ((((int)(hModule) != moduleHandle) || ((int)(type) != 6)))
        {
            return null;
        }
        if (!stringBlocks.TryGetValue(block, out handle))
        {
            System.IO.MemoryStream bytes = new System.IO.MemoryStream();
            System.IO.BinaryWriter writer = new System.IO.BinaryWriter(bytes, System.Text.Encoding.Unicode);
            bool found = false;
            for (uint id = (uint)((block - 1) * 16); (id < (block * 16)); id++)
            {
                string text;
                found = (Resources.Strings.TryGetValue(id, out text) || found);
                writer.Write(((ushort)((text ?? "").Length)));
                writer.Write((text ?? "").ToCharArray());
            }
            writer.Flush();
            handle = (found ? NewHandle(new StringBlock { Bytes = bytes.ToArray() }) : 0);
            stringBlocks[block] = handle;
        }
        return ((HRSRC__*)(handle));
    }
    
    public unsafe static partial void* LoadResource(HINSTANCE__* hModule, HRSRC__* hResource)
    {
        
        StringBlock block = HandleOf<StringBlock>(hResource);
        if ((block == null))
        {
            return null;
        }
        if ((block.Memory == System.IntPtr.Zero))
        {
            block.Memory = System.Runtime.InteropServices.Marshal.AllocHGlobal(block.Bytes.Length);
            System.Runtime.InteropServices.Marshal.Copy(block.Bytes, 0, block.Memory, block.Bytes.Length);
        }
        return ((void*)(block.Memory));
    }
    
    public unsafe static partial void* LockResource(void* resourceData)
    {
        
        return resourceData;
    }
    
    public unsafe static partial uint SizeofResource(HINSTANCE__* hModule, HRSRC__* hResource)
    {
        
        StringBlock block = HandleOf<StringBlock>(hResource);
        return ((block == null) ? 0u : ((uint)(block.Bytes.Length)));
    }
    
    // The same handle for an icon each time, as for Windows' shared icons.
    public unsafe static partial HICON__* LoadIconA(HINSTANCE__* hInstance, sbyte* iconName)
    {
        
        string icon = "icon " + ((int)(iconName));
        // Only numbered icons that Update.rc lists for the program's own module are loaded, and
        // any other instance or icon gives null. Windows' LoadIcon also returns the system's
        // predefined icons, such as IDI_APPLICATION, when the instance is null.
        if ((((int)(hInstance) != moduleHandle) || !Resources.Icons.Contains(((int)(iconName)))))
        {
            return null;
        }
        foreach (System.Collections.Generic.KeyValuePair<int, object> handle in Handles)
        {
            if (icon.Equals(handle.Value))
            {
                return ((HICON__*)(handle.Key));
            }
        }
        return ((HICON__*)(NewHandle(icon)));
    }
}
