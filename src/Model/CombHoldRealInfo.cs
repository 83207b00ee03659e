/*
 * Holds one row of real-time combination-position data for a grid, with one private field behind
 * each public property and a setter that stores the value and raises a change notification under
 * the property name. Every property carries a UFK attribute that gives a column width, the backing
 * field name through nameof, a caption and IsReport. Some attributes also name a converter type,
 * template keys or a format string. Most setters store input as is, but the two leg hold-type
 * setters map the null character to a space and the four margin setters round to two decimals. The
 * constructor fills the string and char fields before any setter runs.
 */
using System;

namespace FENTEMEX.Opt.Domain.Model
{
    /// <summary>
    /// 组合持仓实时信息业务实体
    /// </summary>
    public class CombHoldRealInfo : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Selection flag behind IsChecked, and the only field whose property attribute sets
        /// IsReport to false, so it is the one column kept apart from the reported data.
        /// </summary>
        private bool is_checked;

        private int branch_no;

        private string branch_name;

        private string client_name;

        private string optcomb_id;

        private string fund_account;

        private string client_id;

        private string stock_account;

        private string exchange_type;

        private string optcomb_code;

        private int component_count;

        private string first_option_code;

        /// <summary>
        /// Leg hold type kept as a single char; once assigned through FirstOptholdType it is never
        /// the null character, and the constructor starts it as a space.
        /// </summary>
        private char first_opthold_type;

        private string second_option_code;

        /// <summary>
        /// Follows the same rule as first_opthold_type: SecondOptholdType turns an assigned null
        /// character into a space.
        /// </summary>
        private char second_opthold_type;

        /// <summary>
        /// The quantity fields from here to entrust_split_amount are doubles with no rounding,
        /// unlike the margin fields further down.
        /// </summary>
        private double current_amount;

        private double enable_amount;

        private double real_comb_amount;

        private double real_split_amount;

        private double entrust_split_amount;

        private string check_str;

        private string position_str;

        /// <summary>
        /// The four margin fields from here on hold values already rounded to two decimals when
        /// they are written through their properties.
        /// </summary>
        private double comb_bail_balance;

        private double comb_real_bail_balance;

        private double real_used_exch_margin;

        private double real_split_margin;

        /// <summary>
        /// Date kept as a plain int with no conversion; it stays 0 until ExeBeginDate is set.
        /// </summary>
        private int exe_begin_date;

        /// <summary>
        /// 选择列：用于在组合持仓 DataGrid 中勾选行，第一列
        /// </summary>
        [UFK(Width = 40, Filed = nameof(is_checked), FiledCN = "选择列", HeadTempKey = "AllChecked", CellTempKey = "CheckedColumn", IsReport = false)]
        public bool IsChecked
        {
            get { return is_checked; }
            // Raises the notification on every assignment, including a repeat of the current
            // value, so bound views are told of a change even when nothing differs.
            set
            {
                is_checked = value;
                // The name passed is a string literal, not nameof, so renaming the property
                // without editing this text sends notifications under the old name; the same holds
                // for every setter below.
                OnPropertyChanged("IsChecked");
            }
        }

        /// <summary>
        /// 营业部号
        /// </summary>
        [UFK(Width = 96, Filed = nameof(branch_no), FiledCN = "营业部号", IsReport = true)]
        public int BranchNo
        {
            get { return branch_no; }
            set
            {
                branch_no = value;
                OnPropertyChanged("BranchNo");
            }
        }

        /// <summary>
        /// 营业部名称
        /// </summary>
        [UFK(Width = 96, Filed = nameof(branch_name), FiledCN = "营业部名称", IsReport = true)]
        public string BranchName
        {
            get { return branch_name; }
            set
            {
                branch_name = value;
                OnPropertyChanged("BranchName");
            }
        }

        /// <summary>
        /// 客户姓名
        /// </summary>
        [UFK(Width = 96, Filed = nameof(client_name), FiledCN = "客户姓名", IsReport = true)]
        public string ClientName
        {
            get { return client_name; }
            set
            {
                client_name = value;
                OnPropertyChanged("ClientName");
            }
        }

        /// <summary>
        /// 组合编码
        /// </summary>
        [UFK(Width = 96, Filed = nameof(optcomb_id), FiledCN = "组合编码", IsReport = true)]
        public string OptcombId
        {
            get { return optcomb_id; }
            set
            {
                optcomb_id = value;
                OnPropertyChanged("OptcombId");
            }
        }

        /// <summary>
        /// 资产账号
        /// </summary>
        [UFK(Width = 96, Filed = nameof(fund_account), FiledCN = "资产账号", IsReport = true)]
        public string FundAccount
        {
            get { return fund_account; }
            set
            {
                fund_account = value;
                OnPropertyChanged("FundAccount");
            }
        }

        /// <summary>
        /// 客户编号
        /// </summary>
        [UFK(Width = 96, Filed = nameof(client_id), FiledCN = "客户编号", IsReport = true)]
        public string ClientId
        {
            get { return client_id; }
            set
            {
                client_id = value;
                OnPropertyChanged("ClientId");
            }
        }

        /// <summary>
        /// 证券账号
        /// </summary>
        [UFK(Width = 96, Filed = nameof(stock_account), FiledCN = "证券账号", IsReport = true)]
        public string StockAccount
        {
            get { return stock_account; }
            set
            {
                stock_account = value;
                OnPropertyChanged("StockAccount");
            }
        }

        /// <summary>
        /// 交易类别
        /// </summary>
        [UFK(Width = 96, Filed = nameof(exchange_type), FiledCN = "交易类别", IsReport = true, Converter = typeof(Converter.ExchangeTypeConverter))]
        public string ExchangeType
        {
            // Only the raw code string is stored; the attribute names ExchangeTypeConverter, so
            // any conversion for display happens outside this setter.
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                OnPropertyChanged("ExchangeType");
            }
        }

        /// <summary>
        /// 组合策略编码
        /// </summary>
        [UFK(Width = 128, Filed = nameof(optcomb_code), FiledCN = "组合策略编码", IsReport = true, Converter = typeof(Converter.OptcombCodeConverter))]
        public string OptcombCode
        {
            // Stores the raw strategy code; OptcombCodeConverter in the attribute handles any
            // translation, not this setter.
            get { return optcomb_code; }
            set
            {
                optcomb_code = value;
                OnPropertyChanged("OptcombCode");
            }
        }

        /// <summary>
        /// 成分合约个数
        /// </summary>
        [UFK(Width = 128, Filed = nameof(component_count), FiledCN = "成分合约个数", IsReport = true)]
        public int ComponentCount
        {
            // Stored as given; nothing here ties the count to whether the second-leg fields are
            // filled.
            get { return component_count; }
            set
            {
                component_count = value;
                OnPropertyChanged("ComponentCount");
            }
        }

        /// <summary>
        /// 第一腿期权合约编码
        /// </summary>
        [UFK(Width = 160, Filed = nameof(first_option_code), FiledCN = "第一腿期权合约编码", IsReport = true)]
        public string FirstOptionCode
        {
            get { return first_option_code; }
            set
            {
                first_option_code = value;
                OnPropertyChanged("FirstOptionCode");
            }
        }

        /// <summary>
        /// 第一腿合约持仓类型
        /// </summary>
        [UFK(Width = 160, Filed = nameof(first_opthold_type), FiledCN = "第一腿合约持仓类型", IsReport = true, Converter = typeof(Converter.OptHoldTypeConverter))]
        public char FirstOptholdType
        {
            get { return first_opthold_type; }
            set
            {
                // Comparing a char with 0 matches the null character '\0', for example a default
                // char. Assigning '\0' stores ' ', so the getter returns a space, which matches
                // the constructor default. Any other char, including other whitespace, is stored
                // unchanged.
                if (value == 0)
                {
                    first_opthold_type = ' ';
                    // The notification is also raised in this branch, before the early return, so
                    // substituting the space still tells bindings the value changed.
                    OnPropertyChanged("FirstOptholdType");
                    return;
                }
                first_opthold_type = value;
                OnPropertyChanged("FirstOptholdType");
            }
        }

        /// <summary>
        /// 第二腿期权合约编码
        /// </summary>
        [UFK(Width = 160, Filed = nameof(second_option_code), FiledCN = "第二腿期权合约编码", IsReport = true)]
        public string SecondOptionCode
        {
            get { return second_option_code; }
            set
            {
                second_option_code = value;
                OnPropertyChanged("SecondOptionCode");
            }
        }

        /// <summary>
        /// 第二腿合约持仓类型
        /// </summary>
        [UFK(Width = 160, Filed = nameof(second_opthold_type), FiledCN = "第二腿合约持仓类型", IsReport = true, Converter = typeof(Converter.OptHoldTypeConverter))]
        public char SecondOptholdType
        {
            get { return second_opthold_type; }
            set
            {
                // Same mapping as FirstOptholdType: '\0' becomes ' ' and anything else is kept.
                if (value == 0)
                {
                    second_opthold_type = ' ';
                    OnPropertyChanged("SecondOptholdType");
                    return;
                }
                second_opthold_type = value;
                OnPropertyChanged("SecondOptholdType");
            }
        }

        /// <summary>
        /// 当前数量
        /// </summary>
        [UFK(Width = 96, Filed = nameof(current_amount), FiledCN = "当前数量", IsReport = true)]
        public double CurrentAmount
        {
            get { return current_amount; }
            set
            {
                // Amounts are kept exactly as assigned, with no rounding or range check, so
                // negative or fractional values pass through.
                current_amount = value;
                OnPropertyChanged("CurrentAmount");
            }
        }

        /// <summary>
        /// 可用数量
        /// </summary>
        [UFK(Width = 96, Filed = nameof(enable_amount), FiledCN = "可用数量", IsReport = true)]
        public double EnableAmount
        {
            get { return enable_amount; }
            set
            {
                enable_amount = value;
                OnPropertyChanged("EnableAmount");
            }
        }

        /// <summary>
        /// 回报组合数量
        /// </summary>
        [UFK(Width = 128, Filed = nameof(real_comb_amount), FiledCN = "回报组合数量", IsReport = true)]
        public double RealCombAmount
        {
            get { return real_comb_amount; }
            set
            {
                real_comb_amount = value;
                OnPropertyChanged("RealCombAmount");
            }
        }

        /// <summary>
        /// 回报拆分数量
        /// </summary>
        [UFK(Width = 128, Filed = nameof(real_split_amount), FiledCN = "回报拆分数量", IsReport = true)]
        public double RealSplitAmount
        {
            get { return real_split_amount; }
            set
            {
                real_split_amount = value;
                OnPropertyChanged("RealSplitAmount");
            }
        }

        /// <summary>
        /// 委托拆分数量
        /// </summary>
        [UFK(Width = 128, Filed = nameof(entrust_split_amount), FiledCN = "委托拆分数量", IsReport = true)]
        public double EntrustSplitAmount
        {
            get { return entrust_split_amount; }
            set
            {
                entrust_split_amount = value;
                OnPropertyChanged("EntrustSplitAmount");
            }
        }

        /// <summary>
        /// 校验串
        /// </summary>
        [UFK(Width = 72, Filed = nameof(check_str), FiledCN = "校验串", IsReport = true)]
        public string CheckStr
        {
            get { return check_str; }
            set
            {
                // Null can be assigned here even though the constructor starts the field as a
                // single space, so readers can still see null after an assignment.
                check_str = value;
                OnPropertyChanged("CheckStr");
            }
        }

        /// <summary>
        /// 定位串
        /// </summary>
        [UFK(Width = 72, Filed = nameof(position_str), FiledCN = "定位串", IsReport = true)]
        public string PositionStr
        {
            get { return position_str; }
            set
            {
                position_str = value;
                OnPropertyChanged("PositionStr");
            }
        }

        /// <summary>
        /// 组合持仓保证金
        /// </summary>
        [UFK(Width = 140, Filed = nameof(comb_bail_balance), FiledCN = "组合持仓保证金", IsReport = true, StringFormat = "{0:0.00}")]
        public double CombBailBalance
        {
            get { return comb_bail_balance; }
            set
            {
                // Math.Round with two digits uses the default midpoint rule, which rounds to even:
                // 10.126 becomes 10.13, and 0.125 becomes 0.12 because 12.5 rounds to 12. The
                // stored value is itself rounded, so arithmetic on this property sees the rounded
                // figure, and the {0:0.00} format in the attribute adds no further rounding.
                comb_bail_balance = Math.Round(value, 2);
                OnPropertyChanged("CombBailBalance");
            }
        }

        /// <summary>
        /// 组合实时持仓保证金
        /// </summary>
        [UFK(Width = 140, Filed = nameof(comb_real_bail_balance), FiledCN = "组合实时持仓保证金", IsReport = true, StringFormat = "{0:0.00}")]
        public double CombRealBailBalance
        {
            get { return comb_real_bail_balance; }
            set
            {
                // Rounded the same way as CombBailBalance before it is stored and announced.
                comb_real_bail_balance = Math.Round(value, 2);
                OnPropertyChanged("CombRealBailBalance");
            }
        }

        /// <summary>
        /// 交易所实时组合保证金
        /// </summary>
        [UFK(Width = 140, Filed = nameof(real_used_exch_margin), FiledCN = "交易所实时组合保证金", IsReport = true, StringFormat = "{0:0.00}")]
        public double RealUsedExchMargin
        {
            get { return real_used_exch_margin; }
            set
            {
                // Also rounded to two decimals, to even on midpoints, before it is stored.
                real_used_exch_margin = Math.Round(value, 2);
                OnPropertyChanged("RealUsedExchMargin");
            }
        }

        /// <summary>
        /// 组合拆分后实时保证金
        /// </summary>
        [UFK(Width = 140, Filed = nameof(real_split_margin), FiledCN = "组合拆分后实时保证金", IsReport = true, StringFormat = "{0:0.00}")]
        public double RealSplitMargin
        {
            get { return real_split_margin; }
            set
            {
                // Same two-decimal rounding as the other margin setters.
                real_split_margin = Math.Round(value, 2);
                OnPropertyChanged("RealSplitMargin");
            }
        }

        /// <summary>
        /// 行权开始日期
        /// </summary>
        [UFK(Width = 140, Filed = nameof(exe_begin_date), FiledCN = "行权开始日期", IsReport = true)]
        public int ExeBeginDate
        {
            get { return exe_begin_date; }
            set
            {
                // Stored as given, with no check that the number forms a valid date.
                exe_begin_date = value;
                OnPropertyChanged("ExeBeginDate");
            }
        }

        /// <summary>
        /// 默认构造：初始化字符串及字符字段的默认值
        /// </summary>
        public CombHoldRealInfo()
        {
            // branch_name and client_name start as empty strings, while the other string fields
            // start as a single space, so an unset row has two different blank forms.
            branch_name = string.Empty;
            client_name = string.Empty;
            optcomb_id = " ";
            fund_account = " ";
            client_id = " ";
            stock_account = " ";
            exchange_type = " ";
            optcomb_code = " ";
            first_option_code = " ";
            // Char fields start as a space, the same value the hold-type setters substitute for
            // '\0', so an unset leg looks the same as one set to '\0'.
            first_opthold_type = ' ';
            second_option_code = " ";
            second_opthold_type = ' ';
            check_str = " ";
            // Numeric fields, the margins and is_checked are not set here, so they begin at 0 or
            // false.
            position_str = " ";
        }
    }
}
