// Stand-in for the host's HSUF.Controls: the icon label is a plain Label here.
using System.Windows.Controls;

namespace HSUF.Controls.Controls
{
    public class UfcIconLabel : Label
    {
    }
}
