/*
 * Holds one observable row keyed by branch, client, account, exchange type and stock code, along
 * with gap and lock quantities, two notice statuses, label text and a deal-type code. Every
 * property wraps a private field, and its setter assigns the field and then raises a change
 * notification. All properties except SysnodeId and UftSysnodeId carry a UFK attribute with a
 * field key, a Chinese caption, a width, an IsReport flag and, for some, a converter type or a
 * format string. Nothing here computes one value from another, and no call order is needed.
 */
using System;
using HSUCF.WPF.Core;
using FENTEMEX.Opt.Domain.Model;
using FENTEMEX.Opt.Domain.Converter;
using FENTEMEX.Opt.Domain;

namespace FENTEMEX.Opt.Domain.Index
{
    /// <summary>
    /// 穿透式备兑监控-客户证券缺口按客户视图
    /// </summary>
    public class OptCliStockShortModel : ObservableObject
    {
        /// <summary>
        /// Starts at zero until assigned. BranchConverter is named in the attribute, while the
        /// field holds only the raw number.
        /// </summary>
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
                // The field is stored first and the notification raised second, so a listener that
                // reads BranchNo during the notification sees the new value. Equal values are not
                // filtered out.
                RaisePropertyChanged(() => BranchNo);
            }
        }

        /// <summary>
        /// Defaults to an empty string rather than null, as do the other string fields here. The
        /// setter still accepts null if a caller passes it.
        /// </summary>
        private string client_id = "";
        /// <summary>
        /// 客户编号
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
        /// 资产帐户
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
        /// The exchange type is held as a string, unlike the char-typed codes in this class. It
        /// defaults to empty, and ExchangeTypeConverter is named in its attribute.
        /// </summary>
        private string exchange_type = "";
        /// <summary>
        /// 交易类别
        /// </summary>
        [UFK(Filed = "ExchangeType", FiledCN = "交易类别", Width = 100, IsReport = true, Converter = typeof(ExchangeTypeConverter))]
        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }

        private string stock_code = "";
        /// <summary>
        /// 证券代码
        /// </summary>
        [UFK(Filed = "StockCode", FiledCN = "证券代码", Width = 100, IsReport = true)]
        public string StockCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value;
                RaisePropertyChanged(() => StockCode);
            }
        }

        /// <summary>
        /// The quantities are doubles shown with {0:G}, which adds no group separators and no fixed
        /// decimals. For example, 2000 renders as 2000 and 2000.5 as 2000.5.
        /// </summary>
        private double covered_short_amount;
        /// <summary>
        /// 备兑实际缺口
        /// </summary>
        [UFK(Filed = "CoveredShortAmount", FiledCN = "备兑实际缺口数量", Width = 110, IsReport = true, StringFormat = "{0:G}")]
        public double CoveredShortAmount
        {
            get { return covered_short_amount; }
            set
            {
                covered_short_amount = value;
                RaisePropertyChanged(() => CoveredShortAmount);
            }
        }

        /// <summary>
        /// The estimated gap is set on its own. Nothing in this class derives it from
        /// CoveredShortAmount or CoveredLockAmount, or the reverse.
        /// </summary>
        private double covered_preshort_amount;
        /// <summary>
        /// 备兑预估缺口
        /// </summary>
        [UFK(Filed = "CoveredPreshortAmount", FiledCN = "备兑预估缺口数量", Width = 120, IsReport = true, StringFormat = "{0:G}")]
        public double CoveredPreshortAmount
        {
            get { return covered_preshort_amount; }
            set
            {
                covered_preshort_amount = value;
                RaisePropertyChanged(() => CoveredPreshortAmount);
            }
        }

        private double covered_lock_amount;
        /// <summary>
        /// 备兑锁定的券源数量,包含上一日已锁定未成交部分和当日锁定
        /// </summary>
        [UFK(Filed = "CoveredLockAmount", FiledCN = "备兑锁定数量", Width = 110, IsReport = true, StringFormat = "{0:G}")]
        public double CoveredLockAmount
        {
            get { return covered_lock_amount; }
            set
            {
                covered_lock_amount = value;
                RaisePropertyChanged(() => CoveredLockAmount);
            }
        }

        /// <summary>
        /// Both notice statuses name NoticeStatusConverter in their attributes and start as a
        /// space, so a status that was never assigned holds ' '.
        /// </summary>
        private char short_notice_status = ' ';
        /// <summary>
        /// 备兑实际缺口通知状态
        /// </summary>
        [UFK(Filed = "ShortNoticeStatus", FiledCN = "备兑实际缺口通知状态", Width = 100, IsReport = true, Converter = typeof(NoticeStatusConverter))]
        public char ShortNoticeStatus
        {
            get { return short_notice_status; }
            set
            {
                short_notice_status = value;
                RaisePropertyChanged(() => ShortNoticeStatus);
            }
        }

        private char pre_short_notice_status = ' ';
        /// <summary>
        /// 备兑预估缺口通知状态
        /// </summary>
        [UFK(Filed = "PreShortNoticeStatus", FiledCN = "备兑预估缺口通知状态", Width = 100, IsReport = true, Converter = typeof(NoticeStatusConverter))]
        public char PreShortNoticeStatus
        {
            get { return pre_short_notice_status; }
            set
            {
                pre_short_notice_status = value;
                RaisePropertyChanged(() => PreShortNoticeStatus);
            }
        }

        /// <summary>
        /// The pipe-joined label text, such as "A|B", is stored whole. This class neither splits
        /// nor validates it.
        /// </summary>
        private string optlabel_type_str="";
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

        /// <summary>
        /// A single-character code with OptRiskDealTypeConverter named in its attribute. Like the
        /// other char fields, it starts as a space.
        /// </summary>
        private char optrisk_deal_type=' ';
        /// <summary>
        /// 风险处理类别  备兑缺口
        /// </summary>
        [UFK(Filed = "OptriskDealType", FiledCN = "风险处理类别", Width = 110, IsReport = true, Converter = typeof(OptRiskDealTypeConverter))]
        public char OptriskDealType
        {
            get { return optrisk_deal_type; }
            set
            {
                optrisk_deal_type = value;
                RaisePropertyChanged(() => OptriskDealType);
            }
        }

        private string remark="";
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
        /// The two node ids have no attribute, so they carry none of the column metadata that the
        /// tagged properties have. Both start at zero.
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
                // As in every setter here, the notification follows the assignment and fires even
                // when the new value equals the old one.
                RaisePropertyChanged(() => UftSysnodeId);
            }
        }
    }
}
