/*
 * Holds one row of client-level option risk quota data as a bindable object. Each public property
 * wraps a private field, and its setter stores the value and then calls the inherited
 * RaisePropertyChanged with a lambda that names that property. Most properties carry a UFK
 * attribute giving a field name, a Chinese caption, a width, a report flag and, for some, a
 * converter type or a format string. OptRiskColor, SysnodeId and UftSysnodeId carry no such
 * attribute. No getter or setter touches any field but its own, so properties can be set in any
 * order.
 */
using System;
using HSUCF.WPF.Core;
using FENTEMEX.Opt.Domain.Converter;
using FENTEMEX.Opt.Domain.Model;

namespace FENTEMEX.Opt.Domain.Index
{
    /// <summary>
    /// 客户层面限制模型OptCliQuota.cs
    /// <para>Table:OptCliQuota</para>
    /// </summary>
    public class OptCliQuotaModel : ObservableObject
    {
        /// <summary>
        /// 构造方法.
        /// </summary>
        public OptCliQuotaModel():base()

        {
            // Text fields start as empty strings, so a new instance holds no null string until a
            // setter stores one. These are plain field assignments, so no change notification is
            // raised while the object is being built.
            client_id = "";
            client_name = "";
            fund_account = "";
            exchange_type = "";
            // The char codes start as a single space, except PrevOptriskType, which starts as the
            // character '0'.
            optrisk_type = ' ';
            prev_optrisk_type = '0';
            warn_notice_status = ' ';
            optrisk_deal_type = ' ';
            remark = "";
            optlabel_type_str = "";
            // This one starts as a one-space string, not as an empty string like the other text
            // fields.
            optrisk_color = " ";

        }



        /// <summary>
        /// The constructor does not set this field or the other int and double fields, so they read
        /// 0 until they are assigned.
        /// </summary>
        int company_no;
        /// <summary>
        /// 券商(必填)
        /// </summary>
        [UFK(
            Filed = "CompanyNo", FiledCN = "券商", Width = 80d, IsReport = true,
            Converter = typeof(CompanyNoConverter)
            )]
        public int CompanyNo
        {
            // Getters return the stored field as is, with no conversion. The attribute's converter
            // type and format are only declared on the property.
            get { return this.company_no; }
            set
            {
                // The setter stores first and notifies second, so a listener that reacts to the
                // notice reads the new value. There is no equality check, so setting the same
                // number again still notifies.
                company_no = value;
                // The lambda is checked by the compiler, so renaming the property also renames
                // what the notice refers to, which a string literal would not do.
                this.RaisePropertyChanged(() => this.CompanyNo);
            }
        }

        int branch_no;
        /// <summary>
        /// 营业部号(必填)
        /// </summary>
        [UFK(
            Filed = "BranchNo", FiledCN = "营业部号", Width = 100d, IsReport = true,
            Converter = typeof(BranchConverter)
            )]
        public int BranchNo
        {
            get { return this.branch_no; }
            set
            {
                branch_no = value;
                this.RaisePropertyChanged(() => this.BranchNo);
            }
        }

        string client_id;
        /// <summary>
        /// 客户编号(必填)
        /// </summary>
        [UFK(
            Filed = "ClientId", FiledCN = "客户编号", Width = 100d, IsReport = true
            )]
        public string ClientId
        {
            // The required marker in the summary is not checked here: any string, including null
            // or empty, is stored and announced.
            get { return this.client_id; }
            set
            {
                client_id = value;
                this.RaisePropertyChanged(() => this.ClientId);
            }
        }

        string client_name;
        /// <summary>
        /// 客户姓名(必填)
        /// </summary>
        [UFK(
            Filed = "ClientName", FiledCN = "客户姓名", Width = 100d, IsReport = true
            )]
        public string ClientName
        {
            get { return this.client_name; }
            set
            {
                client_name = value;
                this.RaisePropertyChanged(() => this.ClientName);
            }
        }

        string fund_account;
        /// <summary>
        /// 资金账户(必填)
        /// </summary>
        [UFK(
            Filed = "FundAccount", FiledCN = "资产账户", Width = 100d, IsReport = true
            )]
        public string FundAccount
        {
            get { return this.fund_account; }
            set
            {
                fund_account = value;
                this.RaisePropertyChanged(() => this.FundAccount);
            }
        }

        /// <summary>
        /// The field keeps the raw code string, and the attribute pairs it with
        /// ExchangeTypeConverter for display.
        /// </summary>
        string exchange_type;
        /// <summary>
        /// 交易类型(必填)
        /// </summary>
        [UFK(
            Filed = "ExchangeType", FiledCN = "交易类别",  Width = 80d, IsReport = true, 
            Converter = typeof(ExchangeTypeConverter)
            )]
        public string ExchangeType
        {
            get { return this.exchange_type; }
            set
            {
                exchange_type = value;
                this.RaisePropertyChanged(() => this.ExchangeType);
            }
        }

        /// <summary>
        /// OptriskType and PrevOptriskType both name OptriskTypeConverter in their attributes. On a
        /// fresh instance they differ: a space here, and '0' for the previous-day value.
        /// </summary>
        char optrisk_type;
        /// <summary>
        /// 风控类型
        /// </summary>
        [UFK(
            Filed = "OptriskType", FiledCN = "风险监控类别", Width = 120d, IsReport = true,
            Converter = typeof(OptriskTypeConverter)
            )]
        public char OptriskType
        {
            get { return this.optrisk_type; }
            set
            {
                optrisk_type = value;
                this.RaisePropertyChanged(() => this.OptriskType);
            }
        }

        char prev_optrisk_type;
        /// <summary>
        /// 上日风控类型
        /// </summary>
        [UFK(
            Filed = "PrevOptriskType", FiledCN = "上日风险监控类别", Width = 120d, IsReport = true,
            Converter = typeof(OptriskTypeConverter)
            )]
        public char PrevOptriskType
        {
            get { return this.prev_optrisk_type; }
            set
            {
                prev_optrisk_type = value;
                this.RaisePropertyChanged(() => this.PrevOptriskType);
            }
        }

        /// <summary>
        /// PurQuota and UsedPurQuota are set independently, and neither setter compares them, so
        /// the used amount can exceed the quota. Under .NET composite formatting, {0:N} adds group
        /// separators and two decimals, so 1234567.5 shows as 1,234,567.50 in an en-US culture.
        /// </summary>
        double pur_quota;
        /// <summary>
        /// 购买额度
        /// </summary>
        [UFK(
            Filed = "PurQuota", FiledCN = "限购额度", Width = 100d, IsReport = true, StringFormat = "{0:N}")]
        public double PurQuota
        {
            get { return this.pur_quota; }
            set
            {
                pur_quota = value;
                this.RaisePropertyChanged(() => this.PurQuota);
            }
        }

        double used_pur_quota;
        /// <summary>
        /// 已使用购买额度
        /// </summary>
        [UFK(
            Filed = "UsedPurQuota", FiledCN = "已用限购额度", Width = 110d, IsReport = true, StringFormat = "{0:N}")]
        public double UsedPurQuota
        {
            get { return this.used_pur_quota; }
            set
            {
                used_pur_quota = value;
                this.RaisePropertyChanged(() => this.UsedPurQuota);
            }
        }

        /// <summary>
        /// Formatted with {0:P2}, the stored value is multiplied by 100 for display, so 0.8534
        /// shows as about 85.34% and 1.0 as 100.00%. The field itself keeps the fraction.
        /// </summary>
        double risk_degree;
        /// <summary>
        /// 风险度限制
        /// </summary>
        [UFK(
            Filed = "RiskDegree", FiledCN = "风险度", Width = 80d, IsReport = true, StringFormat = "{0:P2}")]
        public double RiskDegree
        {
            get { return this.risk_degree; }
            set
            {
                risk_degree = value;
                this.RaisePropertyChanged(() => this.RiskDegree);
            }
        }

        /// <summary>
        /// Its setter does not look at RiskDegree, so nothing here keeps the daily high at or above
        /// the current degree.
        /// </summary>
        double high_risk_degree;
        /// <summary>
        /// 当日最高持仓风险度
        /// </summary>
        [UFK(
            Filed = "HighRiskDegree", FiledCN = "当日最高风险度", Width = 120, IsReport = true, StringFormat = "{0:P2}")]
        public double HighRiskDegree
        {
            get { return this.high_risk_degree; }
            set
            {
                high_risk_degree = value;
                this.RaisePropertyChanged(() => this.HighRiskDegree);
            }
        }

        /// <summary>
        /// It starts as a space and is displayed through NoticeStatusConverter.
        /// </summary>
        char warn_notice_status;
        /// <summary>
        /// 警告通知状态
        /// </summary>
        [UFK(
            Filed = "WarnNoticeStatus", FiledCN = "通知状态", Width = 100, IsReport = true,
            Converter = typeof(NoticeStatusConverter)
            )]
        public char WarnNoticeStatus
        {
            get { return this.warn_notice_status; }
            set
            {
                warn_notice_status = value;
                this.RaisePropertyChanged(() => this.WarnNoticeStatus);
            }
        }

        /// <summary>
        /// It starts as a space, and the attribute names OptRiskDealTypeConverter for it.
        /// </summary>
        char optrisk_deal_type;
        /// <summary>
        /// 风险处理类型
        /// </summary>
        [UFK(
            Filed = "OptriskDealType", FiledCN = "风险处理类别", Width = 120, IsReport = true,
            Converter = typeof(OptRiskDealTypeConverter)
            )]
        public char OptriskDealType
        {
            get { return this.optrisk_deal_type; }
            set
            {
                optrisk_deal_type = value;
                this.RaisePropertyChanged(() => this.OptriskDealType);
            }
        }

        string remark;
        /// <summary>
        /// 备注
        /// </summary>
        [UFK(
            Filed = "Remark", FiledCN = "备注", Width = 80d, IsReport = true
            )]
        public string Remark
        {
            get { return this.remark; }
            set
            {
                remark = value;
                this.RaisePropertyChanged(() => this.Remark);
            }
        }

        /// <summary>
        /// This is a string, unlike the single-char codes, and the attribute passes it to
        /// OptLabelTypeConverter.
        /// </summary>
        string optlabel_type_str;
        /// <summary>
        /// 标签类型
        /// </summary>
        [UFK(
            Filed = "OptlabelTypeStr", FiledCN = "客户标签", Width = 140, IsReport = true,
            Converter = typeof(OptLabelTypeConverter)
            )]
        public string OptlabelTypeStr
        {
            get { return this.optlabel_type_str; }
            set
            {
                optlabel_type_str = value;
                this.RaisePropertyChanged(() => this.OptlabelTypeStr);
            }
        }

        /// <summary>
        /// It has no UFK attribute and no summary, so any code that reads that attribute finds no
        /// caption, width or format for it.
        /// </summary>
        string optrisk_color;
        public string OptRiskColor
        {
            get { return this.optrisk_color; }
            set
            {
                optrisk_color = value;
                this.RaisePropertyChanged(() => this.OptRiskColor);
            }
        }

        /// <summary>
        /// This and UftSysnodeId have no UFK attribute and stay at 0 until assigned.
        /// </summary>
        int sysnode_id;
        /// <summary>
        /// 第三方UF系统节点ID 
        /// </summary>
        public int SysnodeId
        {
            get { return this.sysnode_id; }
            set
            {
                sysnode_id = value;
                this.RaisePropertyChanged(() => this.SysnodeId);
            }
        }

        int uftsysnode_id;
        /// <summary>
        /// UFT的节点ID
        /// </summary>
        public int UftSysnodeId
        {
            get { return this.uftsysnode_id; }
            set
            {
                uftsysnode_id = value;
                this.RaisePropertyChanged(() => this.UftSysnodeId);
            }
        }
    }
}
