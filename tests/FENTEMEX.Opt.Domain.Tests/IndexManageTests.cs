/*
 * Checks that IndexManage builds a view's index list from back office rows: rows for 684111 decide
 * which saved indexes load, its request carries the branch numbers served by 120061, and the saved
 * layout keeps all of them.
 */
using System.Linq;
using FENTEMEX.Opt.Domain.Index;
using FENTEMEX.Opt.Domain.Model;
using Xunit;

namespace FENTEMEX.Opt.Domain.Tests
{
    public class IndexManageTests
    {
        [Fact]
        public void BackOfficeSwitchesLeaveIndexesOutWithoutDroppingThemFromTheSavedLayout()
        {
            // Both branch rows must appear in the en_branch_no value sent to 684111.
            Host.BackOffice.AddRow(120061, new() { ["branch_no"] = 8 });
            Host.BackOffice.AddRow(120061, new() { ["branch_no"] = 9 });
            Host.BackOffice.AddRow(684111, new() { ["indicator_no"] = 1, ["indicator_factor1"] = "1" });
            var view = new BusinessIndex { ViewName = "指标监控" };
            foreach (var id in new[] { 683501, 683505, 683506 })
                view.UfkIndexes.Add(new UfkIndex { RiskIndexId = id });
            CommContext.UfkConfig.BusinessIndexes.Add(view);
            Assert.True(Utility.SetUfkConfig(CommContext.UfkConfig));

            var cashChangeOnly = new IndexManage("指标监控");
            Assert.True(cashChangeOnly.GetIndexes());
            Assert.Equal(new[] { 683501, 683506 }, cashChangeOnly.UfkIndexes.Select(i => i.RiskIndexId));
            Assert.Equal(",8,9,,", Host.BackOffice.Received.Last(r => r.Key == 684111).Value["en_branch_no"]);
            // Only the loaded list drops 683505; the saved view keeps all three.
            Assert.Equal(3, view.UfkIndexes.Count);

            // Rows stay in the shared back office, so this adds a second row and 683505 loads
            // again.
            Host.BackOffice.AddRow(684111, new() { ["indicator_no"] = 2, ["indicator_factor1"] = "2" });
            var bothOn = new IndexManage("指标监控");
            Assert.True(bothOn.GetIndexes());
            Assert.Equal(new[] { 683501, 683505, 683506 }, bothOn.UfkIndexes.Select(i => i.RiskIndexId));

            Assert.False(new IndexManage("无此界面").GetIndexes());
        }
    }
}
