/*
 * Seeds rows into the back office behind Host.BackOffice, runs commands from
 * CommContext.CmdManger, and checks either the WorkResult each callback receives or the fields the
 * back office recorded as received. Other tests cover PropertyChanged on a SysConfigInfo row, the
 * cached CommContext dictionaries, and a UfkConfig saved and loaded through Utility. ExecuteSync
 * results are read right after the call, so that callback must have run by then. DictionaryStorage
 * is static, so whatever a test adds there stays for the whole run.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using FENTEMEX.Opt.Domain.Model;
using FENTEMEX.Opt.Domain.Sdk.Request;
using HSUF.Framework.Models.LocalStorage;
using HSUF.Wpf.Core.Threading;
using Xunit;

namespace FENTEMEX.Opt.Domain.Tests
{
    public class CommContextTests
    {
        /// <summary>
        /// Each (name, value) pair becomes one field of the row; a name given twice makes
        /// ToDictionary throw before anything is added.
        /// </summary>
        private static void Row(int functionNo, params (string, object)[] fields)
        {
            Host.BackOffice.AddRow(functionNo, fields.ToDictionary(f => f.Item1, f => f.Item2));
        }

        [Fact]
        public async Task CommandsAnswerTheRowsOfTheirRequestOrTheError()
        {
            // The rows differ by fund_account, and the 1003 row carries a non-zero error_no, so a
            // request for that account must fail with its error_info rather than return rows.
            Row(684117, ("fund_account", "1001"), ("create_time", 93000000), ("real_risk_degree", 0.42));
            Row(684117, ("fund_account", "1001"), ("create_time", 100000000), ("real_risk_degree", 0.5));
            Row(684117, ("fund_account", "1002"), ("create_time", 93000000), ("real_risk_degree", 0.9));
            Row(684117, ("fund_account", "1003"), ("error_no", 17), ("error_info", "account frozen"));

            WorkResult<System.Collections.ObjectModel.ObservableCollection<Sdk.Model.F684117_Pub>> sync = null;
            CommContext.CmdManger.F684117_Pub_Command.ExecuteSync(new F684117_Pub_Request { FundAccount = "1001", ENBRANCHNO = ",8," }, r => sync = r);
            Assert.False(sync.IsError, sync.ErrorMessage);
            // Only the two 1001 rows may come back, in the order they were added, even though the
            // request also carries a branch list that the seeded rows have no field for.
            Assert.Equal(new[] { 93000000, 100000000 }, sync.Result.Select(r => r.CreateTime));
            Assert.Equal(0.42, sync.Result[0].RealRiskDegree);
            Assert.All(sync.Result, r => Assert.Equal("1001", r.FundAccount));

            var async = new TaskCompletionSource<string>();
            // Execute may call back after it returns; TrySetResult ignores a second call, and
            // WaitAsync fails the test with a timeout after five seconds instead of hanging.
            CommContext.CmdManger.F684117_Pub_Command.Execute(new F684117_Pub_Request { FundAccount = "1003" }, r => async.TrySetResult(r.IsError ? r.ErrorMessage : "no error"));
            Assert.Equal("account frozen", await async.Task.WaitAsync(System.TimeSpan.FromSeconds(5)));
        }

        [Fact]
        public void BranchListIsSentWrappedInCommas()
        {
            WorkResult<string> result = null;
            CommContext.CmdManger.F684607_Pub_Command.ExecuteSync(new F684607_Pub_Request { EnBranchNo = "8,9", FundAccount = "1001", DealStatus = '4' }, r => result = r);

            Assert.False(result.IsError, result.ErrorMessage);
            // Received keeps every request in order, and Last takes the newest 684607 one,
            // whatever ran before.
            var sent = Host.BackOffice.Received.Last(r => r.Key == 684607).Value;
            Assert.Equal(",8,9,", sent["en_branch_no"]);
            // The field must be packed as a char, because a string "4" would not equal '4'.
            Assert.Equal('4', sent["deal_status"]);
        }

        [Fact]
        public void SystemSwitchRowNotifiesABindingOfItsChange()
        {
            var changed = new List<string>();
            var row = new SysConfigInfo();
            ((System.ComponentModel.INotifyPropertyChanged)row).PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            row.ConfigValue = "1";

            Assert.Contains("ConfigValue", changed);
        }

        [Fact]
        public void DictionaryComesFromTheStoreOnceAndAnUnknownEntryIsEmpty()
        {
            DictionaryStorage.Add("exchange_type", "1", "上海");
            DictionaryStorage.Add("exchange_type", "2", "深圳");

            // Both Adds come before this first read and the third Add after it, so the test shows
            // the dictionary is read once and then kept.
            var first = CommContext.ExchangeTypeDict;
            DictionaryStorage.Add("exchange_type", "G", "沪港通");

            Assert.Equal(new[] { "上海", "深圳" }, first.Select(i => i.DictPrompt));
            Assert.Same(first, CommContext.ExchangeTypeDict);
            Assert.Equal(2, CommContext.ExchangeTypeDict.Count);
            // This test adds no organ-flag items, so OrganFlagDict must be an empty list; a null
            // would fail Assert.Empty too.
            Assert.Empty(CommContext.OrganFlagDict);
        }

        [Fact]
        public void SavedLayoutComesBackWholeAndThereIsNoneWithoutTheFile()
        {
            // With UfkConfig.xml removed from the base directory, GetUfkConfig must give null
            // rather than throw.
            File.Delete(Path.Combine(System.AppContext.BaseDirectory, "UfkConfig.xml"));
            Assert.Null(Utility.GetUfkConfig());

            // Each nesting level holds one item, so Assert.Single below checks both the count and
            // the value at every level after the reload.
            var config = new UfkConfig();
            var view = new BusinessIndex { ViewName = "客户保证金风险", TabItemHeader = new List<UFKHeader> { new UFKHeader { Name = "tab1", Header = "保证金" } } };
            var index = new UfkIndex { RiskIndexId = 683501, TopiceName = "ufk.margin", IndexName = "保证金监控" };
            var line = new MonitorLine { MonitorLineId = 1, MonitorLineName = "一线" };
            line.MultiViews.Add(new MultiView { Level = 2, RiskName = "追保" });
            line.MultiViews[0].UserColumns.Add(new UserColumn { Filed = "fund_account", FiledCN = "资产账户", Width = 90 });
            index.MonitorLines.Add(line);
            view.UfkIndexes.Add(index);
            config.BusinessIndexes.Add(view);
            var grid = new DataGridConfig { ViewName = "客户保证金风险", DataGridName = "grid1", UserColumns = new System.Collections.ObjectModel.ObservableCollection<UserColumn>() };
            grid.UserColumns.Add(new UserColumn { Filed = "branch_no", FiledCN = "营业部", Width = 60 });
            config.DataGrids.Add(grid);

            Assert.True(Utility.SetUfkConfig(config));
            var loaded = Utility.GetUfkConfig();

            var loadedView = Assert.Single(loaded.BusinessIndexes);
            Assert.Equal("客户保证金风险", loadedView.ViewName);
            Assert.Equal("保证金", Assert.Single(loadedView.TabItemHeader).Header);
            var loadedIndex = Assert.Single(loadedView.UfkIndexes);
            Assert.Equal((683501, "ufk.margin"), (loadedIndex.RiskIndexId, loadedIndex.TopiceName));
            var loadedLevel = Assert.Single(Assert.Single(loadedIndex.MonitorLines).MultiViews);
            Assert.Equal((2, "追保"), (loadedLevel.Level, loadedLevel.RiskName));
            var column = Assert.Single(loadedLevel.UserColumns);
            Assert.Equal(("fund_account", "资产账户", 90.0), (column.Filed, column.FiledCN, column.Width));
            var loadedGrid = Assert.Single(loaded.DataGrids);
            // The grid list is stored beside the views and must come back with its own column and
            // that column's width.
            Assert.Equal(("客户保证金风险", "grid1", "branch_no", 60.0), (loadedGrid.ViewName, loadedGrid.DataGridName, loadedGrid.UserColumns[0].Filed, loadedGrid.UserColumns[0].Width));
        }
    }
}
