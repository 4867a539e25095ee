/// <summary>
/// Tests the ATL-style string through Module. The string's pointer points at its characters, and a
/// CStringData header sits just before them; Field reads ints from that header. Offset 4 reads 0
/// for the empty string, offset 8 tracks capacity and offset 12 the share count. In the growth
/// test, "hello" first has capacity 5. GetBuffer(8) raises it to 10 and GetBuffer(30) to 30,
/// keeping the text. A copy shares data at count 2 until PrepareWrite splits it, leaving both at 1.
/// LoadString and CheckImplicitLoad load string 57344 only when given a resource number, not digit
/// text.
/// </summary>
public unsafe class StringTests
{
    static sbyte* Ansi(string text)
    {
        return (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(text);
    }

    static int Field(ATL.CSimpleStringT* text, int offset)
    {
        return *(int*)((byte*)(*(ATL.CStringData**)text - 1) + offset);
    }

    [Xunit.Fact]
    public void SetStringThenGetBufferGrowsKeepingTheText()
    {
        ATL.CSimpleStringT text;
        Module.ConstructString(&text);
        Module.SetString(&text, Ansi("hello"));
        Xunit.Assert.Equal(5, Field(&text, 8));
        Module.GetBuffer(&text, 8);
        Xunit.Assert.Equal(10, Field(&text, 8));
        sbyte* buffer = Module.GetBuffer(&text, 30);
        Xunit.Assert.Equal(30, Field(&text, 8));
        Xunit.Assert.Equal("hello", new string(buffer));
    }

    [Xunit.Fact]
    public void ACopySharesTheDataUntilItIsWritten()
    {
        ATL.CSimpleStringT text, copy;
        Module.ConstructString(&text);
        Module.SetString(&text, Ansi("hello"));
        Module.CopyString(&copy, &text);
        Xunit.Assert.True(*(sbyte**)&copy == *(sbyte**)&text);
        Xunit.Assert.Equal(2, Field(&text, 12));
        Module.PrepareWrite(&copy, 5)[0] = (sbyte)'j';
        Xunit.Assert.Equal("hello", new string(*(sbyte**)&text));
        Xunit.Assert.Equal("jello", new string(*(sbyte**)&copy));
        Xunit.Assert.Equal(1, Field(&text, 12));
        Xunit.Assert.Equal(1, Field(&copy, 12));
    }

    [Xunit.Fact]
    public void SetStringTakesPartOfItsOwnTextOrNothing()
    {
        ATL.CSimpleStringT text, empty;
        Module.ConstructString(&text);
        Module.ConstructString(&empty);
        Module.SetString(&text, Ansi("hello"));
        Module.SetString(&text, *(sbyte**)&text + 1);
        Xunit.Assert.Equal("ello", new string(*(sbyte**)&text));
        Module.SetString(&text, null);
        Xunit.Assert.True(*(sbyte**)&text == *(sbyte**)&empty);
        Xunit.Assert.Equal(0, Field(&text, 4));
    }

    [Xunit.Fact]
    public void LoadStringReadsTheStringTable()
    {
        ATL.CStringT title, none;
        Module.ConstructString((ATL.CSimpleStringT*)&title);
        Module.ConstructString((ATL.CSimpleStringT*)&none);
        Xunit.Assert.Equal(1, Module.LoadString(&title, 57344));
        Xunit.Assert.Equal("Update", new string(*(sbyte**)&title));
        Xunit.Assert.Equal(0, Module.LoadString(&none, 57345));
        Xunit.Assert.Equal(0, Module.LoadString(&none, 1));
        Xunit.Assert.Equal("", new string(*(sbyte**)&none));
    }

    [Xunit.Fact]
    public void CheckImplicitLoadLoadsAResourceNumberOnly()
    {
        ATL.CStringT text;
        Module.ConstructString((ATL.CSimpleStringT*)&text);
        Xunit.Assert.False(Module.CheckImplicitLoad(&text, Ansi("57344")));
        Xunit.Assert.Equal("", new string(*(sbyte**)&text));
        Xunit.Assert.True(Module.CheckImplicitLoad(&text, (void*)57344));
        Xunit.Assert.Equal("Update", new string(*(sbyte**)&text));
    }
}
