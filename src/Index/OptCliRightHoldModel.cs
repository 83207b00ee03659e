/*
 * Holds one row of client holding data per security code as a bindable object, built like the
 * quota row. Each property wraps a private field, and its setter stores the value and then calls
 * RaisePropertyChanged with a lambda naming the property. Most properties carry a UFK attribute
 * with a field name, caption, width, report flag and, for some, a converter or format string.
 * Compared with the quota row, it adds StockCode, HoldAmount and OptriskKind, and it lacks
 * CompanyNo, PrevOptriskType, UsedPurQuota and HighRiskDegree. OptriskKind, OptRiskColor,
 * SysnodeId and UftSysnodeId have no UFK attribute.
 */
using System;
using HSUCF.WPF.Core;
using FENTEMEX.Opt.Domain.Converter;
using FENTEMEX.Opt.Domain.Model;

namespace FENTEMEX.Opt.Domain.Index
{
    /// <summary>
    /// 客户层面限制模型OptCliRightHold.cs
    /// <para>Table:OptCliRightHold</para>
    /// </summary>
    public class OptCliRightHoldModel : ObservableObject
    {
        /// <summary>
        /// 构造方法.
        /// </summary>
        public OptCliRightHoldModel():base()

        {
            // Text fields, stock_code included, start as empty strings. The direct field writes
            // raise no change notification during construction.
            client_id = "";
            client_name = "";
            fund_account = "";
            exchange_type = "";
            stock_code = "";
            // Every char code here starts as a space; unlike the quota row, no field starts at
            // '0'.
            optrisk_type = ' ';
            warn_notice_status = ' ';
            optrisk_deal_type = ' ';
            optlabel_type_str = "";
            remark = "";
            // A fresh instance holds a space here, which is neither of the two codes listed on the
            // property.
            optrisk_kind = ' ';
            // This one starts as a one-space string rather than an empty one.
            optrisk_color = " ";
        }

        /// <summary>
        /// The constructor leaves this and the double fields at 0. This row has no CompanyNo.
        /// </summary>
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
                // The setter stores first and then notifies, with no equality check, so assigning
                // the same value still raises a notice.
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
            get { return this.client_id; }
            set
            {
                // The required marker is not enforced: null or empty strings are stored and
                // announced like any other value.
                client_id = value;
                this.RaisePropertyChanged(() => this.ClientId);
            }
        }

        string client_name;
        /// <summary>
        /// 客户姓名(必填)
        /// </summary>
        [UFK(
            Filed = "ClientName", FiledCN = "客户名称", Width = 100d, IsReport = true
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

        string exchange_type;
        /// <summary>
        /// 交易类型(必填)
        /// </summary>
        [UFK(
            Filed = "ExchangeType", FiledCN = "交易类别", Width = 100d, IsReport = true,
            Converter = typeof(ExchangeTypeConverter)
            )]
        public string ExchangeType
        {
            // The raw code string is kept, and ExchangeTypeConverter is named only in the
            // attribute.
            get { return this.exchange_type; }
            set
            {
                exchange_type = value;
                this.RaisePropertyChanged(() => this.ExchangeType);
            }
        }

        string stock_code;
        /// <summary>
        /// 证券代码(必填)
        /// </summary>
        [UFK(
            Filed = "StockCode", FiledCN = "证券代码", Width = 100d, IsReport = true
            )]
        public string StockCode
        {
            get { return this.stock_code; }
            set
            {
                // It starts empty and takes any string, so a row can exist with no code set.
                stock_code = value;
                this.RaisePropertyChanged(() => this.StockCode);
            }
        }

        /// <summary>
        /// {0:G} gives the shortest general form with no group separators: 1500 shows as 1500 and
        /// 1500.5 as 1500.5, unlike the {0:N} used for amounts in the quota row.
        /// </summary>
        double hold_amount;
        /// <summary>
        /// 持仓数量(必填)
        /// </summary>
        [UFK(
            Filed = "HoldAmount", FiledCN = "持有数量",  Width = 100d, IsReport = true, StringFormat = "{0:G}")]
        public double HoldAmount
        {
            get { return this.hold_amount; }
            set
            {
                hold_amount = value;
                this.RaisePropertyChanged(() => this.HoldAmount);
            }
        }

        /// <summary>
        /// With {0:P2}, a stored 0.92 displays as about 92.00%, so the field keeps a fraction
        /// rather than a percentage.
        /// </summary>
        double risk_degree;
        /// <summary>
        /// 风险度(必填)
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

        char optrisk_type;
        /// <summary>
        /// 风控类型(必填)
        /// </summary>
        [UFK(
            Filed = "OptriskType", FiledCN = "风险监控类别", Width = 110d, IsReport = true,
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

        /// <summary>
        /// It has the same property name as in the quota row, but the caption differs and the
        /// format is {0:G}. The setter does not compare it with HoldAmount.
        /// </summary>
        double pur_quota;
        /// <summary>
        /// 持仓限额
        /// </summary>
        [UFK(
            Filed = "PurQuota", FiledCN = "持仓限额", Width = 100d, IsReport = true, StringFormat = "{0:G}")]
        public double PurQuota
        {
            get { return this.pur_quota; }
            set
            {
                pur_quota = value;
                this.RaisePropertyChanged(() => this.PurQuota);
            }
        }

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
                // The status starts as a space and is shown through NoticeStatusConverter.
                warn_notice_status = value;
                this.RaisePropertyChanged(() => this.WarnNoticeStatus);
            }
        }

        char optrisk_deal_type;
        /// <summary>
        /// 风险处理类型(必填)
        /// </summary>
        [UFK(
            Filed = "OptriskDealType", FiledCN = "风险处理类别", Width = 110d, IsReport = true,
            Converter = typeof(OptRiskDealTypeConverter)
            )]
        public char OptriskDealType
        {
            get { return this.optrisk_deal_type; }
            set
            {
                // It starts as a space, and the attribute names OptRiskDealTypeConverter for it.
                optrisk_deal_type = value;
                this.RaisePropertyChanged(() => this.OptriskDealType);
            }
        }

        string optlabel_type_str;
        /// <summary>
        /// 标签类型(必填)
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
                // This is a string rather than a single char, handed to OptLabelTypeConverter
                // according to its attribute.
                optlabel_type_str = value;
                this.RaisePropertyChanged(() => this.OptlabelTypeStr);
            }
        }

        string remark;
        /// <summary>
        /// 备注(必填)
        /// </summary>
        [UFK(
            Filed = "Remark", FiledCN = "备注", Width = 80d, IsReport = true
            )]
        public string Remark
        {
            get { return this.remark; }
            set
            {
                // It is marked required yet defaults to an empty string, and any value, including
                // null, is accepted.
                remark = value;
                this.RaisePropertyChanged(() => this.Remark);
            }
        }

        char optrisk_kind;
        /// <summary>
        /// 风险类型 N 新增 B 备份
        /// </summary>
        public char OptriskKind
        {
            // It has no UFK attribute, so it carries no caption, width or converter.
            get { return this.optrisk_kind; }
            set
            {
                optrisk_kind = value;
                this.RaisePropertyChanged(() => this.OptriskKind);
            }
        }

        string optrisk_color;
        /// <summary>
        /// It has no attribute or summary, and it starts as a one-space string.
        /// </summary>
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
        /// This and UftSysnodeId are plain ints without UFK attributes and read 0 until assigned.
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
