using System.Runtime.CompilerServices;
using HSUF.Framework;
using HSUF.Wpf.Core.Sdk;
using Xunit;

// CommContext keeps the host's handler, its dictionaries and the saved layout for the life of the process, and the
// layout file is shared: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FENTEMEX.Opt.Domain.Tests
{
    /// <summary>The host's part, done once before any test as the host does at log-in: a back office behind HsufContext.</summary>
    public static class Host
    {
        public static readonly BackOffice BackOffice = new BackOffice();

        [ModuleInitializer]
        internal static void LogIn()
        {
            HsufContext.ApiHandler = new ApiHandler(BackOffice);
        }
    }
}
