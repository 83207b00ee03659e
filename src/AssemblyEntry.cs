/*
 * Implements IInitialize with an empty DoInit; LoadResources loads two XAML resource dictionaries
 * from this assembly and merges them into the running application's resources.
 */
using HSUF.Framework.Core.Infrastructure;
using System;
using System.Windows;

namespace FENTEMEX.Opt.Domain
{
  public class AssemblyEntry : IInitialize
  {
    public void DoInit()
    {
    }

    public void LoadResources()
    {
      ResourceDictionary resources = Application.LoadComponent(new Uri("FENTEMEX.Opt.Domain;component/Resources.xaml", UriKind.Relative)) as ResourceDictionary;
      ResourceDictionary menuIcons = Application.LoadComponent(new Uri("FENTEMEX.Opt.Domain;component/MenuIcons.xaml", UriKind.Relative)) as ResourceDictionary;
      // Later merged dictionaries win lookups, so a key defined in both files resolves to the
      // MenuIcons entry.
      Application.Current.Resources.MergedDictionaries.Add(resources);
      Application.Current.Resources.MergedDictionaries.Add(menuIcons);
    }
  }
}
