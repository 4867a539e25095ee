// The program's CString logic that Module_.cs calls (AddRefData, Fork, Reallocate, and the longer
// forms of SetString, LoadString and GetStringResourceImage): reference-counted string data
// (ATL.CStringData: +0 string manager, +4 length, +8 allocated length, +12 references, characters
// from +16), and strings loaded from the string table.

internal partial class Module
{
    /// <summary>
    /// A string stores a pointer to its characters, which sit just past the 16-byte CStringData
    /// header; the + 1 here and each - 1 below convert between the two. A new string starts on the
    /// manager's shared empty data.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    public unsafe static ATL.CSimpleStringT* ConstructString(ATL.CSimpleStringT* self)
    {
        
        *((ATL.CStringData**)(self)) = StringMgrGetNilString(AfxGetStringManager()) + 1;
        return self;
    }
    
    /// <summary>
    /// The manager is the header's first field, read as an int, so its address must fit in 32 bits.
    /// </summary>
    public unsafe static ATL.IAtlStringMgr* StringMgrOf(ATL.CStringData* data)
    {
        
        return ((ATL.IAtlStringMgr*)(((uint)(*((int*)(data))))));
    }
    
    public unsafe static void ReleaseData(ATL.CStringData* data)
    {
        
        // The count at +12 is shared by every string on the block, which goes back to its manager
        // once the count drops to zero or below.
        if ((InterlockedDecrement(((int*)(((byte*)(data)) + 12))) <= 0))
        {
            StringMgrFree(StringMgrOf(data), data);
        }
    }
    
    public unsafe static ATL.CStringData* AddRefData(ATL.CStringData* data)
    {
        
        InterlockedIncrement(((int*)(((byte*)(data)) + 12)));
        return data;
    }
    
    /// <summary>
    /// Gives the string a block of its own. The copy takes oldLength + 1 bytes, so nLength must be
    /// at least the current length. For example, "abc" shared by two strings and forked with 10
    /// gets a new block of length 3, and the old count goes from 2 to 1.
    /// </summary>
    public unsafe static void Fork(ATL.CSimpleStringT* self, int nLength)
    {
        
        ATL.CStringData* oldData = (*((ATL.CStringData**)(self))) - 1;
        int oldLength = *((int*)(((byte*)(oldData)) + 4));
        ATL.CStringData* newData = StringMgrAllocate(StringMgrOf(oldData), nLength);
        if ((newData == null))
        {
            ThrowOutOfMemory();
        }
        memmove((newData + 1), (oldData + 1), ((uint)((oldLength + 1))));
        *((int*)(((byte*)(newData)) + 4)) = oldLength;
        // Released only after the copy, because dropping the last reference frees the source.
        ReleaseData(oldData);
        *((ATL.CStringData**)(self)) = newData + 1;
    }
    
    public unsafe static void Reallocate(ATL.CSimpleStringT* self, int nLength)
    {
        
        ATL.CStringData* oldData = (*((ATL.CStringData**)(self))) - 1;
        // Only the stored pointer changes here. Text, length and count are left to the manager's
        // reallocation, which may move the block.
        ATL.CStringData* newData = StringMgrReallocate(StringMgrOf(oldData), oldData, nLength);
        if ((newData == null))
        {
            ThrowOutOfMemory();
        }
        *((ATL.CStringData**)(self)) = newData + 1;
    }
    
    public unsafe static void SetString(ATL.CSimpleStringT* self, sbyte* pszSrc, int nLength)
    {
        
        ATL.CStringData* data = (*((ATL.CStringData**)(self))) - 1;
        // An empty source never allocates: a non-empty string moves to the shared empty data, and
        // an empty one is left as it is.
        if ((nLength == 0))
        {
            if ((*((int*)(((byte*)(data)) + 4)) != 0))
            {
                // The manager is read before the release, which may free the header that holds it.
                ATL.IAtlStringMgr* stringMgr = StringMgrOf(data);
                ReleaseData(data);
                *((ATL.CStringData**)(self)) = StringMgrGetNilString(stringMgr) + 1;
            }
            return;
        }
        // A source in the string's own text stays where it is: a shared block outlives the write,
        // and a block of its own is large enough already; memmove takes the overlap.
        sbyte* buffer = GetBuffer(self, nLength);
        memmove(buffer, pszSrc, ((uint)(nLength)));
        *((int*)(((byte*)((*((ATL.CStringData**)(self))) - 1)) + 4)) = nLength;
        buffer[nLength] = 0;
    }
    
    public unsafe static int LoadString(ATL.CStringT* self, HINSTANCE__* hInstance, uint id)
    {
        
        ATL.ATLSTRINGRESOURCEIMAGE* image = GetStringResourceImage(hInstance, id);
        if ((image == null))
        {
            return 0;
        }
        char* text = ((char*)(((byte*)(image)) + 2));
        int textLength = *((ushort*)(image));
        // The image's text is not terminated, so its count at +0 is passed explicitly. A first
        // call with no buffer sizes the ANSI result, a second fills it, and the terminator is
        // written by hand.
        int length = WideCharToMultiByte(0, 0, text, textLength, null, 0, null, null);
        sbyte* buffer = GetBuffer(((ATL.CSimpleStringT*)(self)), length);
        WideCharToMultiByte(0, 0, text, textLength, buffer, length, null, null);
        *((int*)(((byte*)((*((ATL.CStringData**)(self))) - 1)) + 4)) = length;
        buffer[length] = 0;
        return 1;
    }
    
    public unsafe static ATL.ATLSTRINGRESOURCEIMAGE* GetStringResourceImage(HINSTANCE__* hInstance, HRSRC__* hResource, uint id)
    {
        
        void* resourceData = LoadResource(hInstance, hResource);
        if ((resourceData == null))
        {
            return null;
        }
        byte* image = ((byte*)(LockResource(resourceData)));
        if ((image == null))
        {
            return null;
        }
        byte* imageEnd = image + SizeofResource(hInstance, hResource);
        // A block holds 16 entries, each a 16-bit count followed by that many UTF-16 units. So id
        // & 15 picks the entry, and each skip moves 2 + 2 × count bytes: id 35 with entries of 0,
        // 4 and 2 units skips 2, 10 and 6 bytes.
        for (uint index = (id & 15); ((index > 0) 
                    && (image < imageEnd)); index--)
        {
            image = image + (2 + (*((ushort*)(image)) * 2));
        }
        if (((image >= imageEnd) 
                    || (*((ushort*)(image)) == 0)))
        {
            return null;
        }
        return ((ATL.ATLSTRINGRESOURCEIMAGE*)(image));
    }
}
