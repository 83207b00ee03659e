/*
 * Holds one row of position and trading figures for a single account and security, as properties
 * that raise change notifications whenever they are assigned. Each public property wraps one
 * private field declared at the end of the class. Its UFK attribute repeats that field's exact
 * snake_case name in Filed, along with a width, a caption and, for some, a converter type or a
 * format string. Money balances are rounded to two decimals and the cost price to three as they
 * are stored, so every reader gets the rounded figure. The constructor gives every string field a
 * non-null starting value.
 */
using HSUCF.WPF.Core;
using FENTEMEX.Opt.Domain.Converter;
using System;

namespace FENTEMEX.Opt.Domain.Model
{
    /// <summary>
    /// Every setter stores the value first and then raises the notification, so a handler that
    /// reads the property sees the new value. No setter checks for equality, so assigning the same
    /// value again still raises the event.
    /// </summary>
    public class StockRealInfo : ObservableObject
    {
        /// <summary>
        /// The only property marked IsReport=false and the only one naming HeadTempKey and
        /// CellTempKey; every property after it sets IsReport = true.
        /// </summary>
        [UFK(Width=40,Filed="is_checked",FiledCN="选择列",HeadTempKey="AllChecked",CellTempKey="CheckedColumn",IsReport=false)]
        public bool IsChecked
        {
            get
            {
                return is_checked;
            }
            set
            {
                is_checked = value;
                RaisePropertyChanged(() => this.IsChecked);
            }
        }
        /// <summary>
        /// In every attribute here, Filed equals the name of the backing field (here
        /// stock_account). A rename on one side should be mirrored on the other to keep that
        /// one-to-one pairing.
        /// </summary>
        [UFK(Width = 96, Filed = "stock_account", FiledCN = "证券账号", IsReport = true)]
        public string StockAccount
        {
            get
            {
                return this.stock_account;
            }
            set
            {
                this.stock_account = value;
                RaisePropertyChanged(() => this.StockAccount);
            }
        }

        [UFK(Width = 96, Filed = "stock_code", FiledCN = "证券代码", IsReport = true)]
        public string StockCode
        {
            get
            {
                return this.stock_code;
            }
            set
            {
                this.stock_code = value;
                RaisePropertyChanged(() => this.StockCode);
            }
        }

        /// <summary>
        /// BranchNo is the only int among the identifiers; the constructor leaves it unset, so a
        /// new instance reports 0.
        /// </summary>
        [UFK(Width = 96, Filed = "branch_no", FiledCN = "营业部号", IsReport = true)]
        public int BranchNo
        {
            get
            {
                return this.branch_no;
            }
            set
            {
                this.branch_no = value;
                RaisePropertyChanged(() => this.BranchNo);
            }
        }

        [UFK(Width = 96, Filed = "branch_name", FiledCN = "营业部名称", IsReport = true)]
        public string BranchName
        {
            get
            {
                return this.branch_name;
            }
            set
            {
                this.branch_name = value;
                // Unlike most setters, this one names the property with a string rather than a
                // lambda. Renaming BranchName would not update this text, and the notification
                // would then name a property that no longer exists.
                RaisePropertyChanged("BranchName");
            }
        }

        [UFK(Width = 96, Filed = "client_name", FiledCN = "客户姓名", IsReport = true)]
        public string ClientName
        {
            get
            {
                return this.client_name;
            }
            set
            {
                this.client_name = value;
                // Same string-based notification as BranchName, so this text must stay identical
                // to the property name ClientName.
                RaisePropertyChanged("ClientName");
            }
        }

        /// <summary>
        /// The attribute only names ExchangeTypeConverter; the setter stores the raw string exactly
        /// as assigned, with no conversion here.
        /// </summary>
        [UFK(Width = 96, Filed = "exchange_type", FiledCN = "交易类别", IsReport = true,Converter=typeof(ExchangeTypeConverter))]
        public string ExchangeType
        {
            get
            {
                return this.exchange_type;
            }
            set
            {
                this.exchange_type = value;
                RaisePropertyChanged(() => this.ExchangeType);
            }
        }

        [UFK(Width = 96, Filed = "client_id", FiledCN = "客户编号", IsReport = true)]
        public string ClientId
        {
            get
            {
                return this.client_id;
            }
            set
            {
                this.client_id = value;
                RaisePropertyChanged(() => this.ClientId);
            }
        }

        [UFK(Width = 96, Filed = "fund_account", FiledCN = "资产账号", IsReport = true)]
        public string FundAccount
        {
            get
            {
                return this.fund_account;
            }
            set
            {
                this.fund_account = value;
                RaisePropertyChanged(() => this.FundAccount);
            }
        }

        /// <summary>
        /// As with ExchangeType, StockTypeConverter is only referenced by the attribute, and the
        /// setter keeps the assigned string unchanged.
        /// </summary>
        [UFK(Width = 96, Filed = "stock_type", FiledCN = "证券类别", IsReport = true,Converter=typeof(StockTypeConverter))]
        public string StockType
        {
            get
            {
                return this.stock_type;
            }
            set
            {
                this.stock_type = value;
                RaisePropertyChanged(() => this.StockType);
            }
        }

        /// <summary>
        /// Quantity properties like this one store the double as given, with no rounding or range
        /// check, so negative or fractional values pass through unchanged.
        /// </summary>
        [UFK(Width = 96, Filed = "current_amount", FiledCN = "当前数量", IsReport = true)]
        public double CurrentAmount
        {
            get
            {
                return this.current_amount;
            }
            set
            {
                this.current_amount = value;
                RaisePropertyChanged(() => this.CurrentAmount);
            }
        }

        [UFK(Width = 128, Filed = "uncome_buy_amount", FiledCN = "未回买入数量", IsReport = true)]
        public double UncomeBuyAmount
        {
            get
            {
                return this.uncome_buy_amount;
            }
            set
            {
                this.uncome_buy_amount = value;
                RaisePropertyChanged(() => this.UncomeBuyAmount);
            }
        }

        [UFK(Width = 128, Filed = "uncome_sell_amount", FiledCN = "未回卖出数量", IsReport = true)]
        public double UncomeSellAmount
        {
            get
            {
                return this.uncome_sell_amount;
            }
            set
            {
                this.uncome_sell_amount = value;
                RaisePropertyChanged(() => this.UncomeSellAmount);
            }
        }

        [UFK(Width = 96, Filed = "frozen_amount", FiledCN = "冻结数量", IsReport = true)]
        public double FrozenAmount
        {
            get
            {
                return this.frozen_amount;
            }
            set
            {
                this.frozen_amount = value;
                RaisePropertyChanged(() => this.FrozenAmount);
            }
        }

        [UFK(Width = 96, Filed = "unfrozen_amount", FiledCN = "解冻数量", IsReport = true)]
        public double UnFrozenAmount
        {
            get
            {
                return this.unfrozen_amount;
            }
            set
            {
                this.unfrozen_amount = value;
                RaisePropertyChanged(() => this.UnFrozenAmount);
            }
        }

        [UFK(Width = 128, Filed = "correct_amount", FiledCN = "资产修正数量", IsReport = true)]
        public double CorrectAmount
        {
            get
            {
                return this.correct_amount;
            }
            set
            {
                this.correct_amount = value;
                RaisePropertyChanged(() => this.CorrectAmount);
            }
        }

        [UFK(Width = 96, Filed = "enable_amount", FiledCN = "可用数量", IsReport = true)]
        public double EnableAmount
        {
            get
            {
                return this.enable_amount;
            }
            set
            {
                this.enable_amount = value;
                RaisePropertyChanged(() => this.EnableAmount);
            }
        }

        [UFK(Width = 128, Filed = "real_buy_amount", FiledCN = "回报买入数量", IsReport = true)]
        public double RealBuyAmount
        {
            get
            {
                return this.real_buy_amount;
            }
            set
            {
                this.real_buy_amount = value;
                RaisePropertyChanged(() => this.RealBuyAmount);
            }
        }

        [UFK(Width = 128, Filed = "real_sell_amount", FiledCN = "回报卖出数量", IsReport = true)]
        public double RealSellAmount
        {
            get
            {
                return this.real_sell_amount;
            }
            set
            {
                this.real_sell_amount = value;
                RaisePropertyChanged(() => this.RealSellAmount);
            }
        }

        /// <summary>
        /// Rounding happens on write, so the stored value already has at most two decimals,
        /// matching the "{0:0.00}" StringFormat.
        /// </summary>
        [UFK(Width = 128, Filed = "real_buy_balance", FiledCN = "回报买入金额", IsReport = true,StringFormat="{0:0.00}")]
        public double RealBuyBalance
        {
            get
            {
                return this.real_buy_balance;
            }
            set
            {
                // Math.Round(value, 2) uses the default round-half-to-even rule on exact
                // midpoints: 1.125 is scaled to 112.5, rounded to 112 and stored as 1.12, while
                // 1.375 becomes 137.5, then 138, and is stored as 1.38.
                this.real_buy_balance =Math.Round( value,2);
                RaisePropertyChanged(() => this.RealBuyBalance);
            }
        }

        [UFK(Width = 128, Filed = "real_sell_balance", FiledCN = "回报卖出金额", IsReport = true,StringFormat="{0:0.00}")]
        public double RealSellBalance
        {
            get
            {
                return this.real_sell_balance;
            }
            set
            {
                // Same half-to-even rounding to two decimals as RealBuyBalance, so buy and sell
                // balances are stored at the same precision.
                this.real_sell_balance =Math.Round( value,2);
                RaisePropertyChanged(() => this.RealSellBalance);
            }
        }

        [UFK(Width = 128, Filed = "entrust_sell_amount", FiledCN = "委托卖出数量", IsReport = true)]
        public double EntrustSellAmount
        {
            get
            {
                return this.entrust_sell_amount;
            }
            set
            {
                this.entrust_sell_amount = value;
                RaisePropertyChanged(() => this.EntrustSellAmount);
            }
        }

        [UFK(Width = 128, Filed = "sum_buy_amount", FiledCN = "累计买入数量", IsReport = true)]
        public double SumBuyAmount
        {
            get
            {
                return this.sum_buy_amount;
            }
            set
            {
                this.sum_buy_amount = value;
                RaisePropertyChanged(() => this.SumBuyAmount);
            }
        }

        [UFK(Width = 128, Filed = "sum_sell_amount", FiledCN = "累计卖出数量", IsReport = true)]
        public double SumSellAmount
        {
            get
            {
                return this.sum_sell_amount;
            }
            set
            {
                this.sum_sell_amount = value;
                RaisePropertyChanged(() => this.SumSellAmount);
            }
        }

        /// <summary>
        /// The cumulative balances round the same way as the real balances above. If a caller
        /// assigns 0.1 + 0.2, which is 0.30000000000000004 as a double, the stored value is 0.3.
        /// </summary>
        [UFK(Width = 128, Filed = "sum_buy_balance", FiledCN = "累计买入金额", IsReport = true,StringFormat="{0:0.00}")]
        public double SumBuyBalance
        {
            get
            {
                return this.sum_buy_balance;
            }
            set
            {
                this.sum_buy_balance =Math.Round( value,2);
                RaisePropertyChanged(() => this.SumBuyBalance);
            }
        }

        [UFK(Width = 128, Filed = "sum_sell_balance", FiledCN = "累计卖出金额", IsReport = true,StringFormat="{0:0.00}")]
        public double SumSellBalance
        {
            get
            {
                return this.sum_sell_balance;
            }
            set
            {
                // The fourth balance setter with the same two-decimal rounding; the amount
                // properties between them stay unrounded.
                this.sum_sell_balance = Math.Round(value, 2);
                RaisePropertyChanged(() => this.SumSellBalance);
            }
        }

        /// <summary>
        /// Cost price keeps three decimals, one more than the balances, matching its "{0:0.000}"
        /// StringFormat.
        /// </summary>
        [UFK(Width = 72, Filed = "cost_price", FiledCN = "成本价", IsReport = true, StringFormat = "{0:0.000}")]
        public double CostPrice
        {
            get
            {
                return this.cost_price;
            }
            set
            {
                // Three-decimal half-to-even rounding: 1.0625 is scaled to 1062.5, rounded to 1062
                // and stored as 1.062.
                this.cost_price = Math.Round(value, 3);
                RaisePropertyChanged(() => this.CostPrice);
            }
        }

        /// <summary>
        /// CheckStr and PositionStr are stored as opaque text with no formatting or conversion;
        /// both start as a single space rather than null.
        /// </summary>
        [UFK(Width = 72, Filed = "check_str", FiledCN = "校验串", IsReport = true)]
        public string CheckStr
        {
            get
            {
                return check_str;
            }
            set
            {
                check_str = value;
                RaisePropertyChanged(() => this.CheckStr);
            }
        }
        [UFK(Width = 72, Filed = "position_str", FiledCN = "定位串", IsReport = true)]
        public string PositionStr
        {
            get
            {
                return position_str;
            }
            set
            {
                position_str = value;
                RaisePropertyChanged(() => this.PositionStr);
            }
        }
        /// <summary>
        /// All ten string fields get a non-null start value here, while the numeric fields and
        /// is_checked keep their defaults of 0 and false. The constructor writes the fields
        /// directly rather than through the setters, so no change notifications are raised during
        /// construction.
        /// </summary>
        public StockRealInfo()
        {
            this.stock_account = " ";
            this.stock_code = " ";
            // branch_name and client_name start as empty strings while the other eight start as a
            // single space, so string.IsNullOrEmpty is true only for these two on a fresh
            // instance.
            this.branch_name = "";
            this.client_name = "";
            this.exchange_type = " ";
            this.client_id = " ";
            this.fund_account = " ";
            this.stock_type = " ";
            this.check_str = " ";
            this.position_str = " ";
        }
        /// <summary>
        /// Outside the constructor, only the matching property setters write these fields. The
        /// two-decimal and three-decimal rounding therefore holds for every balance and cost price
        /// that arrives through a property.
        /// </summary>
        private bool is_checked;
        private string stock_account;
        private string stock_code;
        private int branch_no;
        private string branch_name;
        private string client_name;
        private string exchange_type;
        private string client_id;
        private string fund_account;
        private string stock_type;
        /// <summary>
        /// The amount fields are plain doubles with no link between them. Nothing here recomputes
        /// one from another, so each stays exactly as last assigned.
        /// </summary>
        private double current_amount;
        private double uncome_buy_amount;
        private double uncome_sell_amount;
        private double frozen_amount;
        private double unfrozen_amount;
        private double correct_amount;
        private double enable_amount;
        private double real_buy_amount;
        private double real_sell_amount;
        /// <summary>
        /// The four balance fields and cost_price are the only numeric fields whose setters round
        /// before storing.
        /// </summary>
        private double real_buy_balance;
        private double real_sell_balance;
        private double entrust_sell_amount;
        private double sum_buy_amount;
        private double sum_sell_amount;
        private double sum_buy_balance;
        private double sum_sell_balance;
        private double cost_price;
        private string check_str;
        private string position_str;
    }
}
