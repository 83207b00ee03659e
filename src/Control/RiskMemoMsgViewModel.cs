/*
 * View model for the risk memo list, with two commands that act on the selected message row:
 * ignore and confirm. Each command builds a log description, sends the row's account, branch,
 * model code and node ordinal to back-office function 684607, and on success removes the row from
 * the grid's collection and writes an operation log through function 690701. The business date is
 * fetched once in the constructor through function 120110 and stamped on every log entry.
 * RemarkInfo is one field shared by both commands and overwritten by each call.
 */
#pragma warning disable 1591

namespace FENTEMEX.Opt.Domain.Control
{
    using HSUCF.WPF.Controls;
    using HSUCF.WPF.Core;
    using HSUF.Wpf.Core.Threading;
    using FENTEMEX.Opt.Domain.Model;
    using FENTEMEX.Opt.Domain.Sdk.Model;
    using FENTEMEX.Opt.Domain.Sdk.Request;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Input;

    public class RiskMemoMsgViewModel : ViewModelBase
    {
        private RiskMemoMsgView BaseView;
        private string RemarkInfo;
        /// <summary>
        /// Set only by GetCurrDate. If function 120110 fails, it stays 0 and log entries carry 0.
        /// </summary>
        private int Curr_Date;
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="view"></param>
        public RiskMemoMsgViewModel(RiskMemoMsgView view)
        {
            this.RemarkInfo = "";
            this.BaseView = view;
            GetCurrDate();
        }

        #region Properties
        /// <summary>
        ///  信息忽略
        /// </summary>
        public ICommand MsgIgnoreCommand
        {
            get
            {
                // The selected row arrives as the command parameter.
                return new RelayCommand<object>(MsgIgnore);
            }
        }
        /// <summary>
        ///  信息确认
        /// </summary>
        public ICommand MsgConformedCommand
        {
            get
            {
                return new RelayCommand<object>(MsgConformed);
            }
        }
        #endregion

        private void MsgIgnore(object selectedItem)
        {
            // A null parameter, meaning no row is selected, does nothing. A parameter that is not
            // an OptbizprocessdetailInfo makes the cast throw.
            if (selectedItem != null)
            {
                var msg = (OptbizprocessdetailInfo)selectedItem;
                // Removing the row works because ItemsSource is the ObservableCollection given
                // through MsgItemsSource, and removal updates the grid at once.
                ObservableCollection<OptbizprocessdetailInfo> msgList = (ObservableCollection<OptbizprocessdetailInfo>)BaseView.RiskMemoMsgGridList.ItemsSource;
                this.RemarkInfo = "资产账号为" + msg.FundAccount + "的" + msg.ClientName + "客户当前业务类别为" + msg.OptModelType + "处于" + msg.Ordinal + "号节点的" + msg.OpContent + "操作被执行忽略";
                // DealStatus '3' marks an ignore and '4' marks a confirm. The item is removed and
                // logged only when the back office reports no error. On error it stays in the
                // list and the error is shown.
                CommContext.CmdManger.F684607_Pub_Command.ExecuteSync(new F684607_Pub_Request() { FundAccount = msg.FundAccount, EnBranchNo = msg.BranchNo.ToString(), ModelCode = msg.ModelCode, Ordinal = msg.Ordinal, DealStatus = '3' }, (wr) =>
                {
                    if (!wr.IsError)
                    {
                        msgList.Remove(msg);
                        OperationLogRecord(this.RemarkInfo);
                    }
                    else
                    {
                        HsMessageBox.Show("功能684607执行失败！请检查." + wr.ErrorMessage);
                    }
                });
            }
        }
        private void MsgConformed(object selectedItem)
        {
            if (selectedItem != null)
            {
                var msg = (OptbizprocessdetailInfo)selectedItem;
                // Matches the ignore text except for its last words, which is all that tells a
                // confirm apart from an ignore in the log.
                this.RemarkInfo = "资产账号为" + msg.FundAccount + "的" + msg.ClientName + "客户当前业务类别为" + msg.OptModelType + "处于" + msg.Ordinal + "号节点的" + msg.OpContent + "操作被执行确认";
                ObservableCollection<OptbizprocessdetailInfo> msgList = (ObservableCollection<OptbizprocessdetailInfo>)BaseView.RiskMemoMsgGridList.ItemsSource;
                CommContext.CmdManger.F684607_Pub_Command.ExecuteSync(new F684607_Pub_Request() { FundAccount = msg.FundAccount, EnBranchNo = msg.BranchNo.ToString(), ModelCode = msg.ModelCode, Ordinal = msg.Ordinal, DealStatus = '4' }, (wr) =>
                {
                    if (!wr.IsError)
                    {
                        msgList.Remove(msg);
                        OperationLogRecord(this.RemarkInfo);
                    }
                    else
                    {
                        HsMessageBox.Show("功能684607执行失败！请检查." + wr.ErrorMessage);
                    }
                });
            }
        }

        /// <summary>
        /// Uses Execute rather than the ExecuteSync used elsewhere. If logging fails, an error is
        /// shown, but the row has already been removed.
        /// </summary>
        private void OperationLogRecord(string remark)
        {
            CommContext.CmdManger.F690701_Pub_Command.Execute(new F690701_Pub_Request() { InitDate = Curr_Date, MenuName = "期权风险备忘录", Reamrk = remark }, wr =>
            {
                if (wr.IsError)
                {
                    HsMessageBox.Show("功能690701执行失败！请检查." + wr.ErrorMessage);
                }
            });
        }

        private void GetCurrDate()
        {
            CommContext.CmdManger.F120110_Pub_Command.ExecuteSync(new F120110_Pub_Request(), (wr) =>
            {
                if (wr.Result != null && !wr.IsError)
                {
                    // Takes CurrDate from the first result row. An empty, non-null result makes
                    // First throw.
                    Curr_Date = wr.Result.First().CurrDate;
                }
                else
                {
                    HsMessageBox.Show("功能120110执行失败！请检查." + wr.ErrorMessage);
                }
            });
        }
    }
}
#pragma warning restore 1591
