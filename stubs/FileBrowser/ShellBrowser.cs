// Stands in for the ShellDll shell component of the FileBrowser folder-tree control,
// which can't be had here.

namespace ShellDll
{
    public class ShellBrowser : System.ComponentModel.Component
    {
    }
}
