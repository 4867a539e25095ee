using System.Linq;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public unsafe class StartTests
{
    [Xunit.Fact]
    public void TheDialogRunsWithItsControlsBound()
    {
        CUpdateDlg dlg;
        Module.ConstructUpdateDlg(&dlg);
        Xunit.Assert.Equal(2, Module.DoModal((CDialog*)&dlg));
        byte* self = (byte*)&dlg;
        Xunit.Assert.Equal(new[] { 2001, 2002, 1, 2 }, new[] { 260, 340, 464, 544 }.Select(o => Module.WindowOf((CWnd*)(self + o)).Id));
        Module.DestroyUpdateDlg(&dlg);
        Xunit.Assert.Null(Module.WindowOf((CWnd*)(self + 260)));
    }
}
