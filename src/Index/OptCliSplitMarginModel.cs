/*
 * Holds one client's row of split-margin monitoring data as an observable object. Each property
 * wraps a private backing field, and its setter stores the value and then raises a change
 * notification for that property. Most properties carry a UFK attribute with a field key, a
 * Chinese caption, a width, an IsReport flag and, for some, a converter type or a format string.
 * OptRiskColor, SysnodeId and UftSysnodeId carry no attribute. The class has no logic beyond its
 * accessors and shares no outside state, so properties can be set in any order, and any field
 * never set keeps its default.
 */
using System;
using HSUCF.WPF.Core;
using FENTEMEX.Opt.Domain.Model;
using FENTEMEX.Opt.Domain.Converter;
using FENTEMEX.Opt.Domain;

namespace FENTEMEX.Opt.Domain.Index
{
    /// <summary>
    /// 组合拆分后穿透式保证金监控-按客户视图
    /// </summary>
    public class OptCliSplitMarginModel : ObservableObject
    {
        /// <summary>
        /// Starts at zero until assigned. The attribute names CompanyNoConverter, but the field
        /// itself keeps only the raw number and stores no display text.
        /// </summary>
        private int company_no;
        /// <summary>
        /// 券商
        /// </summary>
        [UFK(Filed = "CompanyNo", FiledCN = "券商", Width = 80, IsReport = true, Converter = typeof(CompanyNoConverter))]
        public int CompanyNo
        {
            get { return company_no; }
            set 
            { 
                company_no = value;
                // The setter does not compare old and new values, so assigning the value it
                // already holds still raises a notification. The lambda names the property as an
                // expression, so renaming the property keeps the notification in step.
                RaisePropertyChanged(() => CompanyNo);
            }
        }

        private int branch_no;
        /// <summary>
        /// 营业部号
        /// </summary>
        [UFK(Filed = "BranchNo", FiledCN = "营业部号", Width = 100, IsReport = true, Converter = typeof(BranchConverter))]
        public int BranchNo
        {
            get { return branch_no; }
            set 
            { 
                branch_no = value;
                RaisePropertyChanged(() => BranchNo);
            }
        }

        /// <summary>
        /// String fields start as empty strings rather than null, so a new row returns "" from its
        /// getters. No setter rejects null, though, so a caller can still store one.
        /// </summary>
        private string client_id = "";
        /// <summary>
        /// 客户号
        /// </summary>
        [UFK(Filed = "ClientId", FiledCN = "客户编号", Width = 100, IsReport = true)]
        public string ClientId
        {
            get { return client_id; }
            set 
            { 
                client_id = value;
                RaisePropertyChanged(() => ClientId);
            }
        }

        private string client_name = "";
        /// <summary>
        /// 客户姓名
        /// </summary>
        [UFK(Filed = "ClientName", FiledCN = "客户姓名", Width = 100, IsReport = true)]
        public string ClientName
        {
            get { return client_name; }
            set 
            { 
                client_name = value;
                RaisePropertyChanged(() => ClientName);
            }
        }

        private string fund_account = "";
        /// <summary>
        /// 资产账户
        /// </summary>
        [UFK(Filed = "FundAccount", FiledCN = "资产账户", Width = 100, IsReport = true)]
        public string FundAccount
        {
            get { return fund_account; }
            set 
            { 
                fund_account = value;
                RaisePropertyChanged(() => FundAccount);
            }
        }

        /// <summary>
        /// In .NET composite formatting, {0:N} adds group separators and, by default, two decimals.
        /// For example, 1234567.5 renders as 1,234,567.50 under an en-US culture.
        /// </summary>
        private double real_split_margin;
        /// <summary>
        /// 组合拆分后实时保证金
        /// </summary>
        [UFK(Filed = "RealSplitMargin", FiledCN = "组合拆分后实时保证金", Width = 140, IsReport = true, StringFormat = "{0:N}")]
        public double RealSplitMargin
        {
            get { return real_split_margin; }
            set 
            { 
                real_split_margin = value;
                RaisePropertyChanged(() => RealSplitMargin);
            }
        }

        /// <summary>
        /// Stored as a fraction. {0:P2} multiplies by 100 and keeps two decimals, so 0.8523 renders
        /// as 85.23%, with spacing and symbol placement set by the current culture.
        /// </summary>
        private double real_split_risk_degree;
        /// <summary>
        /// 组合拆分后实时风险度
        /// </summary>
        [UFK(Filed = "RealSplitRiskDegree", FiledCN = "组合拆分后实时风险度", Width = 140, IsReport = true, StringFormat = "{0:P2}")]
        public double RealSplitRiskDegree
        {
            get { return real_split_risk_degree; }
            set 
            { 
                real_split_risk_degree = value;
                RaisePropertyChanged(() => RealSplitRiskDegree);
            }
        }

        /// <summary>
        /// Char fields default to a space, not '\0', so a row whose category was never assigned
        /// holds ' '.
        /// </summary>
        private char optrisk_type = ' ';
        /// <summary>
        /// 风险监控类别
        /// </summary>
        [UFK(Filed = "OptriskType", FiledCN = "风险监控类别", Width = 110, IsReport = true, Converter = typeof(OptriskTypeConverter))]
        public char OptriskType
        {
            get { return optrisk_type; }
            set 
            { 
                optrisk_type = value;
                RaisePropertyChanged(() => OptriskType);
            }
        }

        private char comb_split_warn_notice_status = ' ';
        /// <summary>
        /// 组合拆分后警告通知状态
        /// </summary>
        [UFK(Filed = "CombSplitWarnNoticeStatus", FiledCN = "组合拆分后警告通知状态", Width = 150, IsReport = true, Converter = typeof(NoticeStatusConverter))]
        public char CombSplitWarnNoticeStatus
        {
            get { return comb_split_warn_notice_status; }
            set 
            { 
                comb_split_warn_notice_status = value;
                RaisePropertyChanged(() => CombSplitWarnNoticeStatus);
            }
        }

        private char comb_split_force_notice_status = ' ';
        /// <summary>
        /// 组合拆分后强平通知状态
        /// </summary>
        [UFK(Filed = "CombSplitForceNoticeStatus", FiledCN = "组合拆分后强平通知状态", Width = 150, IsReport = true, Converter = typeof(NoticeStatusConverter))]
        public char CombSplitForceNoticeStatus
        {
            get { return comb_split_force_notice_status; }
            set 
            { 
                comb_split_force_notice_status = value;
                RaisePropertyChanged(() => CombSplitForceNoticeStatus);
            }
        }

        /// <summary>
        /// The labels stay as one joined string, such as "A|B". Nothing in this class splits or
        /// checks that string.
        /// </summary>
        private string optlabel_type_str = "";
        /// <summary>
        /// 投资者标签，使用|分隔
        /// </summary>
        [UFK(Filed = "OptlabelTypeStr", FiledCN = "客户标签", Width = 140, IsReport = true, Converter = typeof(OptLabelTypeConverter))]
        public string OptlabelTypeStr
        {
            get { return optlabel_type_str; }
            set 
            { 
                optlabel_type_str = value;
                RaisePropertyChanged(() => OptlabelTypeStr);
            }
        }

        private string remark = "";
        /// <summary>
        /// 备注
        /// </summary>
        [UFK(Filed = "Remark", FiledCN = "备注", Width = 80, IsReport = true)]
        public string Remark
        {
            get { return remark; }
            set 
            { 
                remark = value;
                RaisePropertyChanged(() => Remark);
            }
        }

        /// <summary>
        /// This field starts as a single space, unlike the empty-string defaults above. Its
        /// property has no attribute, so it carries no caption, width or converter.
        /// </summary>
        private string optrisk_color= " ";
        public string OptRiskColor
        {
            get { return optrisk_color; }
            set 
            { 
                optrisk_color = value;
                RaisePropertyChanged(() => OptRiskColor);
            }
        }

        /// <summary>
        /// Both node ids have the same doc text and no attribute. Each is an independent int that
        /// starts at zero.
        /// </summary>
        private int sysnode_id;
        /// <summary>
        /// 节点
        /// </summary>
        public int SysnodeId
        {
            get { return sysnode_id; }
            set 
            { 
                sysnode_id = value;
                RaisePropertyChanged(() => SysnodeId);
            }
        }


        private int uftsysnode_id;
        /// <summary>
        /// 节点
        /// </summary>
        public int UftSysnodeId
        {
            get { return uftsysnode_id; }
            set 
            { 
                uftsysnode_id = value;
                RaisePropertyChanged(() => UftSysnodeId);
            }
        }
    }
}
