// Stand-in for MFC's string manager (AfxGetStringManager): hands out string data below 2 GB, where
// CopyString's int can hold its address, frees a block when its last reference goes, and keeps the
// shared empty data. Each block is its own mapping, made by glibc's mmap with a low address hint.

internal partial class Module
{
    [System.Runtime.InteropServices.DllImport("libc")]
    static extern unsafe void* mmap(void* address, System.UIntPtr length, int protection, int flags, int fd, System.IntPtr offset);
    
    [System.Runtime.InteropServices.DllImport("libc")]
    static extern unsafe int munmap(void* address, System.UIntPtr length);
    
    static unsafe byte* lowHint = ((byte*)(268435456));
    static unsafe ATL.IAtlStringMgr* stringMgr;
    static unsafe ATL.CStringData* nilData;
    
    // Zeroed, readable and writable pages below 2 GB; null when there are none.
    public unsafe static byte* MapLow(int size)
    {
        
        byte* memory = ((byte*)(mmap(lowHint, ((System.UIntPtr)(size)), 3, 34, -1, System.IntPtr.Zero)));
        if ((memory == ((byte*)(-1))))
        {
            return null;
        }
        if ((((ulong)(memory)) + ((ulong)(size)) > 2147483648UL))
        {
            munmap(memory, ((System.UIntPtr)(size)));
            return null;
        }
        lowHint = memory + ((size + 4095) & ~4095);
        return memory;
    }
    
    public unsafe static partial ATL.IAtlStringMgr* AfxGetStringManager()
    {
        
        if ((stringMgr == null))
        {
            byte* memory = MapLow(4096);
            stringMgr = ((ATL.IAtlStringMgr*)(memory));
            nilData = ((ATL.CStringData*)(memory + 16));
            *((int*)(nilData)) = ((int)(stringMgr));
            *((int*)(((byte*)(nilData)) + 12)) = 2;
        }
        return stringMgr;
    }
    
    /// <summary>
    /// self is ignored here: every manager hands out the one nil block made on first use of
    /// AfxGetStringManager, unlike ATL, where each manager keeps its own.
    /// </summary>
    public unsafe static ATL.CStringData* StringMgrGetNilString(ATL.IAtlStringMgr* self)
    {
        
        InterlockedIncrement(((int*)(((byte*)(nilData)) + 12)));
        return nilData;
    }
    
    // Room for nChars characters and a terminator, one reference, no length yet.
    public unsafe static ATL.CStringData* StringMgrAllocate(ATL.IAtlStringMgr* self, int nChars)
    {
        
        ATL.CStringData* data = ((ATL.CStringData*)(MapLow(((sizeof(ATL.CStringData) + nChars) + 1))));
        if ((data != null))
        {
            *((int*)(data)) = ((int)(self));
            *((int*)(((byte*)(data)) + 8)) = nChars;
            *((int*)(((byte*)(data)) + 12)) = 1;
        }
        return data;
    }
    
    public unsafe static void StringMgrFree(ATL.IAtlStringMgr* self, ATL.CStringData* data)
    {
        
        munmap(data, ((System.UIntPtr)(((sizeof(ATL.CStringData) + *((int*)(((byte*)(data)) + 8))) + 1))));
    }
    
    // A larger block with the same text, length and references; the old block is freed.
    public unsafe static ATL.CStringData* StringMgrReallocate(ATL.IAtlStringMgr* self, ATL.CStringData* data, int nChars)
    {
        
        ATL.CStringData* newData = StringMgrAllocate(self, nChars);
        if ((newData != null))
        {
            memmove((newData + 1), (data + 1), ((uint)((*((int*)(((byte*)(data)) + 4)) + 1))));
            *((int*)(((byte*)(newData)) + 4)) = *((int*)(((byte*)(data)) + 4));
            *((int*)(((byte*)(newData)) + 12)) = *((int*)(((byte*)(data)) + 12));
            StringMgrFree(self, data);
        }
        return newData;
    }
}
