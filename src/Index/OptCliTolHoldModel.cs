/*
 * Holds one row of a second report as a bindable object with almost the same shape as the daily
 * model: each setter stores its value in a private field and then raises a change notification
 * through RaisePropertyChanged from ObservableObject. Fourteen properties carry UFK attributes
 * with a field name, caption, width, report flag and a converter or format string, and four have
 * none. Here HoldAmount is captioned 持有数量 at width 100, and PurQuota is declared before
 * OptriskType. The constructor sets string and char starting values, and the properties are
 * independent, so they can be filled in any order.
 */
using System;
using HSUCF.WPF.Core;
using FENTEMEX.Opt.Domain.Model;
using FENTEMEX.Opt.Domain.Converter;
namespace FENTEMEX.Opt.Domain.Index {
    /// <summary>
    /// 客户持仓限额跟踪报表对象
    /// </summary>
    public class OptCliTolHoldModel : ObservableObject {
        /// <summary>
        /// 营业部号
        /// </summary>
        private Int32 branch_no;
        /// <summary>
        /// 营业部号
        /// </summary>
        [UFK(Filed = "BranchNo", FiledCN = "营业部号",Width=100,IsReport=true,Converter=typeof(BranchConverter))]
        public Int32 BranchNo {
            // Only the raw branch number is kept here, and this class never calls the converter
            // named in the attribute.
            get { return branch_no; }
            set {
                // The value is stored before the notification so that handlers reading BranchNo
                // already get the new number.
                branch_no = value;
                // The notification fires on every set, including when the value has not changed.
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
            // Assigning null is accepted and returned as is, and the "" from the constructor lasts
            // only until the first set.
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
        [UFK(Filed = "ClientName", FiledCN = "客户姓名", Width = 100,IsReport=true)]
        public String ClientName {
            // The caption here is 客户姓名, while the daily model uses 客户名称 for the same field name.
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
            // The exchange type is kept as the raw string, and the converter type in the attribute
            // is not called by this class.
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
        /// 持有数量
        /// </summary>
        private Double hold_amount;
        /// <summary>
        /// 持有数量
        /// </summary>
        [UFK(Filed = "HoldAmount", FiledCN = "持有数量", Width = 100,IsReport=true,StringFormat="{0:G}")]
        public Double HoldAmount {
            // With the {0:G} format, where applied, a stored 300.0 reads as 300 and 12.75 as
            // 12.75, with no thousands separators.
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
        [UFK(Filed = "RiskDegree", FiledCN = "风险度", Width = 100,IsReport=true,StringFormat="{0:P2}")]
        public Double RiskDegree {
            // The P2 format treats the value as a fraction, so 0.5 reads as 50.00% and 1.2 as
            // 120.00%.
            get { return risk_degree; }
            set {
                risk_degree = value;
                RaisePropertyChanged(() => RiskDegree);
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
            // The quota and the held amount are separate fields, and neither setter checks one
            // against the other.
            get { return pur_quota; }
            set {
                pur_quota = value;
                RaisePropertyChanged(() => PurQuota);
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
            // The char starts as a space from the constructor, not '\0'.
            get { return optrisk_type; }
            set {
                optrisk_type = value;
                RaisePropertyChanged(() => OptriskType);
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
            // The notice status keeps its raw char code, and the converter named in the attribute
            // is not applied here.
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
            // Nothing in this class links the deal type to the monitoring type or the notice
            // status, so each is set on its own.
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
            // The label string is stored unchanged and is not parsed or split here.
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
            // The remark is a plain string with no converter or format in its attribute.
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
            // OptriskKind has no UFK attribute, so it has no caption, width or report flag like
            // the properties above.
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
            // Setting RiskDegree does not update the color, so both need to be assigned if they
            // are to match.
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
            // SysnodeId is not set in the constructor and reads 0 until assigned.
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
        /// This field also stays 0 until UftSysnodeId is set.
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
        public OptCliTolHoldModel() {
            // Fields are assigned directly instead of through the setters, so building the object
            // raises no change notifications.
            this.client_id = "";
            this.client_name = "";
            this.fund_account = "";
            this.exchange_type = "";
            this.stock_code = "";
            // The char fields start as spaces, so converters never get '\0' from a new object.
            this.optrisk_type = ' ';
            this.warn_notice_status = ' ';
            this.optrisk_deal_type = ' ';
            this.optlabel_type_str = "";
            this.remark = "";
            this.optrisk_kind = ' ';
            // Unlike the other string fields, the color starts as a single space rather than "".
            this.optrisk_color = " ";
        }
    }
}
