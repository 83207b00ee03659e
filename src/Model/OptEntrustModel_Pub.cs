/*
 * Holds one option entrust query record as a bindable object: each property wraps a private
 * backing field, and each setter stores the value and then raises a change notification through
 * ObservableObject. Every property carries a UFK attribute whose Filed value repeats its backing
 * field name and whose FiledCN gives a Chinese caption, with IsReport set true throughout. The
 * constructor fills the string fields with empty strings and the char fields with a space. The
 * int, double and bool fields keep zero and false. Setters never compare old and new values, so
 * assigning an equal value still notifies.
 */
using HSUCF.WPF.Core;
using FENTEMEX.Opt.Domain.MC;

namespace FENTEMEX.Opt.Domain.Model
{
    /// <summary>
    /// 期权委托查询
    /// </summary>
    public class OptEntrustModel_Pub : ObservableObject
    {
        /// <summary>
        /// Kept as a plain int rather than a date type, and stored exactly as given with no range
        /// check.
        /// </summary>
        private int init_date;

        /// <summary>
        /// Filed spells the backing field name init_date as a literal, so renaming the field does
        /// not update this string.
        /// </summary>
        [UFK(Filed = "init_date", FiledCN = "交易日期", IsReport = true)]
        public int InitDate
        {
            get { return init_date; }
            // Assigning before notifying means handlers that read InitDate during the change event
            // see the new value.
            set
            {
                init_date = value;
                // The expression form names InitDate in code rather than in a string literal.
                RaisePropertyChanged(() => InitDate);
            }
        }

        /// <summary>
        /// Starts as an empty string from the constructor, but the setter accepts null, so null can
        /// still be stored later.
        /// </summary>
        private string fund_account;

        [UFK(Filed = "fund_account", FiledCN = "资产账号", IsReport = true)]
        public string FundAccount
        {
            get { return fund_account; }
            set
            {
                fund_account = value;
                RaisePropertyChanged(() => FundAccount);
            }
        }

        private int branch_no;

        [UFK(Filed = "branch_no", FiledCN = "营业部号", IsReport = true)]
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
        /// A string code, unlike the single-char code fields, so it defaults to an empty string
        /// rather than a space.
        /// </summary>
        private string exchange_type;

        [UFK(Filed = "exchange_type", FiledCN = "交易类别", IsReport = true)]
        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }

        private string optcomb_id;

        [UFK(Filed = "optcomb_id", FiledCN = "组合编码", IsReport = true)]
        public string OptcombId
        {
            get { return optcomb_id; }
            set
            {
                optcomb_id = value;
                RaisePropertyChanged(() => OptcombId);
            }
        }

        private int entrust_no;

        [UFK(Filed = "entrust_no", FiledCN = "委托编号", IsReport = true)]
        public int EntrustNo
        {
            get { return entrust_no; }
            set
            {
                entrust_no = value;
                RaisePropertyChanged(() => EntrustNo);
            }
        }

        /// <summary>
        /// Single-character code fields like this one start as a space, not the default '\0'
        /// character.
        /// </summary>
        private char op_entrust_way;

        [UFK(Filed = "op_entrust_way", FiledCN = "委托方式", IsReport = true)]
        public char OpEntrustWay
        {
            get { return op_entrust_way; }
            set
            {
                op_entrust_way = value;
                RaisePropertyChanged(() => OpEntrustWay);
            }
        }

        private char entrust_type;

        [UFK(Filed = "entrust_type", FiledCN = "委托类别", IsReport = true)]
        public char EntrustType
        {
            get { return entrust_type; }
            set
            {
                entrust_type = value;
                RaisePropertyChanged(() => EntrustType);
            }
        }

        private string entrust_prop;

        [UFK(Filed = "entrust_prop", FiledCN = "委托属性", IsReport = true)]
        public string EntrustProp
        {
            get { return entrust_prop; }
            set
            {
                entrust_prop = value;
                RaisePropertyChanged(() => EntrustProp);
            }
        }

        private string stock_code;

        [UFK(Filed = "stock_code", FiledCN = "证券代码", IsReport = true)]
        public string StockCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value;
                RaisePropertyChanged(() => StockCode);
            }
        }

        private string option_code;

        [UFK(Filed = "option_code", FiledCN = "期权合约代码", IsReport = true)]
        public string OptionCode
        {
            get { return option_code; }
            set
            {
                option_code = value;
                RaisePropertyChanged(() => OptionCode);
            }
        }

        private char option_type;

        [UFK(Filed = "option_type", FiledCN = "期权类型", IsReport = true)]
        public char OptionType
        {
            get { return option_type; }
            set
            {
                option_type = value;
                RaisePropertyChanged(() => OptionType);
            }
        }

        /// <summary>
        /// Direction codes are stored as received chars; no set of allowed values is checked here.
        /// </summary>
        private char entrust_bs;

        [UFK(Filed = "entrust_bs", FiledCN = "买卖方向", IsReport = true)]
        public char EntrustBs
        {
            get { return entrust_bs; }
            set
            {
                entrust_bs = value;
                RaisePropertyChanged(() => EntrustBs);
            }
        }

        private char entrust_oc;

        [UFK(Filed = "entrust_oc", FiledCN = "开平仓方向", IsReport = true)]
        public char EntrustOc
        {
            get { return entrust_oc; }
            set
            {
                entrust_oc = value;
                RaisePropertyChanged(() => EntrustOc);
            }
        }

        private char covered_flag;

        [UFK(Filed = "covered_flag", FiledCN = "备兑标志", IsReport = true)]
        public char CoveredFlag
        {
            get { return covered_flag; }
            set
            {
                covered_flag = value;
                RaisePropertyChanged(() => CoveredFlag);
            }
        }

        /// <summary>
        /// Prices and amounts use double, so fractional quantities are accepted and decimal prices
        /// carry binary floating-point rounding.
        /// </summary>
        private double opt_entrust_price;

        [UFK(Filed = "opt_entrust_price", FiledCN = "委托价格", IsReport = true)]
        public double OptEntrustPrice
        {
            get { return opt_entrust_price; }
            set
            {
                opt_entrust_price = value;
                RaisePropertyChanged(() => OptEntrustPrice);
            }
        }

        /// <summary>
        /// No relation among entrust, business and withdraw amounts is enforced here; each is set
        /// independently of the others.
        /// </summary>
        private double entrust_amount;

        [UFK(Filed = "entrust_amount", FiledCN = "委托数量", IsReport = true)]
        public double EntrustAmount
        {
            get { return entrust_amount; }
            set
            {
                entrust_amount = value;
                RaisePropertyChanged(() => EntrustAmount);
            }
        }

        private double business_amount;

        [UFK(Filed = "business_amount", FiledCN = "成交数量", IsReport = true)]
        public double BusinessAmount
        {
            get { return business_amount; }
            set
            {
                business_amount = value;
                RaisePropertyChanged(() => BusinessAmount);
            }
        }

        private double withdraw_amount;

        [UFK(Filed = "withdraw_amount", FiledCN = "撤单数量", IsReport = true)]
        public double WithdrawAmount
        {
            get { return withdraw_amount; }
            set
            {
                withdraw_amount = value;
                RaisePropertyChanged(() => WithdrawAmount);
            }
        }

        private double opt_business_price;

        [UFK(Filed = "opt_business_price", FiledCN = "成交价格", IsReport = true)]
        public double OptBusinessPrice
        {
            get { return opt_business_price; }
            set
            {
                opt_business_price = value;
                RaisePropertyChanged(() => OptBusinessPrice);
            }
        }

        /// <summary>
        /// Stored as received; the class does not compute it from the business price and amount.
        /// </summary>
        private double business_balance;

        [UFK(Filed = "business_balance", FiledCN = "成交金额", IsReport = true)]
        public double BusinessBalance
        {
            get { return business_balance; }
            set
            {
                business_balance = value;
                RaisePropertyChanged(() => BusinessBalance);
            }
        }

        private double clear_balance;

        [UFK(Filed = "clear_balance", FiledCN = "清算金额", IsReport = true)]
        public double ClearBalance
        {
            get { return clear_balance; }
            set
            {
                clear_balance = value;
                RaisePropertyChanged(() => ClearBalance);
            }
        }

        private double prev_balance;

        [UFK(Filed = "prev_balance", FiledCN = "冻结资金", IsReport = true)]
        public double PrevBalance
        {
            get { return prev_balance; }
            set
            {
                prev_balance = value;
                RaisePropertyChanged(() => PrevBalance);
            }
        }

        /// <summary>
        /// Replaced wholesale on each set; the class keeps no history of earlier statuses and
        /// checks no transition between them.
        /// </summary>
        private char entrust_status;

        [UFK(Filed = "entrust_status", FiledCN = "委托状态", IsReport = true)]
        public char EntrustStatus
        {
            get { return entrust_status; }
            set
            {
                entrust_status = value;
                RaisePropertyChanged(() => EntrustStatus);
            }
        }

        /// <summary>
        /// Not touched by the constructor, so it starts false.
        /// </summary>
        private bool is_checked;

        [UFK(Filed = "is_checked", FiledCN = "是否勾选", IsReport = true)]
        public bool IsChecked
        {
            get { return is_checked; }
            set
            {
                is_checked = value;
                RaisePropertyChanged(() => IsChecked);
            }
        }

        /// <summary>
        /// Initializes only the string and char fields; the int, double and bool fields rely on the
        /// language defaults of zero and false.
        /// </summary>
        public OptEntrustModel_Pub()
        {
            fund_account = "";
            exchange_type = "";
            optcomb_id = "";
            // With a space here, an unset code differs from '\0' but cannot be told apart from a
            // space that was actually assigned.
            op_entrust_way = ' ';
            entrust_type = ' ';
            entrust_prop = "";
            stock_code = "";
            option_code = "";
            option_type = ' ';
            entrust_bs = ' ';
            entrust_oc = ' ';
            covered_flag = ' ';
            entrust_status = ' ';
        }
    }
}
