/*
 * Holds one real-time option position row as an observable object: each private field backs a
 * public property whose setter stores the value and then calls RaisePropertyChanged from the
 * ObservableObject base. Almost every property carries a UFK attribute giving a width, a field
 * key, a label, a report flag and, on some, a converter type or format string. Setters change some
 * input on the way in: a NUL char code becomes a space, money and margin amounts are rounded to
 * two decimals, cost price to four, and the in-the-money ratio is scaled to a percentage. The
 * class does not depend on any call order, and the constructor only gives string and char fields a
 * starting value.
 */
using System;
using HSUCF.WPF.Core;
using FENTEMEX.Opt.Domain.Converter;

namespace FENTEMEX.Opt.Domain.Model
{
    /// <summary>
    /// 期权实时持仓信息实体
    /// </summary>
    public class OptHoldRealInfo : ObservableObject
    {
        /// <summary>
        /// Selection state for the UI only; unlike every other field it is marked IsReport = false
        /// in its attribute and is not part of the position data itself.
        /// </summary>
        bool is_checked;        //UI选择是否选中

        int branch_no;           // 营业部号
        string branch_name;      //营业部名称
        string option_code;      //期权合约代码
        string exchange_type;    //交易类别
        string stock_account;    //证券账号
        string client_name;      //客户姓名
        /// <summary>
        /// The char code fields opthold_type and risk_flag, like this one, never hold NUL once set
        /// through their properties, because those setters replace 0x00 with a space.
        /// </summary>
        char option_type;        //期权种类
        string stock_code;       //证券代码
        string stock_type;       //证券类别

        string client_id;        //客户编号
        string fund_account;     //资产账号
        string money_type;       //币种类别
        char opthold_type;       //持仓类别
        /// <summary>
        /// Quantity fields are stored exactly as given, with no rounding, unlike the balance and
        /// margin fields further down.
        /// </summary>
        double current_amount;    //当前数量
        double uncome_open_amount;   //未回开仓数量
        double uncome_drop_amount;   //未回平仓数量

        double frozen_amount;        //冻结数量
        double unfrozen_amount;      //解冻数量

        double optcomb_used_amount; //组合策略占用数量
        double correct_amount;      //资产修正数量
        double enable_amount;       //可用数量
        double real_open_amount;    //回报开仓数量
        double real_drop_amount;    //回报平仓数量
        /// <summary>
        /// Balance, quota, margin and market value fields are rounded in their setters, so the
        /// stored value already has the precision that the attribute's StringFormat shows.
        /// </summary>
        double real_buy_balance;    //回报买入金额
        double real_sell_balance;   //回报卖出金额
        double entrust_drop_amount; //委托平仓数量
        double sum_open_amount;     //累计开仓数量
        double sum_drop_amount;     //累计平仓数量
        double sum_buy_balance;     //累计买入金额
        double sum_sell_balance;    //累计卖出金额
        double used_pur_quota;      //已用限购额度
        double opt_cost_price;      //成本价
        string check_str;           //校验串
        string position_str;        //定位串

        double hedge_amount;                //对冲后数量
        double margin_balance;              //持仓保证金
        double real_margin;                 //实时持仓保证金
        double hedge_real_exch_margin;      //对冲后交易所实时保证金

        /// <summary>
        /// Holds the percentage, not the raw ratio, because the ActualValuePer setter multiplies by
        /// 100 before storing.
        /// </summary>
        double actual_value_per;        //实值百分比
        /// <summary>
        /// Stored raw through ActualValuePerT, with no scaling or rounding, and it has no UFK
        /// attribute.
        /// </summary>
        double actual_value_per_t;      //临时实值百分比
        char risk_flag;                 //实虚值类型

        double market_value;            //持仓市值
        int end_date;                   //合约到期日期
        int amount_per_hand;            //合约乘数

        /// <summary>
        /// Starts as the character '0' from the constructor, not as the NUL char, and its setter
        /// does no mapping.
        /// </summary>
        char flag;                       // 0是有效数据，非0，表示数据无效


        /// <summary>
        /// HeadTempKey and CellTempKey appear only on this property; every other attributed
        /// property uses the plain form.
        /// </summary>
        [UFK(Width = 40, Filed = "is_checked", FiledCN = "选择列", HeadTempKey = "AllChecked",CellTempKey= "CheckedColumn", IsReport = false)]
        public bool IsChecked
        {
            get { return is_checked; }
            set
            {
                is_checked = value;
                // Like every setter in this class, this raises the notification even when the new
                // value equals the old one, since there is no equality check.
                this.RaisePropertyChanged(() => this.IsChecked);
            }
        }


        [UFK(Width = 96, Filed = "branch_no", FiledCN = "营业部号", IsReport = true)]
        public int BranchNo
        {
            get { return branch_no; }
            set
            {
                branch_no = value;
                this.RaisePropertyChanged(() => this.BranchNo);
            }
        }

        [UFK(Width = 96, Filed = "branch_name", FiledCN = "营业部名称", IsReport = true)]
        public string BranchName
        {
            get { return branch_name; }
            set
            {
                branch_name = value;
                // This is the only setter that passes the property name as a string instead of a
                // lambda, so renaming BranchName without changing this literal would leave the
                // notification pointing at a name that no longer exists.
                this.RaisePropertyChanged("BranchName");
            }
        }

        [UFK(Width = 128, Filed = "option_code", FiledCN = "期权合约代码", IsReport = true)]
        public string OptionCode
        {
            get { return option_code; }
            set
            {
                option_code = value;
                this.RaisePropertyChanged(() => this.OptionCode);
            }
        }

        /// <summary>
        /// The setter stores the raw exchange code unchanged; the attribute only names
        /// ExchangeTypeConverter, and this class never calls it.
        /// </summary>
        [UFK(Width = 96, Filed = "exchange_type", FiledCN = "交易类别", IsReport = true,Converter = typeof(ExchangeTypeConverter))]
        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                this.RaisePropertyChanged(() => this.ExchangeType);
            }
        }

        [UFK(Width = 96, Filed = "stock_account", FiledCN = "证券账号", IsReport = true)]
        public string StockAccount
        {
            get { return stock_account; }
            set
            {
                stock_account = value;
                this.RaisePropertyChanged(() => this.StockAccount);
            }
        }

        [UFK(Width = 80, Filed = "client_name", FiledCN = "客户姓名", IsReport = true)]
        public string ClientName
        {
            get { return client_name; }
            set
            {
                client_name = value;
                this.RaisePropertyChanged(() => this.ClientName);
            }
        }

        /// <summary>
        /// The first of three char properties (with OptholdType and RiskFlag) that turn an incoming
        /// 0x00 into a space, so an unset code reads the same as the constructor's default ' '.
        /// </summary>
        [UFK(Width = 96, Filed = "option_type", FiledCN = "期权种类", IsReport = true, Converter = typeof(OptionTypeConverter))]
        public char OptionType
        {
            get { return option_type; }
            set
            {
                // 0x00 is compared as a char value, so only the NUL character takes this branch;
                // any other character, including '0', is stored as given.
                if (value == 0x00)
                {
                    option_type = ' ';
                    this.RaisePropertyChanged(() => this.OptionType);
                }
                else
                {
                    option_type = value;
                    this.RaisePropertyChanged(() => this.OptionType);
                }
            }
        }

        [UFK(Width = 96, Filed = "stock_code", FiledCN = "证券代码", IsReport = true)]
        public string StockCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value;
                this.RaisePropertyChanged(() => this.StockCode);
            }
        }

        /// <summary>
        /// Like the other code strings, null or empty input is stored as given; only the
        /// constructor puts " " in place, so a later assignment can replace that placeholder with
        /// null.
        /// </summary>
        [UFK(Width = 96, Filed = "stock_type", FiledCN = "证券类别", IsReport = true, Converter = typeof(StockTypeConverter))]
        public string StockType
        {
            get { return stock_type; }
            set
            {
                stock_type = value;
                this.RaisePropertyChanged(() => this.StockType);
            }
        }

        [UFK(Width = 96, Filed = "client_id", FiledCN = "客户编号", IsReport = true)]
        public string ClientId
        {
            get { return client_id; }
            set
            {
                client_id = value;
                this.RaisePropertyChanged(() => this.ClientId);
            }
        }

        [UFK(Width = 96, Filed = "fund_account", FiledCN = "资产账号", IsReport = true)]
        public string FundAccount
        {
            get { return fund_account; }
            set
            {
                fund_account = value;
                this.RaisePropertyChanged(() => this.FundAccount);
            }
        }

        [UFK(Width = 96, Filed = "money_type", FiledCN = "币种类别", IsReport = true, Converter = typeof(MoneyTypeConverter))]
        public string MoneyType
        {
            get { return money_type; }
            set
            {
                money_type = value;
                this.RaisePropertyChanged(() => this.MoneyType);
            }
        }

        [UFK(Width = 96, Filed = "opthold_type", FiledCN = "持仓类别", IsReport = true, Converter = typeof(OptHoldTypeConverter))]
        public char OptholdType
        {
            get { return opthold_type; }
            set
            {
                // Same NUL-to-space rule as OptionType: setting '\0' stores ' ' and still raises
                // the change for OptholdType.
                if (value == 0x00)
                {
                    opthold_type = ' ';
                    this.RaisePropertyChanged(() => this.OptholdType);
                }
                else
                {
                    opthold_type = value;
                    this.RaisePropertyChanged(() => this.OptholdType);
                }
            }
        }

        /// <summary>
        /// Plain double with no rounding, so any fractional part from the source is kept as it is.
        /// </summary>
        [UFK(Width = 96, Filed = "current_amount", FiledCN = "当前数量", IsReport = true)]
        public double CurrentAmount
        {
            get { return current_amount; }
            set
            {
                current_amount = value;
                this.RaisePropertyChanged(() => this.CurrentAmount);
            }
        }

        [UFK(Width = 128, Filed = "uncome_open_amount", FiledCN = "未回开仓数量", IsReport = true)]
        public double UncomeOpenAmount
        {
            get { return uncome_open_amount; }
            set
            {
                uncome_open_amount = value;
                this.RaisePropertyChanged(() => this.UncomeOpenAmount);
            }
        }

        [UFK(Width = 128, Filed = "uncome_drop_amount", FiledCN = "未回平仓数量", IsReport = true)]
        public double UncomeDropAmount
        {
            get { return uncome_drop_amount; }
            set
            {
                uncome_drop_amount = value;
                this.RaisePropertyChanged(() => this.UncomeDropAmount);
            }
        }

        [UFK(Width = 96, Filed = "frozen_amount", FiledCN = "冻结数量", IsReport = true)]
        public double FrozenAmount
        {
            get { return frozen_amount; }
            set
            {
                frozen_amount = value;
                this.RaisePropertyChanged(() => this.FrozenAmount);
            }
        }

        [UFK(Width = 96, Filed = "unfrozen_amount", FiledCN = "解冻数量", IsReport = true)]
        public double UnFrozenAmount
        {
            get { return unfrozen_amount; }
            set
            {
                unfrozen_amount = value;
                this.RaisePropertyChanged(() => this.UnFrozenAmount);
            }
        }

        [UFK(Width = 128, Filed = "optcomb_used_amount", FiledCN = "组合策略占用数量", IsReport = true)]
        public double OptcombUsedAmount
        {
            get { return optcomb_used_amount; }
            set
            {
                optcomb_used_amount = value;
                this.RaisePropertyChanged(() => this.OptcombUsedAmount);
            }
        }

        [UFK(Width = 128, Filed = "correct_amount", FiledCN = "资产修正数量", IsReport = true)]
        public double CorrectAmount
        {
            get { return correct_amount; }
            set
            {
                correct_amount = value;
                this.RaisePropertyChanged(() => this.CorrectAmount);
            }
        }

        /// <summary>
        /// Stored as given; the class does not work this value out from current, frozen or other
        /// amounts, so keeping them consistent is up to whoever sets them.
        /// </summary>
        [UFK(Width = 96, Filed = "enable_amount", FiledCN = "可用数量", IsReport = true)]
        public double EnableAmount
        {
            get { return enable_amount; }
            set
            {
                enable_amount = value;
                this.RaisePropertyChanged(() => this.EnableAmount);
            }
        }

        [UFK(Width = 128, Filed = "real_open_amount", FiledCN = "回报开仓数量", IsReport = true)]
        public double RealOpenAmount
        {
            get { return real_open_amount; }
            set
            {
                real_open_amount = value;
                this.RaisePropertyChanged(() => this.RealOpenAmount);
            }
        }

        [UFK(Width = 128, Filed = "real_drop_amount", FiledCN = "回报平仓数量", IsReport = true)]
        public double RealDropAmount
        {
            get { return real_drop_amount; }
            set
            {
                real_drop_amount = value;
                this.RaisePropertyChanged(() => this.RealDropAmount);
            }
        }

        [UFK(Width = 128, Filed = "real_buy_balance", FiledCN = "回报买入金额", IsReport = true, StringFormat ="{0:0.00}")]
        public double RealBuyBalance
        {
            get { return real_buy_balance; }
            set
            {
                // Math.Round(value, 2) uses the default midpoint-to-even rule, so 0.125 becomes
                // 0.12 and 1234.5678 becomes 1234.57, and the getter returns that rounded number.
                real_buy_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.RealBuyBalance);
            }
        }

        [UFK(Width = 128, Filed = "real_sell_balance", FiledCN = "回报卖出金额", IsReport = true, StringFormat = "{0:0.00}")]
        public double RealSellBalance
        {
            get { return real_sell_balance; }
            set
            {
                real_sell_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.RealSellBalance);
            }
        }

        [UFK(Width = 128, Filed = "entrust_drop_amount", FiledCN = "委托平仓数量", IsReport = true)]
        public double EntrustDropAmount
        {
            get { return entrust_drop_amount; }
            set
            {
                entrust_drop_amount = value;
                this.RaisePropertyChanged(() => this.EntrustDropAmount);
            }
        }

        [UFK(Width = 128, Filed = "sum_open_amount", FiledCN = "累计开仓数量", IsReport = true)]
        public double SumOpenAmount
        {
            get { return sum_open_amount; }
            set
            {
                sum_open_amount = value;
                this.RaisePropertyChanged(() => this.SumOpenAmount);
            }
        }

        [UFK(Width = 128, Filed = "sum_drop_amount", FiledCN = "累计平仓数量", IsReport = true)]
        public double SumDropAmount
        {
            get { return sum_drop_amount; }
            set
            {
                sum_drop_amount = value;
                this.RaisePropertyChanged(() => this.SumDropAmount);
            }
        }

        [UFK(Width = 128, Filed = "sum_buy_balance", FiledCN = "累计买入金额",IsReport = true, StringFormat = "{0:0.00}")]
        public double SumBuyBalance
        {
            get { return sum_buy_balance; }
            set
            {
                // Rounds the same way as RealBuyBalance, so a cumulative total that was computed
                // elsewhere keeps only two decimals here.
                sum_buy_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.SumBuyBalance);
            }
        }

        [UFK(Width = 128, Filed = "sum_sell_balance", FiledCN = "累计卖出金额", IsReport = true, StringFormat = "{0:0.00}")]
        public double SumSellBalance
        {
            get { return sum_sell_balance; }
            set
            {
                sum_sell_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.SumSellBalance);
            }
        }

        [UFK(Width = 128, Filed = "used_pur_quota", FiledCN = "已用限购额度", IsReport = true, StringFormat = "{0:0.00}")]
        public double UsedPurQuota
        {
            get { return used_pur_quota; }
            set
            {
                // Rounded to two decimals on write, matching the attribute's StringFormat
                // "{0:0.00}".
                used_pur_quota = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.UsedPurQuota);
            }
        }

        [UFK(Width = 72, Filed = "opt_cost_price", FiledCN = "成本价", IsReport = true, StringFormat = "{0:0.0000}")]
        public double OptCostPrice
        {
            get { return opt_cost_price; }
            set
            {
                // Four decimals here, unlike the two used for balances: setting 1.23456 stores
                // 1.2346, which matches the attribute's "{0:0.0000}".
                opt_cost_price = Math.Round(value, 4);
                this.RaisePropertyChanged(() => this.OptCostPrice);
            }
        }

        /// <summary>
        /// Stored as given, like position_str; neither string is changed or checked in this class.
        /// </summary>
        [UFK(Width = 72, Filed = "check_str", FiledCN = "校验串", IsReport = true)]
        public string CheckStr
        {
            get { return check_str; }
            set
            {
                check_str = value;
                this.RaisePropertyChanged(() => this.CheckStr);
            }
        }
        [UFK(Width = 72, Filed = "position_str", FiledCN = "定位串", IsReport = true)]
        public string PositionStr
        {
            get { return position_str; }
            set
            {
                position_str = value;
                this.RaisePropertyChanged(() => this.PositionStr);
            }
        }

        /// <summary>
        /// Not rounded, unlike the margin fields next to it.
        /// </summary>
        [UFK(Width = 96, Filed = "hedge_amount", FiledCN = "对冲后数量", IsReport = true)]
        public double HedgeAmount
        {
            get { return hedge_amount; }
            set
            {
                hedge_amount = value;
                this.RaisePropertyChanged(() => this.HedgeAmount);
            }
        }

        [UFK(Width = 96, Filed = "margin_balance", FiledCN = "持仓保证金", IsReport = true, StringFormat = "{0:0.00}")]
        public double MarginBalance
        {
            get { return margin_balance; }
            set
            {
                // Rounded to two decimals before storing, so 1500.006 becomes 1500.01.
                margin_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.MarginBalance);
            }
        }

        [UFK(Width = 96, Filed = "real_margin", FiledCN = "实时持仓保证金", IsReport = true, StringFormat = "{0:0.00}")]
        public double RealMargin
        {
            get { return real_margin; }
            set
            {
                real_margin = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.RealMargin);
            }
        }

        [UFK(Width = 105, Filed = "hedge_real_exch_margin", FiledCN = "对冲后交易所实时保证金", IsReport = true, StringFormat = "{0:0.00}")]
        public double HedgeRealExchMargin
        {
            get { return hedge_real_exch_margin; }
            set
            {
                // Same two-decimal rounding as the other margin properties, with a wider column
                // width in its attribute.
                hedge_real_exch_margin = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.HedgeRealExchMargin);
            }
        }

        [UFK(Width = 128, Filed = "actual_value_per", FiledCN = "实值百分比(%)", IsReport = true, StringFormat = "{0:0.00}")]
        public double ActualValuePer
        {
            get { return actual_value_per; }
            set
            {
                // The setter expects a fraction and stores a percentage: 0.123456 becomes 12.3456
                // and then 12.35; reading it back gives 12.35, so copying this value to another
                // instance through the property multiplies by 100 again.
                actual_value_per = Math.Round(value*100, 2);
                this.RaisePropertyChanged(() => this.ActualValuePer);
            }
        }

        /// <summary>
        /// Has no UFK attribute, unlike its neighbours, and keeps the value exactly as assigned.
        /// </summary>
        public double ActualValuePerT
        {
            get { return actual_value_per_t; }
            set
            {
                actual_value_per_t = value;
                this.RaisePropertyChanged(() => this.ActualValuePerT);
            }
        }

        [UFK(Width = 128, Filed = "risk_flag", FiledCN = "实虚值类型", IsReport = true, Converter = typeof(RealVirtualTypeConverter))]
        public char RiskFlag
        {
            get { return risk_flag; }
            set
            {
                // Same NUL-to-space rule as the other char codes, written with one shared
                // notification after the branch instead of one in each branch.
                if (value == 0x00)
                {
                    risk_flag = ' ';
                }
                else
                {
                    risk_flag = value;
                }
                // Raised in both branches, so a NUL assignment still notifies with the stored ' '.
                this.RaisePropertyChanged(() => this.RiskFlag);
            }
        }

        [UFK(Width = 96, Filed = "market_value", FiledCN = "持仓市值", IsReport = true, StringFormat = "{0:0.00}")]
        public double MarketValue
        {
            get { return market_value; }
            set
            {
                // Two-decimal rounding on write, so market value is kept to two decimals even if
                // it is computed elsewhere at higher precision.
                market_value = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.MarketValue);
            }
        }

        /// <summary>
        /// Plain int with no validation; it stays 0 until it is set, because the constructor does
        /// not touch it.
        /// </summary>
        [UFK(Width = 96, Filed = "end_date", FiledCN = "合约到期日期", IsReport = true)]
        public int EndDate
        {
            get { return end_date; }
            set
            {
                end_date = value;
                this.RaisePropertyChanged(() => this.EndDate);
            }
        }

        /// <summary>
        /// Also defaults to 0 and is not checked, so any product worked out from it elsewhere gets
        /// 0 until a real multiplier is assigned.
        /// </summary>
        [UFK(Width = 96, Filed = "amount_per_hand", FiledCN = "合约乘数", IsReport = true)]
        public int AmountPerHand
        {
            get { return amount_per_hand; }
            set
            {
                amount_per_hand = value;
                this.RaisePropertyChanged(() => this.AmountPerHand);
            }
        }

        /// <summary>
        /// Has no UFK attribute and is stored without the NUL mapping used by the other char
        /// properties.
        /// </summary>
        public char Flag
        {
            get { return flag; }
            set
            {
                flag = value;
                this.RaisePropertyChanged(() => this.Flag);
            }
        }

        /// <summary>
        /// Every code field starts as a single space, ' ' or " ", never null, so converters
        /// and report cells always get a value. The exceptions are branch_name and client_name,
        /// which start empty, and flag, which starts as '0'.
        /// </summary>
        public OptHoldRealInfo()
        {
            // Numeric fields are not set here and start at 0; only string and char fields are
            // given starting values.
            this.branch_name = "";
            this.option_code = " ";
            this.exchange_type = " ";
            this.stock_account = " ";
            this.client_name = "";

            // The ' ' defaults for these char fields match what the NUL-mapping setters store, so
            // a fresh object and one given '\0' look the same.
            this.option_type = ' ';
            this.stock_code = " ";
            this.stock_type = " ";
            this.client_id = " ";
            this.fund_account = " ";
            this.money_type = " ";

            this.opthold_type = ' ';
            this.check_str = " ";
            this.position_str = " ";
            this.risk_flag = ' ';
            // A character '0', which differs from the 0x00 that the other char setters treat as
            // unset.
            this.flag = '0';
        }
    }
}
