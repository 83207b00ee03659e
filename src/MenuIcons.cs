using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Media.TextFormatting;


namespace FENTEMEX.Opt.Domain
{
	public partial class MenuIcons : ResourceDictionary
	{
	}
}
