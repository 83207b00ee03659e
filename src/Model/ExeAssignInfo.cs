/*
 * Holds one exercise-assignment row for an options account as a bindable object. Each public
 * property wraps a private backing auto-property: the setter stores the value, then raises a
 * change notification through the inherited RaisePropertyChanged so bound views refresh. Every
 * column property carries a UFK attribute that gives a column width, a field name under Filed, a
 * Chinese caption and an IsReport flag, and for some columns a Converter type or a numeric
 * StringFormat. The constructor seeds the string and char backing values, so a fresh row reads as
 * blanks rather than null. The price and balance setters round before storing, so reads return the
 * rounded figure, not the input.
 */
using System;
using System.Runtime.CompilerServices;



using System.Windows.Controls;

using HSUCF.WPF.Core;
using FENTEMEX.Opt.Domain;
using FENTEMEX.Opt.Domain.Converter;

namespace FENTEMEX.Opt.Domain.Model
{
    /// <summary>
    /// ObservableObject supplies RaisePropertyChanged. No setter here compares the old and new
    /// values, so assigning the same value again still raises a notification.
    /// </summary>
    public class ExeAssignInfo : ObservableObject
    {
        /// <summary>
        /// Strings start as a single space, except BranchName and ClientName, which start empty.
        /// The four char fields start as a space. The int and double values and IsChecked keep
        /// their defaults of 0 and false. A newly built row therefore returns no null from any
        /// string property until a caller assigns null.
        /// </summary>
        public ExeAssignInfo()
        {
            this.branch_name = "";
            this.client_name = "";
            this.client_id = " ";
            this.fund_account = " ";
            this.exchange_type = " ";
            this.stock_account = " ";
            this.option_type = ' ';
            this.option_code = " ";
            this.opthold_type = ' ';
            this.stock_code = " ";
            this.stock_type = " ";
            this.money_type = " ";
            this.entrust_bs = ' ';
            this.seat_no = " ";
            this.business_type = ' ';
            this.remark = " ";
            this.position_str = " ";
        }

        /// <summary>
        /// Selection column. It is the only column with IsReport set to false, and the only one
        /// that names header and cell template keys through HeadTempKey and CellTempKey.
        /// </summary>
        [UFK(Width = 40
            , Filed = "is_checked"
            , FiledCN = "选择列"
            , HeadTempKey = "AllChecked"
            , CellTempKey = "CheckedColumn"
            , IsReport = false)]
        public bool IsChecked
        {
            get
            {
                return this.is_checked;
            }
            set
            {
                this.is_checked = value;
                // The lambda form names the property through an expression, so renaming the
                // property is checked by the compiler. The string form used by BranchName and
                // ClientName gets no such check.
                this.RaisePropertyChanged(() => this.IsChecked);
            }
        }

        /// <summary>
        /// Kept as a plain int. No parsing, range check or date conversion happens in this class;
        /// any value a caller assigns is stored as is.
        /// </summary>
        [UFK(Width = 96
            , Filed = "init_date"
            , FiledCN = "交易日期"
            , IsReport = true)]
        public int InitDate
        {
            get
            {
                return this.init_date;
            }
            set
            {
                this.init_date = value;
                this.RaisePropertyChanged(() => this.InitDate);
            }
        }

        [UFK(Width = 96
            , Filed = "branch_no"
            , FiledCN = "营业部号"
            , IsReport = true)]
        public int BranchNo
        {
            get
            {
                return this.branch_no;
            }
            set
            {
                this.branch_no = value;
                this.RaisePropertyChanged(() => this.BranchNo);
            }
        }
        /// <summary>
        /// Unlike most columns, this one and ClientName start as empty strings in the constructor
        /// rather than a single space.
        /// </summary>
        [UFK(Width = 96
            , Filed = "branch_name"
            , FiledCN = "营业部名称"
            , IsReport = true)]
        public string BranchName
        {
            get
            {
                return this.branch_name;
            }
            set
            {
                this.branch_name = value;
                // Raises the notification by string literal, so this text must be kept in step by
                // hand if the property is ever renamed.
                this.RaisePropertyChanged("BranchName");
            }
        }
        [UFK(Width = 96
            , Filed = "client_name"
            , FiledCN = "客户姓名"
            , IsReport = true)]
        public string ClientName
        {
            get
            {
                return this.client_name;
            }
            set
            {
                this.client_name = value;
                this.RaisePropertyChanged("ClientName");
            }
        }

        /// <summary>
        /// The raw number is stored and returned unchanged. The attribute only names
        /// CompanyNoConverter; this class never calls it or translates the value itself.
        /// </summary>
        [UFK(Width = 96
            , Filed = "company_no"
            , FiledCN = "券商编号"
            , IsReport = true
            , Converter = typeof(CompanyNoConverter))]
        public int CompanyNo
        {
            get
            {
                return this.company_no;
            }
            set
            {
                this.company_no = value;
                this.RaisePropertyChanged(() => this.CompanyNo);
            }
        }

        /// <summary>
        /// Defaults to a single space from the constructor and is stored as given. Leading or
        /// trailing spaces are not trimmed on assignment.
        /// </summary>
        [UFK(Width = 96
            , Filed = "client_id"
            , FiledCN = "客户编号"
            , IsReport = true)]
        public string ClientId
        {
            get
            {
                return this.client_id;
            }
            set
            {
                this.client_id = value;
                this.RaisePropertyChanged(() => this.ClientId);
            }
        }
        [UFK(Width = 96
            , Filed = "fund_account"
            , FiledCN = "资产账号"
            , IsReport = true)]
        public string FundAccount
        {
            get
            {
                return this.fund_account;
            }
            set
            {
                this.fund_account = value;
                this.RaisePropertyChanged(() => this.FundAccount);
            }
        }
        /// <summary>
        /// Coded columns keep the raw code. ExchangeType, StockType and MoneyType are strings,
        /// while OptionType, OptholdType, EntrustBs and BusinessType are single chars. Each is
        /// paired on its attribute with its own Converter type.
        /// </summary>
        [UFK(Width = 96
            , Filed = "exchange_type"
            , FiledCN = "交易类别"
            , IsReport = true
            , Converter = typeof(ExchangeTypeConverter))]
        public string ExchangeType
        {
            get
            {
                return this.exchange_type;
            }
            set
            {
                this.exchange_type = value;
                this.RaisePropertyChanged(() => this.ExchangeType);
            }
        }
        [UFK(Width = 96
            , Filed = "stock_account"
            , FiledCN = "证券账号"
            , IsReport = true)]
        public string StockAccount
        {
            get
            {
                return this.stock_account;
            }
            set
            {
                this.stock_account = value;
                this.RaisePropertyChanged(() => this.StockAccount);
            }
        }
        /// <summary>
        /// As a char, an unset value here is the space the constructor assigns, not the char
        /// default, so code that tests for "not set" must compare with a space.
        /// </summary>
        [UFK(Width = 96
            , Filed = "option_type"
            , FiledCN = "期权种类"
            , IsReport = true
            , Converter = typeof(OptionTypeConverter))]
        public char OptionType
        {
            get
            {
                return this.option_type;
            }
            set
            {
                this.option_type = value;
                this.RaisePropertyChanged(() => this.OptionType);
            }
        }
        [UFK(Width = 128
            , Filed = "option_code"
            , FiledCN = "期权合约代码"
            , IsReport = true)]
        public string OptionCode
        {
            get
            {
                return this.option_code;
            }
            set
            {
                this.option_code = value;
                this.RaisePropertyChanged(() => this.OptionCode);
            }
        }
        /// <summary>
        /// The char code is stored unchanged. OptHoldTypeConverter is only referenced by the
        /// attribute, and the column is given the wider 128 width.
        /// </summary>
        [UFK(Width = 128
            , Filed = "opthold_type"
            , FiledCN = "期权持仓类别"
            , IsReport = true
            , Converter = typeof(OptHoldTypeConverter))]
        public char OptholdType
        {
            get
            {
                return this.opthold_type;
            }
            set
            {
                this.opthold_type = value;
                this.RaisePropertyChanged(() => this.OptholdType);
            }
        }
        [UFK(Width = 96
            , Filed = "stock_code"
            , FiledCN = "证券代码"
            , IsReport = true)]
        public string StockCode
        {
            get
            {
                return this.stock_code;
            }
            set
            {
                this.stock_code = value;
                this.RaisePropertyChanged(() => this.StockCode);
            }
        }
        [UFK(Width = 96
            , Filed = "stock_type"
            , FiledCN = "证券类别"
            , IsReport = true
            , Converter = typeof(StockTypeConverter))]
        public string StockType
        {
            get
            {
                return this.stock_type;
            }
            set
            {
                this.stock_type = value;
                this.RaisePropertyChanged(() => this.StockType);
            }
        }
        [UFK(Width = 96
            , Filed = "money_type"
            , FiledCN = "币种类别"
            , IsReport = true
            , Converter = typeof(MoneyTypeConverter))]
        public string MoneyType
        {
            get
            {
                return this.money_type;
            }
            set
            {
                this.money_type = value;
                this.RaisePropertyChanged(() => this.MoneyType);
            }
        }
        /// <summary>
        /// The direction code is a single char, defaulting to a space from the constructor. Any
        /// char is accepted; nothing here limits it to particular values.
        /// </summary>
        [UFK(Width = 96
            , Filed = "entrust_bs"
            , FiledCN = "买卖方向"
            , IsReport = true
            , Converter = typeof(EntrustBsConverter))]
        public char EntrustBs
        {
            get
            {
                return this.entrust_bs;
            }
            set
            {
                this.entrust_bs = value;
                this.RaisePropertyChanged(() => this.EntrustBs);
            }
        }
        [UFK(Width = 96
            , Filed = "seat_no"
            , FiledCN = "席位编号"
            , IsReport = true)]
        public string SeatNo
        {
            get
            {
                return this.seat_no;
            }
            set
            {
                this.seat_no = value;
                this.RaisePropertyChanged(() => this.SeatNo);
            }
        }
        /// <summary>
        /// The business code uses OptBusinessTypeConverter on its attribute, while the char itself
        /// is stored exactly as assigned.
        /// </summary>
        [UFK(Width = 96
            , Filed = "business_type"
            , FiledCN = "业务类型"
            , IsReport = true
            , Converter = typeof(OptBusinessTypeConverter))]
        public char BusinessType
        {
            get
            {
                return this.business_type;
            }
            set
            {
                this.business_type = value;
                this.RaisePropertyChanged(() => this.BusinessType);
            }
        }
        /// <summary>
        /// Quantity columns (HoldAmount, ExerciseAmount, SettleAmount) are stored as given, with no
        /// rounding and no StringFormat, unlike the price and balance columns below.
        /// </summary>
        [UFK(Width = 96
            , Filed = "hold_amount"
            , FiledCN = "持有数量"
            , IsReport = true)]
        public double HoldAmount
        {
            get
            {
                return this.hold_amount;
            }
            set
            {
                this.hold_amount = value;
                this.RaisePropertyChanged(() => this.HoldAmount);
            }
        }

        /// <summary>
        /// The setter rounds to four decimal places, the same precision as the {0:0.0000} format on
        /// the attribute, so the stored value and the displayed text agree.
        /// </summary>
        [UFK(Width = 96
            , Filed = "exercise_price"
            , FiledCN = "行权价格"
            , IsReport = true
            , StringFormat = "{0:0.0000}")]
        public double ExercisePrice
        {
            get
            {
                return this.exercise_price;
            }
            set
            {
                // Math.Round without a mode sends exact midpoints to the even digit. For example,
                // 12.34567 is stored as 12.3457, and the getter then returns 12.3457, not the
                // assigned value.
                this.exercise_price = Math.Round(value, 4);
                this.RaisePropertyChanged(() => this.ExercisePrice);
            }
        }

        [UFK(Width = 96
            , Filed = "exercise_amount"
            , FiledCN = "行权数量"
            , IsReport = true )]
        public double ExerciseAmount
        {
            get
            {
                return this.exercise_amount;
            }
            set
            {
                this.exercise_amount = value;
                this.RaisePropertyChanged(() => this.ExerciseAmount);
            }
        }
        [UFK(Width = 96
            , Filed = "settle_amount"
            , FiledCN = "交收数量"
            , IsReport = true )]
        public double SettleAmount
        {
            get
            {
                return this.settle_amount;
            }
            set
            {
                this.settle_amount = value;
                this.RaisePropertyChanged(() => this.SettleAmount);
            }
        }

        /// <summary>
        /// Rounded to two places to match {0:0.00}. The same rule applies to SettleBalance,
        /// SysStdMargin and ExefrozenBalance.
        /// </summary>
        [UFK(Width = 96
            , Filed = "exercise_balance"
            , FiledCN = "行权金额"
            , IsReport = true
            , StringFormat = "{0:0.00}")]
        public double ExerciseBalance
        {
            get
            {
                return this.exercise_balance;
            }
            set
            {
                // For example, 100.126 is stored as 100.13. An exactly representable midpoint such
                // as 0.125 goes to the even digit, giving 0.12 rather than 0.13.
                this.exercise_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.ExerciseBalance);
            }
        }

        [UFK(Width = 96
            , Filed = "settle_balance"
            , FiledCN = "结算金额"
            , IsReport = true
            , StringFormat = "{0:0.00}")]
        public double SettleBalance
        {
            get
            {
                return this.settle_balance;
            }
            set
            {
                this.settle_balance = Math.Round(value,2);
                this.RaisePropertyChanged(() => this.SettleBalance);
            }
        }
        /// <summary>
        /// Gets the wider 128 column width and, like the other money columns, two-place rounding in
        /// its setter.
        /// </summary>
        [UFK(Width = 128
            , Filed = "sys_std_margin"
            , FiledCN = "系统计算标准保证金"
            , IsReport = true
            , StringFormat = "{0:0.00}")]
        public double SysStdMargin
        {
            get
            {
                return this.sys_std_margin;
            }
            set
            {
                // Same two-place rounding, so a margin of 5000.004 is stored and read back as
                // 5000.0.
                this.sys_std_margin = Math.Round(value,2);
                this.RaisePropertyChanged(() => this.SysStdMargin);
            }
        }
        [UFK(Width = 128
            , Filed = "exefrozen_balance"
            , FiledCN = "行权冻结资金"
            , IsReport = true
            , StringFormat = "{0:0.00}")]
        public double ExefrozenBalance
        {
            get
            {
                return this.exefrozen_balance;
            }
            set
            {
                // Rounding happens before the notification is raised, so handlers reading the
                // property already see the rounded value.
                this.exefrozen_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.ExefrozenBalance);
            }
        }
        [UFK(Width = 64
            , Filed = "remark"
            , FiledCN = "备注"
            , IsReport = true)]
        public string Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                this.remark = value;
                this.RaisePropertyChanged(() => this.Remark);
            }
        }
        /// <summary>
        /// Another plain int with no conversion, stored and raised like InitDate.
        /// </summary>
        [UFK(Width = 96
            , Filed = "date_clear"
            , FiledCN = "清算日期"
            , IsReport = true)]
        public int DateClear
        {
            get
            {
                return this.date_clear;
            }
            set
            {
                this.date_clear = value;
                this.RaisePropertyChanged(() => this.DateClear);
            }
        }

        /// <summary>
        /// Defaults to a single space from the constructor and is stored and returned unchanged,
        /// with no rounding or converter.
        /// </summary>
        [UFK(Width = 72
            , Filed = "position_str"
            , FiledCN = "定位串"
            , IsReport = true)]
        public string PositionStr
        {
            get
            {
                return this.position_str;
            }
            set
            {
                this.position_str = value;
                this.RaisePropertyChanged(() => this.PositionStr);
            }
        }

        /// <summary>
        /// The backing values are private auto-properties rather than fields. Only the public
        /// wrappers raise notifications, so writing these directly inside the class changes a value
        /// without telling bound views.
        /// </summary>
        private bool is_checked { get; set; }
        private int init_date { get; set; }
        private int branch_no { get; set; }
        private string branch_name { get; set; }
        private string client_name { get; set; }
        private int company_no { get; set; }
        private string client_id { get; set; }
        private string fund_account { get; set; }
        private string exchange_type { get; set; }

        private string stock_account { get; set; }
        private char option_type { get; set; }
        private string option_code { get; set; }
        private char opthold_type { get; set; }
        private string stock_code { get; set; }
        private string stock_type { get; set; }


        private string money_type { get; set; }
        private char entrust_bs { get; set; }
        private string seat_no { get; set; }
        private char business_type { get; set; }
        private double hold_amount { get; set; }
        private double exercise_price { get; set; }
        private double exercise_amount { get; set; }
        private double settle_amount { get; set; }
        private double exercise_balance { get; set; }
        private double settle_balance { get; set; }
        private double sys_std_margin { get; set; }
        private double exefrozen_balance { get; set; }
        private string remark { get; set; }
        private int date_clear { get; set; }
        private string position_str { get; set; }
    }
}
