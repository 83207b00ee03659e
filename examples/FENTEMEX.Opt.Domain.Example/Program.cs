/*
 * Runs a WPF host that prepares the framework context, starts the plug-in assembly and shows one
 * window built from its controls. Main sets the API handler from backoffice.json, the current
 * operator, and the dictionaries from dictionaries.json. It then loads resources and initialises
 * AssemblyEntry, all before the application runs. MainWindow puts a sample margin grid, a memo
 * panel, a trial chart and the risk-index grids from BuildIndexes into tabs under a bar of
 * buttons. PublishMargin packs two rows onto IndexTopic, the topic the ClientMarginIndex instances
 * are registered on. Closing the window deregisters and saves the indexes.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using FENTEMEX.Opt.Domain;
using FENTEMEX.Opt.Domain.Control;
using FENTEMEX.Opt.Domain.Index;
using FENTEMEX.Opt.Domain.Model;
using HSUCF.Communication;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Models.LocalStorage;
using HSUF.Wpf.Core.Sdk;

namespace FENTEMEX.Opt.Domain.Example
{
    /// <summary>The host's part: context, plug-in start, and a main window that uses the assembly's controls and dialogs.</summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var app = new Application();
            // Both files are read from the program directory, not the working directory.
            HsufContext.ApiHandler = new ApiHandler(BackOffice.Load(Path.Combine(AppContext.BaseDirectory, "backoffice.json")));
            // Operator branch 8 is the branch_no that PublishMargin packs for every row.
            HsufContext.CurrOpeartor = new Operator { OperatorNo = "1001", OperatorBranch = 8 };
            DictionaryStorage.Load(Path.Combine(AppContext.BaseDirectory, "dictionaries.json"));

            // The entry is loaded and initialised once, before any window exists.
            var entry = new AssemblyEntry();
            entry.LoadResources();
            entry.DoInit();

            // The window is built once the dispatcher runs, so message-centre callbacks have the UI thread's context.
            app.Startup += (s, e) => MainWindow().Show();
            // Run blocks until the application shuts down, so it stays the last step of Main.
            app.Run();
        }

        /// <summary>
        /// Names the saved BusinessIndex entry and is also passed to IndexManage, so the two must
        /// agree; this one constant keeps them equal.
        /// </summary>
        private const string IndexViewName = "指标监控示例";
        /// <summary>
        /// Shared by the saved index entry, from which the generator takes the subscription topic,
        /// and by PublishMargin.
        /// </summary>
        private const string IndexTopic = "example.client_margin";

        /// <summary>The risk-index helper as a host screen uses it: the view's saved indexes, one grid per monitor line and level.</summary>
        private static IndexManage BuildIndexes()
        {
            // The default entry is added only when no view of this name exists, so an entry
            // already present is kept as it is and never duplicated.
            if (!CommContext.UfkConfig.BusinessIndexes.Any(b => b.ViewName == IndexViewName))
            {
                var line = new MonitorLine { MonitorLineId = 1, MonitorLineName = "客户保证金风险" };
                // The level 0 grid shows every row; ClientMarginIndex's Handler shows only
                // optrisk_type '1' rows on the level 1 grid.
                line.MultiViews.Add(new MultiView { Level = 0 });
                line.MultiViews.Add(new MultiView { Level = 1, RiskName = "追保" });
                var index = new UfkIndex { RiskIndexId = ClientMarginIndex.Id, TopiceName = IndexTopic, IndexName = "客户保证金风险" };
                index.MonitorLines.Add(line);
                var view = new BusinessIndex { ViewName = IndexViewName };
                view.UfkIndexes.Add(index);
                CommContext.UfkConfig.BusinessIndexes.Add(view);
            }
            var manage = new IndexManage(IndexViewName);
            // The generator looks up the topic in this manage object's UfkIndexes, so it is given
            // this same instance.
            manage.UfkIndexGenerate = new ExampleIndexGenerate(manage);
            // GetRiskIndexes runs only when GetIndexes returns true, and here it gets an empty
            // list of system settings.
            if (manage.GetIndexes())
                manage.GetRiskIndexes(new ObservableCollection<OptRiskSetSysConfigInfo>());
            return manage;
        }

        private static void PublishMargin()
        {
            var packer = new T2Packer();
            // real_margin is 10000 times the degree, e.g. 0.61 gives 6100 and 0.35 gives 3500;
            // both rows carry branch 8.
            foreach (var (account, name, degree, type) in new[] { ("10001", "张三", 0.61, '1'), ("10002", "李四", 0.35, '0') })
            {
                // Each row starts with NewRow and then adds six fields, under the names
                // ClientMarginIndex's UnPackerAction reads.
                packer.NewRow();
                packer.AddField("branch_no", PackType.PT_INT, 8);
                packer.AddField("fund_account", PackType.PT_STRING, account);
                packer.AddField("client_name", PackType.PT_STRING, name);
                packer.AddField("real_margin", PackType.PT_DOUBLE, 10000 * degree);
                packer.AddField("real_risk_degree", PackType.PT_DOUBLE, degree);
                packer.AddField("optrisk_type", PackType.PT_CHAR, type);
            }
            // All rows go out in one buffer on the topic the index entry names.
            UcfContext.Publish(IndexTopic, packer.PackerBuffer);
        }

        private static Window MainWindow()
        {
            // Editable tabs: double-click a header to rename it, × closes it, drag a header onto another to swap them.
            var tabs = new EditTabControl { ViewName = "示例界面", EditHeader = true, AllowDrop = true };

            // A grid of client margin rows: columns from the model (⚙ chooses them), 图表 opens the risk trend window.
            var grid = new UFKDataGrid { Name = "marginGrid", ViewName = "示例界面", ColumnModel = typeof(OptCliMrginModel), IsReadOnly = true };
            // This grid's rows are fixed here; unlike the index grids, nothing refreshes them from
            // a topic.
            grid.ItemsSource = new ObservableCollection<OptCliMrginModel>
            {
                new OptCliMrginModel { FundAccount = "10001", BranchNo = 8, ClientName = "张三", RealRiskDegree = 0.61, OptriskType = '1' },
                new OptCliMrginModel { FundAccount = "10002", BranchNo = 9, ClientName = "李四", RealRiskDegree = 0.35, OptriskType = '0' }
            };
            tabs.Items.Add(new TabItem { Name = "tabMargin", Header = "保证金风险", Content = grid });

            // The risk memo panel: 忽略/确认 on each row.
            var memo = new RiskMemoMsgView { Name = "memo", MsgItemsSource = MemoRows() };
            tabs.Items.Add(new TabItem { Name = "tabMemo", Header = "智能备忘", Content = memo });

            tabs.Items.Add(new TabItem { Name = "tabTrial", Header = "试算走势", Content = new TrialTimeChat() });

            // The index grids, subscribed to the index's topic while the window is open.
            var manage = BuildIndexes();
            var indexPanel = new StackPanel();
            // When IndexViews is null, the index tab stays empty.
            manage.IndexViews?.ForEach(v => indexPanel.Children.Add(v));
            tabs.Items.Add(new TabItem { Name = "tabIndex", Header = "指标监控", Content = indexPanel });
            // Only ClientMarginIndex instances are registered, and the same list is used on close,
            // so each index registered here is deregistered.
            var indexes = manage.UfkRsikIndexes.OfType<ClientMarginIndex>().ToList();
            indexes.ForEach(i => i.RegisterSubscriber());

            var refresh = new TimerButton { Content = "刷新（3秒内不可再点）", Interval = 3 };
            // The ids go as one comma-separated string; 683507 is ClientMarginIndex.Id.
            refresh.Click += (s, e) => tabs.DaraTimer_Refresh("683505,683507");
            var messages = new Button { Content = "风控提示消息" };
            messages.Click += (s, e) =>
            {
                // Each click adds two more messages to the shared list before showing the window,
                // so repeated clicks add repeated entries.
                CommContext.CashChangeMsgList.Add(new UfkRiskMessageModel { MsgKind = '0', BranchNo = 8, FundAccount = "10001", MsgContent = "资产账户10001出入金变动" });
                CommContext.CashChangeMsgList.Add(new UfkRiskMessageModel { MsgKind = '1', BranchNo = 9, FundAccount = "10002", MsgContent = "资产账户10002风险度上升" });
                CommContext.GetWindowInstance.Show();
            };
            // A second memo panel pops out into its own window; publishing its name closes that window.
            var popMemo = new Button { Content = "弹出备忘" };
            // Each click makes a new view under the same name, popMemo, which is the name the
            // close button publishes.
            popMemo.Click += (s, e) => new RiskMemoMsgView { Name = "popMemo", MsgItemsSource = MemoRows() }.IsMsgPop = true;
            var closeMemo = new Button { Content = "关闭弹出备忘" };
            closeMemo.Click += (s, e) => UcfContext.EventAggregator.Publish("popMemo");
            var indexSet = new Button { Content = "指标设置" };
            indexSet.Click += (s, e) => new UfkIndexSetView().ShowDialog();
            var saveTabs = new Button { Content = "保存选项卡" };
            saveTabs.Click += (s, e) => tabs.SaveTabHeader();
            var publish = new Button { Content = "推送保证金风险" };
            publish.Click += (s, e) => PublishMargin();
            var saveIndexes = new Button { Content = "保存指标列" };
            saveIndexes.Click += (s, e) => manage.SaveIndexes();

            var bar = new StackPanel { Orientation = Orientation.Horizontal };
            foreach (var button in new Button[] { refresh, messages, popMemo, closeMemo, indexSet, saveTabs, publish, saveIndexes })
                bar.Children.Add(button);
            var layout = new DockPanel();
            // The bar is docked to the top and added first; the tabs are added last and fill the
            // rest, because DockPanel's LastChildFill defaults to true.
            DockPanel.SetDock(bar, Dock.Top);
            layout.Children.Add(bar);
            layout.Children.Add(tabs);
            var window = new Window { Title = "FENTEMEX.Opt.Domain", Width = 900, Height = 560, Content = layout };
            // On close the subscriptions end first and the indexes are saved after, as the save
            // button also does.
            window.Closed += (s, e) =>
            {
                indexes.ForEach(i => i.DeRegisterSubscriber());
                manage.SaveIndexes();
            };
            return window;
        }

        /// <summary>
        /// Builds a new collection on each call, so the tab memo and every pop-up memo hold rows of
        /// their own.
        /// </summary>
        private static ObservableCollection<OptbizprocessdetailInfo> MemoRows()
        {
            return new ObservableCollection<OptbizprocessdetailInfo>
            {
                new OptbizprocessdetailInfo { FundAccount = "10001", BranchNo = 8, ClientName = "张三", ModelCode = "M01", Ordinal = 1, OpContent = "追保通知" },
                new OptbizprocessdetailInfo { FundAccount = "10002", BranchNo = 9, ClientName = "李四", ModelCode = "M01", Ordinal = 2, OpContent = "强平通知" }
            };
        }
    }
}
