/*
 * Holds one combined option position as a bindable record. It carries account and contract
 * identifiers, the combination's two legs (each an option code plus a one-character hold type),
 * quantities and margin amounts. Each property wraps a private field, stores whatever is assigned
 * without validation, and then raises a change notification through the ObservableObject base.
 * Each property also carries a UFK attribute giving a field name, a Chinese label and IsReport =
 * true. The class only stores values, and no member here computes one amount from another.
 */
using System.Xml.Serialization;

namespace FENTEMEX.Opt.Domain.Model
{
    /// <summary>
    /// 期权组合持仓 - 公共
    /// </summary>
    public class CombHoldRealModel_Pub : HSUCF.WPF.Core.ObservableObject
    {
        /// <summary>
        /// Starts as an empty string from the constructor. The Filed text in every UFK attribute in
        /// this class is spelled exactly like the backing field, for example optcomb_id here.
        /// </summary>
        private string optcomb_id;
        /// <summary>
        /// 组合编码
        /// </summary>
        [UFK(Filed = "optcomb_id", FiledCN = "组合编码", IsReport = true)]
        public string OptcombId

        {
            get { return optcomb_id; }
            set
            {
                optcomb_id = value;
                // The lambda names the property as a compile-checked expression rather than a
                // string, so renaming OptcombId updates this call too. The notification is raised
                // on every assignment, even when the new value equals the old one.
                RaisePropertyChanged(() => OptcombId);
            }
        }

        /// <summary>
        /// An int, unlike the string identifiers around it. The constructor sets it to 32, whereas
        /// OptHoldRealModel_Pub leaves its BranchNo at 0.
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

        /// <summary>
        /// Like the other string identifiers, it starts as an empty string, so a freshly built
        /// instance yields no null here until null is assigned.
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
                RaisePropertyChanged(() => FundAccount);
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

        /// <summary>
        /// Kept as a string, and OptHoldRealModel_Pub also uses a string for this value.
        /// </summary>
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
        /// A string here but a char in OptHoldRealModel_Pub, so copying StockType between the two
        /// classes needs a conversion.
        /// </summary>
        private string stock_type;
        /// <summary>
        /// 证券类型
        /// </summary>
        [UFK(Filed = "stock_type", FiledCN = "证券类型", IsReport = true)]
        public string StockType

        {
            get { return stock_type; }
            set
            {
                stock_type = value;
                RaisePropertyChanged(() => StockType);
            }
        }

        /// <summary>
        /// Separate from OptcombId: both are plain strings, and the class ties neither to the
        /// other.
        /// </summary>
        private string optcomb_code;
        /// <summary>
        /// 组合策略编码
        /// </summary>
        [UFK(Filed = "optcomb_code", FiledCN = "组合策略编码", IsReport = true)]
        public string OptcombCode

        {
            get { return optcomb_code; }
            set
            {
                optcomb_code = value;
                RaisePropertyChanged(() => OptcombCode);
            }
        }

        /// <summary>
        /// FirstOptionCode and FirstOptholdType together describe the first leg, and
        /// SecondOptionCode and SecondOptholdType repeat the same pair for the second leg.
        /// </summary>
        private string first_option_code;
        /// <summary>
        /// 第一腿期权合约代码
        /// </summary>
        [UFK(Filed = "first_option_code", FiledCN = "第一腿期权合约代码", IsReport = true)]
        public string FirstOptionCode

        {
            get { return first_option_code; }
            set
            {
                first_option_code = value;
                RaisePropertyChanged(() => FirstOptionCode);
            }
        }

        /// <summary>
        /// A single char that the constructor sets to a space, so an unset leg reads as ' ' rather
        /// than char's default '\0'.
        /// </summary>
        private char first_opthold_type;
        /// <summary>
        /// 第一腿期权持仓类型
        /// </summary>
        [UFK(Filed = "first_opthold_type", FiledCN = "第一腿期权持仓类型", IsReport = true)]
        public char FirstOptholdType

        {
            get { return first_opthold_type; }
            set
            {
                first_opthold_type = value;
                RaisePropertyChanged(() => FirstOptholdType);
            }
        }

        private string second_option_code;
        /// <summary>
        /// 第二腿期权合约代码
        /// </summary>
        [UFK(Filed = "second_option_code", FiledCN = "第二腿期权合约代码", IsReport = true)]
        public string SecondOptionCode

        {
            get { return second_option_code; }
            set
            {
                second_option_code = value;
                RaisePropertyChanged(() => SecondOptionCode);
            }
        }

        private char second_opthold_type;
        /// <summary>
        /// 第二腿期权持仓类型
        /// </summary>
        [UFK(Filed = "second_opthold_type", FiledCN = "第二腿期权持仓类型", IsReport = true)]
        public char SecondOptholdType

        {
            get { return second_opthold_type; }
            set
            {
                second_opthold_type = value;
                RaisePropertyChanged(() => SecondOptholdType);
            }
        }

        /// <summary>
        /// This field and every double below are not touched by the constructor, so they start at
        /// 0.0.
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

        /// <summary>
        /// No member of this class derives EnableAmount from CurrentAmount, RealCombAmount or
        /// RealSplitAmount. Each amount holds only what a caller last assigned.
        /// </summary>
        private double real_comb_amount;
        /// <summary>
        /// 当日组合数量
        /// </summary>
        [UFK(Filed = "real_comb_amount", FiledCN = "当日组合数量", IsReport = true)]
        public double RealCombAmount

        {
            get { return real_comb_amount; }
            set
            {
                real_comb_amount = value;
                RaisePropertyChanged(() => RealCombAmount);
            }
        }

        private double real_split_amount;
        /// <summary>
        /// 当日拆分数量
        /// </summary>
        [UFK(Filed = "real_split_amount", FiledCN = "当日拆分数量", IsReport = true)]
        public double RealSplitAmount

        {
            get { return real_split_amount; }
            set
            {
                real_split_amount = value;
                RaisePropertyChanged(() => RealSplitAmount);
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
        /// Stored as a double, like the amounts, with no rounding or range check applied by this
        /// class.
        /// </summary>
        private double comb_bail_balance;
        /// <summary>
        /// 组合持仓保证金
        /// </summary>
        [UFK(Filed = "comb_bail_balance", FiledCN = "组合持仓保证金", IsReport = true)]
        public double CombBailBalance

        {
            get { return comb_bail_balance; }
            set
            {
                comb_bail_balance = value;
                RaisePropertyChanged(() => CombBailBalance);
            }
        }

        /// <summary>
        /// Independent of CombBailBalance: neither setter updates the other.
        /// </summary>
        private double comb_real_bail_balance;
        /// <summary>
        /// 组合实时持仓保证金
        /// </summary>
        [UFK(Filed = "comb_real_bail_balance", FiledCN = "组合实时持仓保证金", IsReport = true)]
        public double CombRealBailBalance

        {
            get { return comb_real_bail_balance; }
            set
            {
                comb_real_bail_balance = value;
                RaisePropertyChanged(() => CombRealBailBalance);
            }
        }

        /// <summary>
        /// Writes the backing fields directly instead of going through the setters, so building an
        /// instance raises no change notifications.
        /// </summary>
        public CombHoldRealModel_Pub() {

            this.optcomb_id = "";

            // The only numeric member given a non-zero starting value; every double keeps 0.
            this.branch_no = 32;

            this.fund_account = "";

            this.client_id = "";

            this.stock_account = "";

            this.exchange_type = "";

            this.stock_code = "";

            this.stock_type = "";

            this.optcomb_code = "";

            this.first_option_code = "";

            this.first_opthold_type = ' ';

            this.second_option_code = "";

            // Set the same as first_opthold_type, so both legs start with the same character.
            this.second_opthold_type = ' ';
        }


    }
}
