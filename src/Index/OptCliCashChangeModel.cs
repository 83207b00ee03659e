/*
 * Holds one client's daily cash-in and cash-out figures as a bindable object whose setters store
 * the value and then raise a property-changed notification naming that property, so a bound view
 * refreshes field by field. Most properties carry a UFK attribute giving a field key, a Chinese
 * label, a width and a report flag, plus a converter type or format string for some. PushFlag,
 * BankNo, SysnodeId and UftSysnodeId carry no attribute. No property reads or updates another, so
 * setters may be called in any order.
 */
using HSUCF.WPF.Core;
using FENTEMEX.Opt.Domain.Converter;
using FENTEMEX.Opt.Domain.Model;
using System;

namespace FENTEMEX.Opt.Domain.Index
{
    /// <summary>
    /// 客户现金变化公告
    /// </summary>
    public class OptCliCashChangeModel : ObservableObject
    {
        /// <summary>
        /// Every string field starts as "" and the push flag as a space, so reading them before
        /// assignment never yields null or '\0'. Numeric fields keep their default of 0. Fields are
        /// written directly here, so no change notifications fire during construction.
        /// </summary>
        public OptCliCashChangeModel()
        {
            client_id = "";
            client_name = "";
            fund_account = "";
            optlabel_type_str = "";
            remark = "";
            push_flag = ' ';
            bank_no = "";
          
        }

        /// <summary>
        /// 营业部号
        /// </summary>
        private int branch_no;
        /// <summary>
        /// The attribute only names BranchConverter for this value. The stored number itself stays
        /// the raw int branch number.
        /// </summary>
        [UFK(Filed = "BranchNo", FiledCN = "营业部号", Width = 100, IsReport = true, Converter = typeof(BranchConverter))]
        public int BranchNo
        {
            get { return branch_no; }
            set
            {
                branch_no = value;
                // No equality check precedes the notification, so it fires on every assignment,
                // even when the new value equals the old one.
                RaisePropertyChanged(() => BranchNo);
            }
        }
        /// <summary>
        /// 客户号
        /// </summary>
        private string client_id;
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
        /// <summary>
        /// 客户名称
        /// </summary>
        private string client_name;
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
        /// <summary>
        /// 资金账户
        /// </summary>
        private string fund_account;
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
        /// 累计入金
        /// </summary>
        private double in_balance;
        /// <summary>
        /// With the F specifier and no precision, .NET uses the culture's default decimal digits,
        /// for example 1234.5 shows as 1234.50 where that default is two.
        /// </summary>
        [UFK(Filed = "InBalance", FiledCN = "当日累计入金", Width = 120, IsReport = true, StringFormat = "{0:F}")]
        public double InBalance
        {
            get { return in_balance; }
            set
            {
                in_balance = value;
                RaisePropertyChanged(() => InBalance);
            }
        }
        /// <summary>
        /// 累计出金
        /// </summary>
        private double out_balance;
        [UFK(Filed = "OutBalance", FiledCN = "当日累计出金", Width = 120, IsReport = true, StringFormat = "{0:F}")]
        public double OutBalance
        {
            get { return out_balance; }
            set
            {
                out_balance = value;
                RaisePropertyChanged(() => OutBalance);
            }
        }

        /// <summary>
        /// 累计入金次数
        /// </summary>
        private int in_times;
        /// <summary>
        /// The count is stored independently of InBalance, and nothing here keeps the two
        /// consistent.
        /// </summary>
        [UFK(Filed = "InTimes", FiledCN = "当日累计入金次数", Width = 130, IsReport = true)]
        public int InTimes
        {
            get { return in_times; }
            set
            {
                in_times = value;
                RaisePropertyChanged(() => InTimes);
            }
        }
        /// <summary>
        /// 累计出金次数
        /// </summary>
        private int out_times;
        [UFK(Filed = "OutTimes", FiledCN = "当日累计出金次数", Width = 130, IsReport = true)]
        public int OutTimes
        {
            get { return out_times; }
            set
            {
                out_times = value;
                RaisePropertyChanged(() => OutTimes);
            }
        }
        /// <summary>
        /// 当时现金
        /// </summary>
        private double fund_asset;
        /// <summary>
        /// Unlike InBalance and OutBalance, this money value has no StringFormat in its attribute.
        /// </summary>
        [UFK(Filed = "FundAsset", FiledCN = "现金资产", Width = 100, IsReport = true)]
        public double FundAsset
        {
            get { return fund_asset; }
            set
            {
                fund_asset = value;
                RaisePropertyChanged(() => FundAsset);
            }
        }

        /// <summary>
        /// 客户标签
        /// </summary>
        private string optlabel_type_str;
        /// <summary>
        /// The label is held as a string and paired with OptLabelTypeConverter in the attribute.
        /// The setter stores whatever string it receives unchanged.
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

        /// <summary>
        /// 备注
        /// </summary>
        private string remark;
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
        /// A char backing field, initialised to a space by the constructor rather than left at
        /// '\0'.
        /// </summary>
        private char push_flag;
        /// <summary>
        /// No UFK attribute is attached here.
        /// </summary>
        public char PushFlag
        {
            get { return push_flag; }
            set
            {
                push_flag = value;
                RaisePropertyChanged(() => PushFlag);
            }
        }
        /// <summary>
        /// 银行编号
        /// </summary>
        private string bank_no;
        /// <summary>
        /// Like the other strings, this starts as "" but accepts null through the setter without
        /// any check.
        /// </summary>
        public string BankNo
        {
            get { return bank_no; }
            set{
                bank_no = value;
                RaisePropertyChanged(() => BankNo);
               }
        }
        /// <summary>
        /// 推送记录ID
        /// </summary>
        private int sysnode_id;
        /// <summary>
        /// Neither this nor UftSysnodeId is set in the constructor, so both read 0 until assigned.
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
        /// <summary>
        /// 流水号
        /// </summary>
        private int uftsysnode_id;
        /// <summary>
        /// Held separately from SysnodeId, and neither setter touches the other.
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
