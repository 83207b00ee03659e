// Stand-in for the host's HSUCF.WPF.Controls: its styled controls are the plain WPF controls here, and the host
// window's chrome settings are kept but draw nothing.
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace HSUCF.WPF.Controls
{
    public class HsWindow : Window
    {
        public bool IsWindowDraggable { get; set; }
        public bool ShowIconOnTitleBar { get; set; }
        public bool ShowMaxRestoreButton { get; set; }
        public bool ShowMinButton { get; set; }
        public bool ShowTitleBar { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool TitleCaps { get; set; }
        public bool WindowTransitionsEnabled { get; set; }
        public int TitlebarHeight { get; set; }
    }

    public class HsButton : Button
    {
    }

    public class HsIconButton : Button
    {
    }

    public class HsTabControl : TabControl
    {
    }

    public class HsListBox : ListBox
    {
    }

    public class HsDataGrid : DataGrid
    {
    }

    public class HsTextBox : TextBox
    {
    }

    public static class HsMessageBox
    {
        public static void Show(string message)
        {
            MessageBox.Show(message);
        }
    }
}

namespace HSUCF.WPF.Controls.Win32
{
    public class Win32
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct POINT
        {
            public int X;
            public int Y;
        }

        [DllImport("user32.dll")]
        public static extern bool GetCursorPos(ref POINT point);
    }
}
