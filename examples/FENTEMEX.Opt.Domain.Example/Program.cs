using System;
using System.IO;
using System.Windows;
using FENTEMEX.Opt.Domain;
using HSUF.Framework;
using HSUF.Framework.Models.LocalStorage;
using HSUF.Wpf.Core.Sdk;

namespace FENTEMEX.Opt.Domain.Example
{
    /// <summary>The host's part: context, plug-in start, main window.</summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var app = new Application();
            HsufContext.ApiHandler = new ApiHandler(BackOffice.Load(Path.Combine(AppContext.BaseDirectory, "backoffice.json")));
            HsufContext.CurrOpeartor = new Operator { OperatorNo = "1001", OperatorBranch = 8 };
            DictionaryStorage.Load(Path.Combine(AppContext.BaseDirectory, "dictionaries.json"));

            var entry = new AssemblyEntry();
            entry.LoadResources();
            entry.DoInit();

            var window = new Window { Title = "FENTEMEX.Opt.Domain", Width = 800, Height = 500 };
            app.Run(window);
        }
    }
}
