/*
 * Defines a client margin risk index and the generator IndexManage uses to build it. The generator
 * makes the index only for its own id, with the topic of the first saved entry that has that id.
 * UnPackerAction turns each packet row on that topic into an OptCliMrginModel. Handler then gives
 * every monitor value's grid its own filtered copy of the result.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using FENTEMEX.Opt.Domain.Index;
using FENTEMEX.Opt.Domain.MC;
using HSUCF.Communication;
using HSUCF.WPF.Controls;

namespace FENTEMEX.Opt.Domain.Example
{
    /// <summary>The host screen's index: client margin risk (683507), one row per packet row on its topic.</summary>
    public class ClientMarginIndex : AbstractRiskIndex<ObservableCollection<OptCliMrginModel>>
    {
        public const int Id = 683507;

        private readonly string topicName;

        public ClientMarginIndex(string topicName)
        {
            this.topicName = topicName;
        }

        public override int RiskIndexId => Id;

        public override string TopiceName => topicName;

        public override MC2SubscribeParameter SubscribeParameter => new MC2SubscribeParameter { TopicName = topicName };

        /// <summary>
        /// Field names must match the ones the publisher packs; optrisk_type is read as a char so
        /// Handler can compare it by level.
        /// </summary>
        public override Func<IT2UnPacker, object> UnPackerAction => u => new OptCliMrginModel
        {
            BranchNo = u.GetInt("branch_no"),
            FundAccount = u.GetStr("fund_account"),
            ClientName = u.GetStr("client_name"),
            RealMargin = u.GetDouble("real_margin"),
            RealRiskDegree = u.GetDouble("real_risk_degree"),
            OptriskType = u.GetChar("optrisk_type")
        };

        /// <summary>Level 0 shows every row; a deeper level shows the rows of that risk type ('1' 追保, '2' 强平).</summary>
        public override Action<IMCResult<ObservableCollection<OptCliMrginModel>>> Handler => r =>
        {
            // On an error the grids keep their rows and only the message is shown.
            if (r.IsError)
            {
                HsMessageBox.Show(r.ErrorMsg);
                return;
            }
            // Example: with the rows PublishMargin sends, of types '1' and '0', a level 0 value
            // shows both rows and a level 1 value shows only the '1' row, since '0' + 1 is '1'.
            foreach (var mv in MultiMonitors.SelectMany(m => m.MonitorValues))
                mv.IndexView.DataGrid.ItemsSource = new ObservableCollection<OptCliMrginModel>(
                    r.Result.Where(c => mv.Level == 0 || c.OptriskType == (char)('0' + mv.Level)));
        };

        public override MouseButtonEventHandler DoubleClick => null;

        public override MouseButtonEventHandler RightButtonDown => null;
    }

    /// <summary>The generator a host screen hands to IndexManage: the example's index, on the topic its saved entry names.</summary>
    public class ExampleIndexGenerate : IUfkIndexGenerate
    {
        private readonly IndexManage manage;

        public ExampleIndexGenerate(IndexManage manage)
        {
            this.manage = manage;
        }

        public IRiskIndex GetUfkIndex(int riskIndexId, object[] args)
        {
            // Any other id gives null. First throws when manage.UfkIndexes has no entry with this
            // id, so the saved entry must exist before this id is asked for.
            return riskIndexId == ClientMarginIndex.Id
                ? new ClientMarginIndex(manage.UfkIndexes.First(i => i.RiskIndexId == riskIndexId).TopiceName)
                : null;
        }
    }
}
