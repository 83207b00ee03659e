/*
 * Row model for a margin and risk grid, holding per-company and per-exchange-type margin, premium,
 * transfer and risk figures as observable properties. Each property keeps a backing field and
 * calls the base RaisePropertyChanged on every set. Each attribute carries a column name, label,
 * width and report flag, plus either a converter type or a format string. The constructor gives
 * the string and char fields blank starting values so they are never null, and numbers start at
 * zero. OperationColumn and OptRiskColor do not follow this pattern: the first sets its value
 * without notifying and is excluded from reports, and the second has no column attribute.
 */
using System;
using FENTEMEX.Opt.Domain.Model;
using FENTEMEX.Opt.Domain.Converter;

namespace FENTEMEX.Opt.Domain.Index
{
    /// <summary>
    /// 交易应用模型
    /// </summary>
    public class OptCpypMarginModel : HSUCF.WPF.Core.ObservableObject
    {

        /// <summary>
        /// 构造方法
        /// </summary>
        public OptCpypMarginModel()
        {
            // The fields are set directly rather than through the properties, so construction
            // raises no change notifications. ExchangeType starts as an empty string instead of
            // null.
            this.exchange_type = "";
            // A char has no empty value, so OptriskType and WarnNoticeStatus start as a space
            // character and keep it until a real code is assigned.
            this.optrisk_type = ' ';
            this.warn_notice_status = ' ';
            // OptRiskColor starts as a one-space string, not an empty one. Every numeric field
            // keeps its default of zero.
            this.optrisk_color = " ";
        }

        /// <summary>
        /// Company number backing field. Its column names CompanyNoConverter instead of showing the
        /// raw integer.
        /// </summary>
        private int company_no;

        /// <summary> 券商 </summary>
        [UFK(Filed = "CompanyNo", FiledCN = "券商", Width = 120, IsReport = true, Converter = typeof(CompanyNoConverter))]
        public int CompanyNo
        {
            get { return this.company_no; }
            set
            {
                this.company_no = value;
                // Each setter stores the value first and then notifies, naming the property with a
                // lambda so that a rename keeps the two in step. There is no equality check, so
                // assigning the same value still calls RaisePropertyChanged.
                base.RaisePropertyChanged(() => CompanyNo);
            }
        }
        private string exchange_type;

        /// <summary> 交易类别 </summary>
        [UFK(Filed = "ExchangeType", FiledCN = "交易类别", Width = 80, IsReport = true, Converter = typeof(ExchangeTypeConverter))]
        public string ExchangeType
        {
            get { return this.exchange_type; }
            set
            {
                this.exchange_type = value;
                base.RaisePropertyChanged(() => ExchangeType);
            }
        }
        /// <summary>
        /// The money amounts are doubles formatted with {0:N}, which adds group separators and, by
        /// default, two decimals: 1234567.5 shows as 1,234,567.50 under an en-US culture.
        /// </summary>
        private double used_bail_balance;

        /// <summary> 上日已用保证金 </summary>
        [UFK(Filed = "UsedBailBalance", FiledCN = "上日已用保证金", Width = 80, IsReport = true, StringFormat = "{0:N}")]
        public double UsedBailBalance
        {
            get { return this.used_bail_balance; }
            set
            {
                this.used_bail_balance = value;
                base.RaisePropertyChanged(() => UsedBailBalance);
            }
        }
        /// <summary>
        /// Transfer-in and transfer-out are kept in two separate fields rather than as one signed
        /// net figure.
        /// </summary>
        private double in_balance;

        /// <summary> 转入金额 </summary>
        [UFK(Filed = "InBalance", FiledCN = "转入金额", Width = 80, IsReport = true, StringFormat = "{0:N}")]
        public double InBalance
        {
            get { return this.in_balance; }
            set
            {
                this.in_balance = value;
                base.RaisePropertyChanged(() => InBalance);
            }
        }
        private double out_balance;

        /// <summary> 转出金额 </summary>
        [UFK(Filed = "OutBalance", FiledCN = "转出金额", Width = 80, IsReport = true, StringFormat = "{0:N}")]
        public double OutBalance
        {
            get { return this.out_balance; }
            set
            {
                this.out_balance = value;
                base.RaisePropertyChanged(() => OutBalance);
            }
        }
        /// <summary>
        /// Enable margin is a stored figure. Nothing here derives it from the transfer or margin
        /// amounts, so it changes only when it is assigned.
        /// </summary>
        private double enable_margin;

        /// <summary> 可用保证金 </summary>
        [UFK(Filed = "EnableMargin", FiledCN = "可用保证金", Width = 80, IsReport = true, StringFormat = "{0:N}")]
        public double EnableMargin
        {
            get { return this.enable_margin; }
            set
            {
                this.enable_margin = value;
                base.RaisePropertyChanged(() => EnableMargin);
            }
        }
        private double margin_balance;

        /// <summary> 持仓保证金 </summary>
        [UFK(Filed = "MarginBalance", FiledCN = "持仓保证金", Width = 80, IsReport = true, StringFormat = "{0:N}")]
        public double MarginBalance
        {
            get { return this.margin_balance; }
            set
            {
                this.margin_balance = value;
                base.RaisePropertyChanged(() => MarginBalance);
            }
        }
        private double real_margin;

        /// <summary> 实时保证金 </summary>
        [UFK(Filed = "RealMargin", FiledCN = "实时保证金", Width = 80, IsReport = true, StringFormat = "{0:N}")]
        public double RealMargin
        {
            get { return this.real_margin; }
            set
            {
                this.real_margin = value;
                base.RaisePropertyChanged(() => RealMargin);
            }
        }
        private double opt_total_margin;

        /// <summary> 保证金总额 </summary>
        [UFK(Filed = "OptTotalMargin", FiledCN = "保证金总额", Width = 80, IsReport = true, StringFormat = "{0:N}")]
        public double OptTotalMargin
        {
            get { return this.opt_total_margin; }
            set
            {
                this.opt_total_margin = value;
                base.RaisePropertyChanged(() => OptTotalMargin);
            }
        }
        private double pre_frozen_margin;

        /// <summary> 挂单预冻结保证金 </summary>
        [UFK(Filed = "PreFrozenMargin", FiledCN = "挂单预冻结保证金", Width = 120, IsReport = true, StringFormat = "{0:N}")]
        public double PreFrozenMargin
        {
            get { return this.pre_frozen_margin; }
            set
            {
                this.pre_frozen_margin = value;
                base.RaisePropertyChanged(() => PreFrozenMargin);
            }
        }
        private double pre_frozen_premium;

        /// <summary> 挂单预冻结权利金 </summary>
        [UFK(Filed = "PreFrozenPremium", FiledCN = "挂单预冻结权利金", Width = 120, IsReport = true, StringFormat = "{0:N}")]
        public double PreFrozenPremium
        {
            get { return this.pre_frozen_premium; }
            set
            {
                this.pre_frozen_premium = value;
                base.RaisePropertyChanged(() => PreFrozenPremium);
            }
        }
        private double in_premium;

        /// <summary> 权利金入 </summary>
        [UFK(Filed = "InPremium", FiledCN = "权利金入", Width = 120, IsReport = true, StringFormat = "{0:N}")]
        public double InPremium
        {
            get { return this.in_premium; }
            set
            {
                this.in_premium = value;
                base.RaisePropertyChanged(() => InPremium);
            }
        }
        private double out_premium;

        /// <summary> 权利金出 </summary>
        [UFK(Filed = "OutPremium", FiledCN = "权利金出", Width = 120, IsReport = true, StringFormat = "{0:N}")]
        public double OutPremium
        {
            get { return this.out_premium; }
            set
            {
                this.out_premium = value;
                base.RaisePropertyChanged(() => OutPremium);
            }
        }
        /// <summary>
        /// Risk degree is held as a ratio and shown with {0:P2}, which multiplies by 100 and keeps
        /// two decimals: 0.8523 displays as about 85.23 % and 1.2 as about 120.00 %.
        /// </summary>
        private double risk_degree;

        /// <summary> 风险度 </summary>
        [UFK(Filed = "RiskDegree", FiledCN = "风险度", Width = 100, IsReport = true, StringFormat = "{0:P2}")]
        public double RiskDegree
        {
            get { return this.risk_degree; }
            set
            {
                this.risk_degree = value;
                base.RaisePropertyChanged(() => RiskDegree);
            }
        }
        /// <summary>
        /// A single-character code that is displayed through OptriskTypeConverter rather than as
        /// the raw char.
        /// </summary>
        private char optrisk_type;

        /// <summary> 风险监控类别 </summary>
        [UFK(Filed = "OptriskType", FiledCN = "风险监控类别", Width = 80, IsReport = true, Converter = typeof(OptriskTypeConverter))]
        public char OptriskType
        {
            get { return this.optrisk_type; }
            set
            {
                this.optrisk_type = value;
                base.RaisePropertyChanged(() => OptriskType);
            }
        }
        /// <summary>
        /// Hedged real margin is stored separately from RealMargin, and neither one is computed
        /// from the other here.
        /// </summary>
        private double hedge_real_margin;

        /// <summary> 对冲后实时保证金 </summary>
        [UFK(Filed = "HedgeRealMargin", FiledCN = "对冲后实时保证金", Width = 120, IsReport = true, StringFormat = "{0:N}")]
        public double HedgeRealMargin
        {
            get { return this.hedge_real_margin; }
            set
            {
                this.hedge_real_margin = value;
                base.RaisePropertyChanged(() => HedgeRealMargin);
            }
        }
        private double min_prepare_balance;

        /// <summary> 最低结算准备金 </summary>
        [UFK(Filed = "MinPrepareBalance", FiledCN = "最低结算准备金", Width = 120, IsReport = true, StringFormat = "{0:N}")]
        public double MinPrepareBalance
        {
            get { return this.min_prepare_balance; }
            set
            {
                this.min_prepare_balance = value;
                base.RaisePropertyChanged(() => MinPrepareBalance);
            }
        }
        /// <summary>
        /// Short balance is stored exactly as given. The model does not compute it from
        /// MinPrepareBalance or from any other field.
        /// </summary>
        private double short_balance;

        /// <summary> 缺口资金 </summary>
        [UFK(Filed = "ShortBalance", FiledCN = "缺口资金", Width = 120, IsReport = true, StringFormat = "{0:N}")]
        public double ShortBalance
        {
            get { return this.short_balance; }
            set
            {
                this.short_balance = value;
                base.RaisePropertyChanged(() => ShortBalance);
            }
        }
        /// <summary>
        /// Notice status is also a char code, shown through NoticeStatusConverter. The constructor
        /// starts it as a space.
        /// </summary>
        private char warn_notice_status;

        /// <summary> 通知状态 </summary>
        [UFK(Filed = "WarnNoticeStatus", FiledCN = "通知状态", Width = 100, IsReport = true, Converter = typeof(NoticeStatusConverter))]
        public char WarnNoticeStatus
        {
            get { return this.warn_notice_status; }
            set
            {
                this.warn_notice_status = value;
                base.RaisePropertyChanged(() => WarnNoticeStatus);
            }
        }
        /// <summary>
        /// Backing field for the chart button column. That column is rendered from the
        /// OperationColumn cell template and is marked IsReport = false, unlike every other column
        /// in this model.
        /// </summary>
        private object operation_column;

        /// <summary> 图表按钮列 </summary>
        [UFK(Filed = "operationcolumn", FiledCN = "图表", CellTempKey = "OperationColumn", Width = 80, IsReport = false)]
        public object OperationColumn
        {
            get { return operation_column; }
            set
            {
                // The setter stores the value without calling RaisePropertyChanged, so replacing
                // it sends no notification.
                operation_column = value;
            }
        }
        /// <summary>
        /// Backing field for the risk colour string. Its property carries no UFK attribute, so it
        /// gets no column label, width or format from one.
        /// </summary>
        private string optrisk_color;

        /// <summary> 风险颜色 </summary>
        public string OptRiskColor
        {
            get { return this.optrisk_color; }
            set
            {
                this.optrisk_color = value;
                // Unlike OperationColumn, this setter notifies on every assignment.
                base.RaisePropertyChanged(() => OptRiskColor);
            }
        }
    }
}
