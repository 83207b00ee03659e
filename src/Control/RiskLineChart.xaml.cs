/*
 * A window that shows a risk-degree trend either for one client or for the company. Its
 * constructor creates a RiskLineChartModel, which picks one of two queries from the view name,
 * sends it through ExecuteSync and fills OptRiskLine_List from the results. Each point's key is
 * the record's CreateTime converted by DayTimeChart.DayTimeToDouble, and its value is that
 * record's risk degree. A failed query shows its error in an info message box and adds no points.
 */
namespace FENTEMEX.Opt.Domain.Control
{
    using HSUCF.WPF.Controls;
    using FENTEMEX.Opt.Domain.Sdk.Request;
    using System.Linq;
    using System.Windows.Controls;
    using System.Collections.ObjectModel;
    using System;
    using HSUCF.WPF.Core;
    using HSUF.Wpf.Core.Threading;
    using System.Windows;
    public partial class RiskLineChart : HsWindow
    {
        /// <summary>
        /// accountOrExchangeType and branchOrCompanyNo mean different things depending on the view
        /// name; see RiskLineChartModel.
        /// </summary>
        public RiskLineChart(string accountOrExchangeType, int branchOrCompanyNo, string viewName)
        {
            InitializeComponent();
            // The window is passed to the model, but the model does not keep any reference to it.
            this.DataContext = new RiskLineChartModel(this, accountOrExchangeType, branchOrCompanyNo, viewName);
        }
    }



    internal class RiskLineChartModel : HSUCF.WPF.Core.ViewModelBase
    {

        /// <summary>
        /// A bindable copy of the view name; the private ViewName field is what selects the query.
        /// </summary>
        public string SetViewName
        {
            get
            {
                return base.GetValue<string>(() => SetViewName);
            }
            set
            {
                base.SetValue(() => SetViewName, value);
            }
        }

        #region ObservableCollection
        /// <summary>
        /// 风险度走势
        /// </summary>
        public ObservableCollection<KeyValue_private<double, double>> OptRiskLine_List
        {
            get
            {
                return base.GetValue<ObservableCollection<KeyValue_private<double, double>>>(() => OptRiskLine_List);
            }
            set
            {
                base.SetValue(() => OptRiskLine_List, value);
            }
        }


        /// <summary>
        /// 资金账号
        /// </summary>
        private string FundAccount = "";

        /// <summary>
        /// Only set, and only read, for the client views.
        /// </summary>
        private int BranchNo;
        /// <summary>
        /// 查看视图名称
        /// </summary>
        private string ViewName = "";

        /// <summary>
        /// Only set, and only read, for the company view.
        /// </summary>
        private int CompanyNo;
        /// <summary>
        /// 交易所类型
        /// </summary>
        private string ExchangeType = "";

        #endregion ObservableCollection
        public RiskLineChartModel(RiskLineChart view, string accountOrExchangeType, int branchOrCompanyNo, string viewName)
        {
            HSUCF.WPF.Core.UcfContext.EventAggregator.Subscribe(this);  //订阅
            OptRiskLine_List = new ObservableCollection<KeyValue_private<double, double>>();
            this.ViewName = viewName;
            this.SetViewName = viewName;
            // For client views accountOrExchangeType is the fund account and branchOrCompanyNo the
            // branch number; for the company view they are the exchange type and the company
            // number. Any other view name loads no data.
            if (this.ViewName == "客户保证金风险" || this.ViewName == "重点关注客户保证金风险")
            {
                this.FundAccount = accountOrExchangeType;
                this.BranchNo = branchOrCompanyNo;
                this.GetOptClientRiskLine_List();//风险度走势
            }
            else if (this.ViewName == "公司保证金风险")
            {
                this.ExchangeType = accountOrExchangeType;
                this.CompanyNo = branchOrCompanyNo;
                this.GetOptCompanyRiskLine_List();//风险度走势
            }
        }

        #region 初始化数据
        /// <summary>
        /// 查询当前账户风险度走势
        /// </summary>
        private void GetOptClientRiskLine_List()
        {
            // Clearing first means that a repeated call replaces the points instead of adding to
            // them; the company query has no such step.
            OptRiskLine_List.Clear();
            CommContext.CmdManger.F684117_Pub_Command.ExecuteSync(
                      new F684117_Pub_Request()
                      {
                          FundAccount = FundAccount,
                          ENBRANCHNO = "," + BranchNo + ","
                      }
                      , wr =>
                      {
                          if (!wr.IsError)
                          {
                              // An empty result adds no points and shows no message.
                              if (wr.Result.Count > 0)
                              {
                                  wr.Result.ToList().ForEach(o =>
                                  {
                                      // Points are added in the order the results arrive; the
                                      // client chart plots RealRiskDegree against the converted
                                      // time.
                                      double TimeIntValue = DayTimeChart.DayTimeToDouble(o.CreateTime);
                                      OptRiskLine_List.Add(new KeyValue_private<double, double>(TimeIntValue, o.RealRiskDegree));
                                  });
                              }
                          }
                          else
                          {
                              Utility.MessageBox(wr.ErrorMessage, MessageBoxEm.Info, MessageBoxButton.OK);
                          }
                      });
        }
        private void GetOptCompanyRiskLine_List()
        {
            CommContext.CmdManger.F684116_Pub_Command.ExecuteSync(
                        new F684116_Pub_Request()
                        {
                          CompanyNo = CompanyNo,
                          ExchangeType = ExchangeType
                        }
                        , wr =>
                        {
                            if (!wr.IsError)
                            {
                                if (wr.Result.Count > 0)
                                {
                                    wr.Result.ToList().ForEach(o =>
                                    {
                                        double TimeIntValue = DayTimeChart.DayTimeToDouble(o.CreateTime);
                                        // The company chart plots RiskDegree, not RealRiskDegree,
                                        // against the same time conversion.
                                        OptRiskLine_List.Add(new KeyValue_private<double, double>(TimeIntValue, o.RiskDegree));
                                    });
                                }
                            }
                            else
                            {
                                Utility.MessageBox(wr.ErrorMessage, MessageBoxEm.Info, MessageBoxButton.OK);
                            }
                        });
        }
        #endregion
    }
}
