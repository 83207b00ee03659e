/*
 * Row model for risk index adjustment records, holding fund account, client, branch, security
 * code, exchange type and option code together with a monitor level. Each property stores to a
 * backing field and calls the base RaisePropertyChanged on every set, and its attribute gives a
 * column name, label and width. The constructor seeds every string field with an empty string, and
 * BranchNo and MonitorLevel start at zero.
 */
using System;
using FENTEMEX.Opt.Domain.Model;
using FENTEMEX.Opt.Domain.Converter;

namespace FENTEMEX.Opt.Domain.Index
{
    /// <summary>
    /// 风控指标调整表
    /// </summary>
    public class OptRiskIndexModel : HSUCF.WPF.Core.ObservableObject
    {

        /// <summary>
        /// 构造方法
        /// </summary>
        public OptRiskIndexModel()
        {
            // The fields are assigned directly, so no notifications fire during construction. The
            // five string fields start as empty strings rather than null.
            this.fund_account = "";
            this.client_id = "";
            this.stock_code = "";
            this.exchange_type = "";
            this.option_code = "";
        }

        private string fund_account;

        /// <summary> 资产账户 </summary>
        [UFK(Filed = "FundAccount", FiledCN = "资产账户", Width = 100)]
        public string FundAccount
        {
            get { return this.fund_account; }
            set
            {
                this.fund_account = value;
                base.RaisePropertyChanged(() => FundAccount);
            }
        }
        private string client_id;

        /// <summary> 客户编号 </summary>
        [UFK(Filed = "ClientId", FiledCN = "客户编号", Width = 100)]
        public string ClientId
        {
            get { return this.client_id; }
            set
            {
                this.client_id = value;
                base.RaisePropertyChanged(() => ClientId);
            }
        }
        /// <summary>
        /// Branch number is a plain int whose attribute names no converter. It stays 0 until
        /// assigned.
        /// </summary>
        private int branch_no;

        /// <summary> 分支机构 </summary>
        [UFK(Filed = "BranchNo", FiledCN = "分支机构", Width = 80)]
        public int BranchNo
        {
            get { return this.branch_no; }
            set
            {
                this.branch_no = value;
                base.RaisePropertyChanged(() => BranchNo);
            }
        }
        private string stock_code;

        /// <summary> 证券代码 </summary>
        [UFK(Filed = "StockCode", FiledCN = "证券代码", Width = 80)]
        public string StockCode
        {
            get { return this.stock_code; }
            set
            {
                this.stock_code = value;
                base.RaisePropertyChanged(() => StockCode);
            }
        }
        /// <summary>
        /// Exchange type is the only property in this model whose attribute names a converter,
        /// namely ExchangeTypeConverter.
        /// </summary>
        private string exchange_type;

        /// <summary> 交易类别 </summary>
        [UFK(Filed = "ExchangeType", FiledCN = "交易类别", Width = 80, Converter = typeof(ExchangeTypeConverter))]
        public string ExchangeType
        {
            get { return this.exchange_type; }
            set
            {
                this.exchange_type = value;
                base.RaisePropertyChanged(() => ExchangeType);
            }
        }
        private string option_code;

        /// <summary> 期权合约代码 </summary>
        [UFK(Filed = "OptionCode", FiledCN = "期权合约代码", Width = 80)]
        public string OptionCode
        {
            get { return this.option_code; }
            set
            {
                this.option_code = value;
                base.RaisePropertyChanged(() => OptionCode);
            }
        }
        /// <summary>
        /// Monitor level is an int with no range check, so any integer, including zero or a
        /// negative number, is stored as given.
        /// </summary>
        private int monitor_level;

        /// <summary> 监控等级 </summary>
        [UFK(Filed = "MonitorLevel", FiledCN = "监控等级", Width = 80)]
        public int MonitorLevel
        {
            get { return this.monitor_level; }
            set
            {
                this.monitor_level = value;
                base.RaisePropertyChanged(() => MonitorLevel);
            }
        }
        /// <summary>
        /// Backing field for the chart button column. It is the only column here whose attribute
        /// sets IsReport, and it sets it to false.
        /// </summary>
        private object operation_column;

        /// <summary> 图表按钮列 </summary>
        [UFK(Filed = "operationcolumn", FiledCN = "图表", CellTempKey = "OperationColumn", Width = 80, IsReport = false)]
        public object OperationColumn
        {
            get { return operation_column; }
            set
            {
                // The value is stored without calling RaisePropertyChanged, unlike every other
                // setter in this model.
                operation_column = value;
            }
        }
    }

}
