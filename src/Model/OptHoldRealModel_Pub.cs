/*
 * Holds one single-option position as a bindable record. It carries account and contract
 * identifiers, three one-character codes (hold type, option type and security type), several
 * quantities and several margin values. Each property wraps a private field, stores whatever is
 * assigned without validation, and then raises a change notification through the ObservableObject
 * base. Each property also carries a UFK attribute giving a field name, a Chinese label and
 * IsReport = true. The class stores values only, and none of its members computes a quantity or
 * margin from the others.
 */
using System.Xml.Serialization;

namespace FENTEMEX.Opt.Domain.Model
{
    /// <summary>
    /// 期权持仓 - 公共
    /// </summary>
    public class OptHoldRealModel_Pub : HSUCF.WPF.Core.ObservableObject
    {
        /// <summary>
        /// Starts as an empty string from the constructor, like the other string identifiers in
        /// this class.
        /// </summary>
        private string fund_account;
        /// <summary>
        /// 资产账号
        /// </summary>
        [UFK(Filed = "fund_account", FiledCN = "资产账号", IsReport = true)]
        public string FundAccount

        {
            get { return fund_account; }
            set
            {
                fund_account = value;
                // The lambda names FundAccount as a compile-checked expression instead of a
                // string, so a rename keeps this call in step. Every assignment raises the
                // notification, even one that leaves the value unchanged.
                RaisePropertyChanged(() => FundAccount);
            }
        }

        private string exchange_type;
        /// <summary>
        /// 交易类别
        /// </summary>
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

        private string stock_account;
        /// <summary>
        /// 股东账号
        /// </summary>
        [UFK(Filed = "stock_account", FiledCN = "股东账号", IsReport = true)]
        public string StockAccount

        {
            get { return stock_account; }
            set
            {
                stock_account = value;
                RaisePropertyChanged(() => StockAccount);
            }
        }

        private string stock_code;
        /// <summary>
        /// 证券代码
        /// </summary>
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

        /// <summary>
        /// The single contract code of this position, whereas CombHoldRealModel_Pub carries two,
        /// one per leg.
        /// </summary>
        private string option_code;
        /// <summary>
        /// 期权合约代码
        /// </summary>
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

        /// <summary>
        /// A char set to a space by the constructor, so an unset instance reads ' ' instead of
        /// '\0'. option_type and stock_type follow the same rule.
        /// </summary>
        private char opthold_type;
        /// <summary>
        /// 期权持仓类型
        /// </summary>
        [UFK(Filed = "opthold_type", FiledCN = "期权持仓类型", IsReport = true)]
        public char OptholdType

        {
            get { return opthold_type; }
            set
            {
                opthold_type = value;
                RaisePropertyChanged(() => OptholdType);
            }
        }

        private char option_type;
        /// <summary>
        /// 期权类型
        /// </summary>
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
        /// A char here, while CombHoldRealModel_Pub stores StockType as a string, so the two are
        /// not directly assignable to each other.
        /// </summary>
        private char stock_type;
        /// <summary>
        /// 证券类型
        /// </summary>
        [UFK(Filed = "stock_type", FiledCN = "证券类型", IsReport = true)]
        public char StockType

        {
            get { return stock_type; }
            set
            {
                stock_type = value;
                RaisePropertyChanged(() => StockType);
            }
        }

        /// <summary>
        /// Not initialised by the constructor, so it starts at 0, whereas CombHoldRealModel_Pub
        /// starts its BranchNo at 32.
        /// </summary>
        private int branch_no;
        /// <summary>
        /// 营业部号
        /// </summary>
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

        private string client_id;
        /// <summary>
        /// 客户编号
        /// </summary>
        [UFK(Filed = "client_id", FiledCN = "客户编号", IsReport = true)]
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
        /// This field and every double below begin at 0.0 because the constructor leaves them
        /// untouched.
        /// </summary>
        private double current_amount;
        /// <summary>
        /// 期初数量
        /// </summary>
        [UFK(Filed = "current_amount", FiledCN = "期初数量", IsReport = true)]
        public double CurrentAmount

        {
            get { return current_amount; }
            set
            {
                current_amount = value;
                RaisePropertyChanged(() => CurrentAmount);
            }
        }

        private double real_open_amount;
        /// <summary>
        /// 当日开仓数量
        /// </summary>
        [UFK(Filed = "real_open_amount", FiledCN = "当日开仓数量", IsReport = true)]
        public double RealOpenAmount

        {
            get { return real_open_amount; }
            set
            {
                real_open_amount = value;
                RaisePropertyChanged(() => RealOpenAmount);
            }
        }

        /// <summary>
        /// No member here updates CurrentAmount, RealOpenAmount or RealDropAmount from one another.
        /// Each keeps whatever a caller last assigned.
        /// </summary>
        private double real_drop_amount;
        /// <summary>
        /// 当日平仓数量
        /// </summary>
        [UFK(Filed = "real_drop_amount", FiledCN = "当日平仓数量", IsReport = true)]
        public double RealDropAmount

        {
            get { return real_drop_amount; }
            set
            {
                real_drop_amount = value;
                RaisePropertyChanged(() => RealDropAmount);
            }
        }

        /// <summary>
        /// FrozenAmount and UnFrozenAmount are separate fields, and setting one leaves the other
        /// unchanged.
        /// </summary>
        private double frozen_amount;
        /// <summary>
        /// 冻结数量
        /// </summary>
        [UFK(Filed = "frozen_amount", FiledCN = "冻结数量", IsReport = true)]
        public double FrozenAmount

        {
            get { return frozen_amount; }
            set
            {
                frozen_amount = value;
                RaisePropertyChanged(() => FrozenAmount);
            }
        }

        /// <summary>
        /// The property name UnFrozenAmount has a capital F, while the field and the UFK Filed text
        /// stay unfrozen_amount.
        /// </summary>
        private double unfrozen_amount;
        /// <summary>
        /// 解冻数量
        /// </summary>
        [UFK(Filed = "unfrozen_amount", FiledCN = "解冻数量", IsReport = true)]
        public double UnFrozenAmount

        {
            get { return unfrozen_amount; }
            set
            {
                unfrozen_amount = value;
                RaisePropertyChanged(() => UnFrozenAmount);
            }
        }

        /// <summary>
        /// Nothing in this class subtracts this value, FrozenAmount or anything else from
        /// EnableAmount.
        /// </summary>
        private double optcomb_used_amount;
        /// <summary>
        /// 组合占用数量
        /// </summary>
        [UFK(Filed = "optcomb_used_amount", FiledCN = "组合占用数量", IsReport = true)]
        public double OptcombUsedAmount

        {
            get { return optcomb_used_amount; }
            set
            {
                optcomb_used_amount = value;
                RaisePropertyChanged(() => OptcombUsedAmount);
            }
        }

        private double enable_amount;
        /// <summary>
        /// 可用数量
        /// </summary>
        [UFK(Filed = "enable_amount", FiledCN = "可用数量", IsReport = true)]
        public double EnableAmount

        {
            get { return enable_amount; }
            set
            {
                enable_amount = value;
                RaisePropertyChanged(() => EnableAmount);
            }
        }

        /// <summary>
        /// Stored as a double with no range check, so negative or fractional values are kept as
        /// given.
        /// </summary>
        private double used_pur_quota;
        /// <summary>
        /// 已用买入额度
        /// </summary>
        [UFK(Filed = "used_pur_quota", FiledCN = "已用买入额度", IsReport = true)]
        public double UsedPurQuota

        {
            get { return used_pur_quota; }
            set
            {
                used_pur_quota = value;
                RaisePropertyChanged(() => UsedPurQuota);
            }
        }

        /// <summary>
        /// No member recomputes HedgeAmount when the raw quantities above change.
        /// </summary>
        private double hedge_amount;
        /// <summary>
        /// 对冲后数量
        /// </summary>
        [UFK(Filed = "hedge_amount", FiledCN = "对冲后数量", IsReport = true)]
        public double HedgeAmount

        {
            get { return hedge_amount; }
            set
            {
                hedge_amount = value;
                RaisePropertyChanged(() => HedgeAmount);
            }
        }

        /// <summary>
        /// MarginBalance, RealBalance and HedgeRealExchMargin are three separate margin figures,
        /// and changing one raises a notification for that property only.
        /// </summary>
        private double margin_balance;
        /// <summary>
        /// 占用保证金
        /// </summary>
        [UFK(Filed = "margin_balance", FiledCN = "占用保证金", IsReport = true)]
        public double MarginBalance

        {
            get { return margin_balance; }
            set
            {
                margin_balance = value;
                RaisePropertyChanged(() => MarginBalance);
            }
        }

        private double real_balance;
        /// <summary>
        /// 实时保证金
        /// </summary>
        [UFK(Filed = "real_balance", FiledCN = "实时保证金", IsReport = true)]
        public double RealBalance

        {
            get { return real_balance; }
            set
            {
                real_balance = value;
                RaisePropertyChanged(() => RealBalance);
            }
        }

        /// <summary>
        /// The UFK Filed text matches the field name hedge_real_exch_margin, as it does for every
        /// other property in the class.
        /// </summary>
        private double hedge_real_exch_margin;
        /// <summary>
        /// 对冲后交易所实时保证金
        /// </summary>
        [UFK(Filed = "hedge_real_exch_margin", FiledCN = "对冲后交易所实时保证金", IsReport = true)]
        public double HedgeRealExchMargin

        {
            get { return hedge_real_exch_margin; }
            set
            {
                hedge_real_exch_margin = value;
                RaisePropertyChanged(() => HedgeRealExchMargin);
            }
        }

        /// <summary>
        /// Assigns backing fields directly, so construction raises no change notifications. It
        /// covers only the strings and chars, leaving branch_no and all doubles at their defaults.
        /// </summary>
        public OptHoldRealModel_Pub() {

            this.fund_account = "";

            this.exchange_type = "";

            this.stock_account = "";

            this.stock_code = "";

            this.option_code = "";

            // Each char field starts as a space rather than '\0', matching the hold-type defaults
            // in CombHoldRealModel_Pub.
            this.opthold_type = ' ';

            this.option_type = ' ';

            this.stock_type = ' ';

            // Assigned last, though the order of these assignments has no effect because no setter
            // runs.
            this.client_id = "";
        }
    }
}
