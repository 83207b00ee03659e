/*
 * An HsWindow that loads its XAML and makes the application's main window its owner, so it is
 * shown above that window and minimized with it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace FENTEMEX.Opt.Domain.Control
{
    /// <summary>
    /// UfkIndexSetView.xaml 的交互逻辑
    /// </summary>
    public partial class UfkIndexSetView : HSUCF.WPF.Controls.HsWindow
    {
        public UfkIndexSetView()
        {
            InitializeComponent();
            Owner = System.Windows.Application.Current.MainWindow;
        }
    }
}
