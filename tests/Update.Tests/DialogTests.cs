/*
 * Tests drive the update dialog through Module, reaching its embedded controls by byte offsets
 * from the dialog's start. Each test gets a fresh, zeroed dialog that is constructed when the test
 * starts and destroyed when it ends. Tests that inspect windows call Run first, so the dialog's
 * controls are expected to have windows by then. The offsets 260, 340, 464, 544 and 132 must match
 * CUpdateDlg's layout, or every helper reads the wrong memory.
 */
using System.Linq;

// The dialog as Main creates and runs it.
public unsafe class DialogTests : System.IDisposable
{
    /// <summary>
    /// Zeroed allocation sized to CUpdateDlg, shared by Member, Field and Run; it stays raw memory
    /// until the constructor builds the dialog in place.
    /// </summary>
    readonly CUpdateDlg* dlg = (CUpdateDlg*)Module.AllocZeroed(sizeof(CUpdateDlg));

    /// <summary>
    /// Returns a pointer into the dialog at a byte offset, treated as an embedded window object.
    /// </summary>
    CWnd* Member(int offset)
    {
        return (CWnd*)((byte*)dlg + offset);
    }

    /// <summary>
    /// Reads a raw 32-bit int at a byte offset into the dialog; with 340 + n it reads fields inside
    /// the progress control.
    /// </summary>
    int Field(int offset)
    {
        return *(int*)((byte*)dlg + offset);
    }

    /// <summary>
    /// Discards DoModal's return value; callers only need its side effect of binding the controls.
    /// </summary>
    void Run()
    {
        Module.DoModal((CDialog*)dlg);
    }

    /// <summary>
    /// xUnit creates a new instance for each test, so no dialog state carries over between tests.
    /// </summary>
    public DialogTests()
    {
        Module.ConstructUpdateDlg(dlg);
    }

    public void Dispose()
    {
        Module.DestroyUpdateDlg(dlg);
    }

    [Xunit.Fact]
    public void TheDialogRunsWithItsControlsBound()
    {
        // 2 is the Win32 IDCANCEL value.
        Xunit.Assert.Equal(2, Module.DoModal((CDialog*)dlg));
        Xunit.Assert.Equal("Update", Module.WindowOf((CWnd*)dlg).Text);
        // Select keeps order, so each offset pairs with the id at the same index: 260 with 2001,
        // 340 with 2002, 464 with 1 (IDOK) and 544 with 2 (IDCANCEL).
        Xunit.Assert.Equal(new[] { 2001, 2002, 1, 2 }, new[] { 260, 340, 464, 544 }.Select(o => Module.WindowOf(Member(o)).Id));
    }

    [Xunit.Fact]
    public void TheProgressBarRepaintsOnlyWhenItsTextIsShownOrHidden()
    {
        CEMProgressCtrl* progress = (CEMProgressCtrl*)Member(340);
        // Showing the text before Run and again after it is expected to cause no repaint, because
        // the value does not change.
        Module.SetShowText(progress, 1);
        Run();
        Module.SetShowText(progress, 1);
        Xunit.Assert.Equal(0, Module.WindowOf(Member(340)).Repaints);
        Module.SetShowText(progress, 0);
        Xunit.Assert.Equal(1, Module.WindowOf(Member(340)).Repaints);
        // Offset 100 inside the progress control is expected to hold 0 once the text is hidden.
        Xunit.Assert.Equal(0, Field(340 + 100));
        Module.SetRange(progress, 10, 90);
        // The upper bound, 90, is stored at offset 80 and the lower bound, 10, at offset 84.
        Xunit.Assert.Equal(90, Field(340 + 80));
        Xunit.Assert.Equal(10, Field(340 + 84));
        Module.OnSize(progress, 0, 100, 20);
        Xunit.Assert.Equal(-1, Field(340 + 104));
    }

    [Xunit.Fact]
    public void TheTrayIconIsAddedModifiedAndRemoved()
    {
        Run();
        CTrayIcon* tray = (CTrayIcon*)Member(132);
        // Module.Tray files icons under this key: the int at dialog offset 28 in the high 32 bits
        // and 128 in the low bits.
        long key = ((long)Field(28) << 32) | 128;
        Module.SetNotificationWnd(tray, (CWnd*)dlg, 0x401);
        Xunit.Assert.Equal(1, Module.SetIcon(tray, 128));
        Xunit.Assert.Equal(0x401, Module.Tray[key].CallbackMessage);
        // Message 0 is NIM_ADD; adding the same icon a second time is expected to fail, so the 0
        // shows the earlier SetIcon already added it.
        Xunit.Assert.Equal(0, Module.Shell_NotifyIconA(0, (_NOTIFYICONDATAA*)((byte*)tray + 28)));
        Xunit.Assert.Equal(1, Module.SetIcon(tray, 128));
        Xunit.Assert.Equal(1, Module.SetTooltipText(tray, (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("Updating")));
        Xunit.Assert.Equal("Updating", Module.Tray[key].Tip);
        // 0x202 is WM_LBUTTONUP; only the icon's own id, 128, is handled, and 129 yields 0.
        Xunit.Assert.Equal(1, Module.OnTrayNotification(tray, 128, 0x202));
        Xunit.Assert.Equal(0, Module.OnTrayNotification(tray, 129, 0x202));
        Xunit.Assert.Equal(1, Module.SetIcon(tray, 0));
        Xunit.Assert.False(Module.Tray.ContainsKey(key));
        // Removing an icon that is already gone is still expected to report 1.
        Xunit.Assert.Equal(1, Module.SetIcon(tray, 0));
    }

    [Xunit.Fact]
    public void RestoringFromTheTrayShowsTheDialogAndRemovesTheIcon()
    {
        Run();
        long key = ((long)Field(28) << 32) | 128;
        Module.SetNotificationWnd((CTrayIcon*)Member(132), (CWnd*)dlg, 0x401);
        Module.SetIcon((CTrayIcon*)Member(132), Module.GetIcon(dlg), null);
        Xunit.Assert.True(Module.Tray.ContainsKey(key));
        Module.ShowWindow((CWnd*)dlg, 0);
        Module.RestoreFromTray(dlg);
        Xunit.Assert.True(Module.WindowOf((CWnd*)dlg).Visible);
        Xunit.Assert.False(Module.Tray.ContainsKey(key));
        // Offset 48 inside the tray member is expected to read 0 after the icon is removed.
        Xunit.Assert.Equal(0, Field(132 + 48));
    }

    [Xunit.Fact]
    public void TheOkButtonIsDisabledAndEnabled()
    {
        Run();
        Module.DisableWnd(Member(464));
        Xunit.Assert.False(Module.WindowOf(Member(464)).Enabled);
        Module.EnableWnd(Member(464));
        Xunit.Assert.True(Module.WindowOf(Member(464)).Enabled);
    }

    [Xunit.Fact]
    public void TextIsDrawnOnTheStatusTextsDeviceContext()
    {
        Run();
        CPaintDC paintDC;
        CDC* dc = (CDC*)Module.ConstructPaintDC(&paintDC, Member(260));
        // The device context's handle is stored at offset 4; its recorder keeps each drawn string
        // as "x,y: text".
        DeviceContext drawn = Module.HandleOf<DeviceContext>(*(void**)((byte*)dc + 4));
        Xunit.Assert.Equal(1, Module.DcTextOut(dc, 4, 2, (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("Hello"), 5));
        Xunit.Assert.Equal(new[] { "4,2: Hello" }, drawn.Text);
        CSize extent;
        Module.DcTabbedTextOut(dc, &extent, 0, 0, (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("a\tb"), 3, 0, null, 0);
        // CSize holds cx first and then cy, so the tabbed string "a\tb" is expected to measure 72
        // by 16.
        Xunit.Assert.Equal(72, *(int*)&extent);
        Xunit.Assert.Equal(16, *((int*)&extent + 1));
        // x = 411 is visible and x = 412 is not, so the clip area's right edge is 412 and is
        // exclusive.
        Xunit.Assert.Equal(1, Module.DcPtVisible(dc, 411, 15));
        Xunit.Assert.Equal(0, Module.DcPtVisible(dc, 412, 15));
        int* rect = stackalloc int[] { 400, 10, 500, 30 };
        // DrawText returns the text height: two lines at 16 each give 32. With format 32
        // (DT_SINGLELINE) the same text is one line, giving 16.
        Xunit.Assert.Equal(32, Module.DcDrawText(dc, (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("Line 1\nLine 2"), -1, (tagRECT*)rect, 0));
        Xunit.Assert.Equal(16, Module.DcDrawTextEx(dc, (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("Line 1\nLine 2"), -1, (tagRECT*)rect, 32, null));
        // Entry 2 is the DrawText call, coming after the TextOut and tabbed entries.
        Xunit.Assert.Equal("400,10: Line 1\nLine 2", drawn.Text[2]);
        Xunit.Assert.Equal(1, Module.DcRectVisible(dc, (tagRECT*)rect));
        // Setting the left edge to 412, the first hidden x, puts the whole rectangle outside the
        // visible area.
        rect[0] = 412;
        Xunit.Assert.Equal(0, Module.DcRectVisible(dc, (tagRECT*)rect));
        Module.DestroyPaintDC(&paintDC);
    }
}
