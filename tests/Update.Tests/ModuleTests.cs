/*
 * Tests the parts of Module outside the dialog: Main, the tray menu resource, registry key
 * closing, critical section setup and HRESULT errors. Parallel runs are turned off because tests
 * share Module's static state, such as Handles and Tray.
 */
using System.Linq;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// What stands apart from the dialog: the popup menu, the registry key, the critical
// section and the error calls.
public unsafe class ModuleTests
{
    [Xunit.Fact]
    public void MainRunsTheDialogAndDestroysIt()
    {
        // Counting windows before Main lets the test check that Main leaves none behind.
        int windows = Module.Handles.Values.OfType<Window>().Count();
        Xunit.Assert.Equal(0, Module.Main());
        Xunit.Assert.True(Module.currentApp == null);
        Xunit.Assert.Equal(windows, Module.Handles.Values.OfType<Window>().Count());
    }

    [Xunit.Fact]
    public void TheTrayMenuHasOnePopup()
    {
        CMenu menu;
        // The instance handle is read from offset 12 of the module state.
        HINSTANCE__* hInstance = *(HINSTANCE__**)((byte*)Module.AfxGetModuleState() + 12);
        Module.MenuAttach(&menu, Module.LoadMenuA(hInstance, (sbyte*)128));
        CMenu* popup = Module.MenuGetSubMenu(&menu, 0);
        Xunit.Assert.Equal(new[] { "&Restore", "SEPARATOR", "E&xit" }, Module.HandleOf<Menu>(*(void**)((byte*)popup + 4)).Items);
        // Index 1 returns null, so the menu has exactly one popup.
        Xunit.Assert.True(Module.MenuGetSubMenu(&menu, 1) == null);
    }

    [Xunit.Fact]
    public void CloseKeyClosesTheKeyOnce()
    {
        ATL.CRegKey key;
        HKEY__* hKey;
        // 0x80000001 is HKEY_CURRENT_USER.
        Module.RegCreateKeyExA((HKEY__*)0x80000001, (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("Software\\Update"), 0, null, 0, 0, null, &hKey, null);
        *(int*)&key = (int)hKey;
        Module.CloseKey(&key);
        Xunit.Assert.Equal(0, *(int*)&key);
        // 6 is ERROR_INVALID_HANDLE, which shows CloseKey really closed the handle.
        Xunit.Assert.Equal(6, Module.RegCloseKey(hKey));
        // With the stored handle already 0, a second CloseKey is expected to leave it at 0.
        Module.CloseKey(&key);
        Xunit.Assert.Equal(0, *(int*)&key);
    }

    [Xunit.Fact]
    public void InitCriticalSectionSucceeds()
    {
        ATL.CComCriticalSection section;
        Xunit.Assert.Equal(0, Module.InitCriticalSection(&section));
        // The second int of the section, LockCount, starts at -1 once the section is initialized.
        Xunit.Assert.Equal(-1, *((int*)&section + 1));
    }

    [Xunit.Fact]
    public void ErrorsThrowTheExceptionsForTheirHResults()
    {
        Xunit.Assert.Throws<System.OutOfMemoryException>(() => Module.ThrowOutOfMemory());
        // 0x80070057 is E_INVALIDARG, which maps to ArgumentException.
        Xunit.Assert.Throws<System.ArgumentException>(() => Module.ThrowHResult(unchecked((int)0x80070057)));
    }
}
