/*
 * Holds one report row as a bindable object: each public property wraps a private field, and its
 * setter stores the new value and then calls RaisePropertyChanged from the ObservableObject base
 * with a lambda naming that property. Fourteen properties carry a UFK attribute giving a field
 * name, a Chinese caption, a column width, IsReport=true and either a converter type or a format
 * string, while OptriskKind, OptRiskColor, SysnodeId and UftSysnodeId carry none. The constructor
 * gives string and char fields starting values, and no property reads or changes another, so
 * setters may be called in any order.
 */
using System;
using HSUCF.WPF.Core;
using FENTEMEX.Opt.Domain.Model;
using FENTEMEX.Opt.Domain.Converter;
namespace FENTEMEX.Opt.Domain.Index {
    /// <summary>
    /// 持仓限额监控报表(当日)对象
    /// </summary>
    public class OptCliTodayBuyHoldModel : ObservableObject {
        /// <summary>
        /// 营业部号
        /// </summary>
        private Int32 branch_no;
        /// <summary>
        /// 营业部号
        /// </summary>
        [UFK(Filed = "BranchNo", FiledCN = "营业部号",Width=100,IsReport=true,Converter=typeof(BranchConverter))]
        public Int32 BranchNo {
            // The attribute names BranchConverter, but this class keeps only the raw number and
            // does no conversion itself.
            get { return branch_no; }
            set {
                // The field is written before the notification so that a listener reading BranchNo
                // inside its handler already sees the new value.
                branch_no = value;
                // There is no equality check, so setting the same number again still raises a
                // change notification.
                RaisePropertyChanged(() => BranchNo);
            }
        }
        /// <summary>
        /// 客户编号
        /// </summary>
        private String client_id;
        /// <summary>
        /// 客户编号
        /// </summary>
        [UFK(Filed = "ClientId", FiledCN = "客户编号", Width = 100,IsReport=true)]
        public String ClientId {
            // The constructor's "" covers only the time before the first set; assigning null here
            // is stored and returned as is.
            get { return client_id; }
            set {
                client_id = value;
                RaisePropertyChanged(() => ClientId);
            }
        }
        /// <summary>
        /// 客户姓名
        /// </summary>
        private String client_name;
        /// <summary>
        /// 客户姓名
        /// </summary>
        [UFK(Filed = "ClientName", FiledCN = "客户名称", Width = 100,IsReport=true)]
        public String ClientName {
            get { return client_name; }
            set {
                client_name = value;
                RaisePropertyChanged(() => ClientName);
            }
        }
        /// <summary>
        /// 资产账户
        /// </summary>
        private String fund_account;
        /// <summary>
        /// 资产账户
        /// </summary>
        [UFK(Filed = "FundAccount", FiledCN = "资产账户", Width = 100,IsReport=true)]
        public String FundAccount {
            get { return fund_account; }
            set {
                fund_account = value;
                RaisePropertyChanged(() => FundAccount);
            }
        }
        /// <summary>
        /// 交易类别
        /// </summary>
        private String exchange_type;
        /// <summary>
        /// 交易类别
        /// </summary>
        [UFK(Filed = "ExchangeType", FiledCN = "交易类别", Width = 100,IsReport=true,Converter=typeof(ExchangeTypeConverter))]
        public String ExchangeType {
            // The exchange type stays the raw string given to the setter, and the converter named
            // in the attribute is not applied anywhere in this class.
            get { return exchange_type; }
            set {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }
        /// <summary>
        /// 证券代码
        /// </summary>
        private String stock_code;
        /// <summary>
        /// 证券代码
        /// </summary>
        [UFK(Filed = "StockCode", FiledCN = "证券代码", Width = 100,IsReport=true)]
        public String StockCode {
            get { return stock_code; }
            set {
                stock_code = value;
                RaisePropertyChanged(() => StockCode);
            }
        }
        /// <summary>
        /// 当日累计开仓数量
        /// </summary>
        private Double hold_amount;
        /// <summary>
        /// 当日累计开仓数量
        /// </summary>
        [UFK(Filed = "HoldAmount", FiledCN = "当日累计开仓数量", Width = 140,IsReport=true,StringFormat="{0:G}")]
        public Double HoldAmount {
            // The {0:G} format in the attribute, where applied, gives the general form of the
            // double, so 1500.0 reads as 1500 and 2.5 as 2.5; this is the only column here with
            // width 140 besides the label column.
            get { return hold_amount; }
            set {
                hold_amount = value;
                RaisePropertyChanged(() => HoldAmount);
            }
        }
        /// <summary>
        /// 风险度
        /// </summary>
        private Double risk_degree;
        /// <summary>
        /// 风险度
        /// </summary>
        [UFK(Filed = "RiskDegree", FiledCN = "风险度", Width = 80,IsReport=true,StringFormat="{0:P2}")]
        public Double RiskDegree {
            // The P2 format multiplies by 100 and keeps two decimals, so a stored 0.8532 reads as
            // 85.32%, while a value already given as 85.32 would read as 8,532.00%.
            get { return risk_degree; }
            set {
                risk_degree = value;
                RaisePropertyChanged(() => RiskDegree);
            }
        }
        /// <summary>
        /// 风险监控类别
        /// </summary>
        private Char optrisk_type;
        /// <summary>
        /// 风险监控类别
        /// </summary>
        [UFK(Filed = "OptriskType", FiledCN = "风险监控类别", Width = 110,IsReport=true,Converter=typeof(OptriskTypeConverter))]
        public Char OptriskType {
            // The constructor starts this char at a space rather than the default '\0'.
            get { return optrisk_type; }
            set {
                optrisk_type = value;
                RaisePropertyChanged(() => OptriskType);
            }
        }
        /// <summary>
        /// 持仓限额
        /// </summary>
        private Double pur_quota;
        /// <summary>
        /// 持仓限额
        /// </summary>
        [UFK(Filed = "PurQuota", FiledCN = "持仓限额", Width = 100,IsReport=true,StringFormat="{0:G}")]
        public Double PurQuota {
            // The quota uses the same {0:G} format as HoldAmount but a width of 100.
            get { return pur_quota; }
            set {
                pur_quota = value;
                RaisePropertyChanged(() => PurQuota);
            }
        }
        /// <summary>
        /// 通知状态
        /// </summary>
        private Char warn_notice_status;
        /// <summary>
        /// 通知状态
        /// </summary>
        [UFK(Filed = "WarnNoticeStatus", FiledCN = "通知状态", Width = 100,IsReport=true,Converter=typeof(NoticeStatusConverter))]
        public Char WarnNoticeStatus {
            // Like the other char properties, the notice status keeps the raw code, and the
            // converter named in the attribute is not called here.
            get { return warn_notice_status; }
            set {
                warn_notice_status = value;
                RaisePropertyChanged(() => WarnNoticeStatus);
            }
        }
        /// <summary>
        /// 风险处理类别
        /// </summary>
        private Char optrisk_deal_type;
        /// <summary>
        /// 风险处理类别
        /// </summary>
        [UFK(Filed = "OptriskDealType", FiledCN = "风险处理类别", Width = 110,IsReport=true,Converter=typeof(OptRiskDealTypeConverter))]
        public Char OptriskDealType {
            // The deal type is stored unchanged, and nothing in this class ties it to OptriskType
            // or WarnNoticeStatus.
            get { return optrisk_deal_type; }
            set {
                optrisk_deal_type = value;
                RaisePropertyChanged(() => OptriskDealType);
            }
        }
        /// <summary>
        /// 客户标签
        /// </summary>
        private String optlabel_type_str;
        /// <summary>
        /// 客户标签
        /// </summary>
        [UFK(Filed = "OptlabelTypeStr", FiledCN = "客户标签", Width = 140,IsReport=true,Converter=typeof(OptLabelTypeConverter))]
        public String OptlabelTypeStr {
            // The label string is kept as given and is not split or checked by this class.
            get { return optlabel_type_str; }
            set {
                optlabel_type_str = value;
                RaisePropertyChanged(() => OptlabelTypeStr);
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        private String remark;
        /// <summary>
        /// 备注
        /// </summary>
        [UFK(Filed = "Remark", FiledCN = "备注", Width = 80,IsReport=true)]
        public String Remark {
            // The remark has the narrowest column here, at width 80, the same as RiskDegree.
            get { return remark; }
            set {
                remark = value;
                RaisePropertyChanged(() => Remark);
            }
        }
        /// <summary>
        /// 期权风险类别
        /// </summary>
        private char optrisk_kind;
        /// <summary>
        /// 期权风险类别
        /// </summary>
        public char OptriskKind
        {
            // Unlike the report properties above, OptriskKind has no UFK attribute, so it carries
            // no caption, width or report flag.
            get
            {
                return this.optrisk_kind;
            }
            set
            {
                this.optrisk_kind = value;
                this.RaisePropertyChanged(() => this.OptriskKind);
            }
        }
        /// <summary>
        /// 风险度颜色
        /// </summary>
        private string optrisk_color;
        /// <summary>
        /// 风险度颜色
        /// </summary>
        public string OptRiskColor
        {
            // The color is not computed from RiskDegree, and changing RiskDegree leaves it as it
            // was, so both have to be set for them to agree.
            get
            {
                return this.optrisk_color;
            }
            set
            {
                this.optrisk_color = value;
                this.RaisePropertyChanged(() => this.OptRiskColor);
            }
        }
        /// <summary>
        /// 系统节点号
        /// </summary>
        private int sysnode_id;
        /// <summary>
        /// 系统节点号
        /// </summary>
        public int SysnodeId
        {
            // SysnodeId has no attribute and is not set by the constructor, so it reads 0 until
            // assigned.
            get
            {
                return this.sysnode_id;
            }
            set
            {
                this.sysnode_id = value;
                this.RaisePropertyChanged(() => this.SysnodeId);
            }
        }
        /// <summary>
        /// The constructor leaves this field at 0 as well.
        /// </summary>
        private int uftsysnode_id;
        public int UftSysnodeId
        {
            get
            {
                return this.uftsysnode_id;
            }
            set
            {
                this.uftsysnode_id = value;
                this.RaisePropertyChanged(() => this.UftSysnodeId);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public OptCliTodayBuyHoldModel() {
            // The constructor writes straight to the fields, so no change notifications are raised
            // while the object is built, and string properties read "" instead of null before any
            // setter runs.
            this.client_id = "";
            this.client_name = "";
            this.fund_account = "";
            this.exchange_type = "";
            this.stock_code = "";
            // Each char field starts as a space, so a converter or binding never receives the
            // default '\0' from a new object.
            this.optrisk_type = ' ';
            this.warn_notice_status = ' ';
            this.optrisk_deal_type = ' ';
            this.optlabel_type_str = "";
            this.remark = "";
            this.optrisk_kind = ' ';
            // The color field starts as a single space, not "" like the other strings.
            this.optrisk_color = " ";
        }
    }
}
