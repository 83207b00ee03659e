/*
 * Holds one row of an options account's real-time fund, margin, purchase-quota and risk figures as
 * a bindable object. Each property keeps a private field and raises a change notification through
 * the ObservableObject base on every assignment; no setter compares old and new values, so
 * assigning the same value still notifies. Every public property except the three ...T risk-degree
 * ones carries a UFK attribute giving a column width, a Filed key, a Chinese caption and, for
 * some, a StringFormat or Converter type. Amount setters round to two decimals, the three
 * risk-degree setters also multiply by 100, and the two char setters turn '\0' into a space. The
 * constructor writes fields directly, giving text and char fields a blank starting value without
 * raising any notification.
 */
using HSUCF.WPF.Core;
using System;

namespace FENTEMEX.Opt.Domain.Model
{
    /// <summary>
    /// 期权T型账户实时资金信息
    /// </summary>
    public class OptFundRealInfo : ObservableObject
    {
        /// <summary>
        /// 行选择
        /// </summary>
        private bool is_checked;
        /// <summary>
        /// This is the only UFK attribute in the class with IsReport set to false and the only one
        /// naming HeadTempKey and CellTempKey templates; every other property's attribute sets
        /// IsReport to true.
        /// </summary>
        [UFK(Width = 40, Filed = "is_checked", FiledCN = "选择列", HeadTempKey = "AllChecked", CellTempKey = "CheckedColumn", IsReport = false)]
        public bool IsChecked
        {
            get { return is_checked; }
            set
            {
                // Stored as given with no check against the current value, so setting true on a
                // row that is already true still raises PropertyChanged for IsChecked.
                is_checked = value;
                this.RaisePropertyChanged(() => this.IsChecked);
            }
        }
        
        /// <summary>
        /// 客户编号
        /// </summary>
        private string client_id;
        /// <summary>
        /// The constructor seeds client_id with a single space, so a new row never returns null
        /// here until null is assigned; the setter stores whatever it receives, null or empty
        /// included, without trimming or normalizing.
        /// </summary>
        [UFK(Width = 96, Filed = "client_id", FiledCN = "客户编号", IsReport = true)]
        public string ClientID
        {
            get { return client_id; }
            set
            {
                client_id = value;
                this.RaisePropertyChanged(() => this.ClientID);
            }
        }
        /// <summary>
        /// 资产账户
        /// </summary>
        private string fund_account;
        [UFK(Width = 96, Filed = "fund_account", FiledCN = "资产账户", IsReport = true)]
        public string FundAccount
        {
            get { return fund_account; }
            set
            {
                fund_account = value;
                this.RaisePropertyChanged(() => this.FundAccount);
            }
        }
        /// <summary>
        /// 币种
        /// </summary>
        private string money_type;
        /// <summary>
        /// The setter stores the raw money_type code unchanged; any mapping to display text belongs
        /// to the type named in Converter, not to this property.
        /// </summary>
        [UFK(Width = 96, Filed = "money_type", FiledCN = "币种类别", IsReport = true, Converter = typeof(FENTEMEX.Opt.Domain.Converter.MoneyTypeConverter))]
        public string MoneyType
        {
            get { return money_type; }
            set
            {
                money_type = value;
                this.RaisePropertyChanged(() => this.MoneyType);
            }
        }
        /// <summary>
        /// 营业部号
        /// </summary>
        private int branch_no;
        /// <summary>
        /// Not set by the constructor, so BranchNo reads 0 until assigned; the value is stored as
        /// received with no range check.
        /// </summary>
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
        /// <summary>
        /// 营业部名称
        /// </summary>
        private string branch_name;
        [UFK(Width = 96, Filed = "branch_name", FiledCN = "营业部名称", IsReport = true)]
        public string BranchName
        {
            get { return branch_name; }
            set
            {
                branch_name = value;
                // Notifies with a string literal rather than a lambda, so renaming BranchName
                // requires updating this text by hand or the notification will carry a name that
                // no longer matches the property.
                this.RaisePropertyChanged("BranchName");
            }
        }
        /// <summary>
        /// 客户姓名
        /// </summary>
        private string client_name;
        [UFK(Width = 96, Filed = "client_name", FiledCN = "客户姓名", IsReport = true)]
        public string ClientName
        {
            get { return client_name; }
            set
            {
                client_name = value;
                // Uses the same literal-name form as BranchName; these two are also the only text
                // fields the constructor starts as the empty string instead of a single space.
                this.RaisePropertyChanged("ClientName");
            }
        }
        /// <summary>
        /// 资产属性
        /// </summary>
        private char asset_prop;
        [UFK(Width = 96, Filed = "asset_prop", FiledCN = "资产属性", IsReport = true, Converter = typeof(FENTEMEX.Opt.Domain.Converter.AssetPropConverter))]
        public char AssetProp
        {
            get { return asset_prop; }
            set
            {
                // A '\0' char, which is also default(char), is replaced by a space so the field
                // matches the constructor's starting value; assigning '\0' stores ' ', while any
                // other char such as '1' is stored as is. Both branches raise the same
                // notification.
                if (value == '\0')
                {
                    asset_prop = ' ';
                    this.RaisePropertyChanged(() => this.AssetProp);
                }
                else
                {
                    this.asset_prop = value;
                    this.RaisePropertyChanged(() => this.AssetProp);
                }
            }
        }
        /// <summary>
        /// 机构标志
        /// </summary>
        private char organ_flag;
        [UFK(Width = 96, Filed = "organ_flag", FiledCN = "机构标志", IsReport = true, Converter = typeof(FENTEMEX.Opt.Domain.Converter.OrganFlagConverter))]
        public char OrganFlag
        {
            get { return organ_flag; }
            set
            {
                // Same '\0'-to-space substitution as AssetProp, keeping organ_flag consistent with
                // its constructor value of ' ' whichever way it is cleared.
                if (value == '\0')
                {
                    organ_flag = ' ';
                    this.RaisePropertyChanged(() => this.OrganFlag);
                }
                else
                {
                    this.organ_flag = value;
                    this.RaisePropertyChanged(() => this.OrganFlag);
                }
            }
        }
        /// <summary>
        /// 当前余额
        /// </summary>
        private double current_balance;
        [UFK(Width = 96, Filed = "current_balance", FiledCN = "当前余额", IsReport = true, StringFormat = "{0:0.00}")]
        public double CurrentBalance
        {
            get { return current_balance; }
            set
            {
                // Stored already rounded with Math.Round to two decimals, so the getter matches
                // what the {0:0.00} format shows; for example 1234.5678 becomes 1234.57 and -3.456
                // becomes -3.46.
                this.current_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.CurrentBalance);
            }
        }
        /// <summary>
        /// 可用资金
        /// </summary>
        private double enable_balance;
        [UFK(Width = 96, Filed = "enable_balance", FiledCN = "可用资金", IsReport = true, StringFormat = "{0:0.00}")]
        public double EnableBalance
        {
            get { return enable_balance; }
            set
            {
                // Rounded on entry like CurrentBalance; nothing here derives EnableBalance from
                // the other balances, so it holds exactly the rounded value last assigned.
                this.enable_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.EnableBalance);
            }
        }
        /// <summary>
        /// 现金余额
        /// </summary>
        private double cash_balance;
        [UFK(Width = 96, Filed = "cash_balance", FiledCN = "现金余额", IsReport = true, StringFormat = "{0:0.00}")]
        public double CashBalance
        {
            get { return cash_balance; }
            set
            {
                // The same two-decimal rounding applies to every amount setter from here on; the
                // unrounded input is discarded, so the full-precision value cannot be read back.
                this.cash_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.CashBalance);
            }
        }
        /// <summary>
        /// 支票余额
        /// </summary>
        private double check_balance;
        [UFK(Width = 96, Filed = "check_balance", FiledCN = "支票余额", IsReport = true, StringFormat = "{0:0.00}")]
        public double CheckBalance
        {
            get { return check_balance; }
            set
            {
                // Each balance setter works alone: changing CheckBalance raises only its own
                // notification and leaves every related total untouched.
                this.check_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.CheckBalance);
            }
        }
        /// <summary>
        /// 冻结资金
        /// </summary>
        private double frozen_balance;
        [UFK(Width = 96, Filed = "frozen_balance", FiledCN = "冻结资金", IsReport = true, StringFormat = "{0:0.00}")]
        public double FrozenBalance
        {
            get { return frozen_balance; }
            set
            {
                // Rounded on entry; a negative input is kept negative, as Math.Round only trims
                // decimals and never clamps the sign.
                this.frozen_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.FrozenBalance);
            }
        }
        /// <summary>
        /// 解冻资金
        /// </summary>
        private double unfrozen_balance;
        [UFK(Width = 96, Filed = "unfrozen_balance", FiledCN = "解冻资金", IsReport = true, StringFormat = "{0:0.00}")]
        public double UnfrozenBalance
        {
            get { return unfrozen_balance; }
            set
            {
                this.unfrozen_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.UnfrozenBalance);
            }
        }
        /// <summary>
        /// 委托买入金额
        /// </summary>
        private double entrust_buy_balance;
        /// <summary>
        /// Width rises to 128 for this and the next six amount columns, against 96 for the balances
        /// above and 72 for most columns further down.
        /// </summary>
        [UFK(Width = 128, Filed = "entrust_buy_balance", FiledCN = "委托买入金额", IsReport = true, StringFormat = "{0:0.00}")]
        public double EntrustBuyBalance
        {
            get { return entrust_buy_balance; }
            set
            {
                this.entrust_buy_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.EntrustBuyBalance);
            }
        }
        /// <summary>
        /// 回报买入金额
        /// </summary>
        private double real_buy_balance;
        [UFK(Width = 128, Filed = "real_buy_balance", FiledCN = "回报买入金额", IsReport = true, StringFormat = "{0:0.00}")]
        public double RealBuyBalance
        {
            get { return real_buy_balance; }
            set
            {
                // Rounded to two decimals on entry like the other amounts; the buy and sell report
                // figures are stored separately and never netted here.
                this.real_buy_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.RealBuyBalance);
            }
        }
        /// <summary>
        /// 回报卖出金额
        /// </summary>
        private double real_sell_balance;
        [UFK(Width = 128, Filed = "real_sell_balance", FiledCN = "回报卖出金额", IsReport = true, StringFormat = "{0:0.00}")]
        public double RealSellBalance
        {
            get { return real_sell_balance; }
            set
            {
                this.real_sell_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.RealSellBalance);
            }
        }
        /// <summary>
        /// 未回买入金额
        /// </summary>
        private double uncome_buy_balance;
        [UFK(Width = 128, Filed = "uncome_buy_balance", FiledCN = "未回买入金额", IsReport = true, StringFormat = "{0:0.00}")]
        public double UncomeBuyBalance
        {
            get { return uncome_buy_balance; }
            set
            {
                // The uncome buy and sell setters do not touch UncomeCorrectBalance, so any link
                // between these three values has to be kept by whoever assigns them.
                this.uncome_buy_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.UncomeBuyBalance);
            }
        }
        /// <summary>
        /// 未回卖出金额
        /// </summary>
        private double uncome_sell_balance;
        [UFK(Width = 128, Filed = "uncome_sell_balance", FiledCN = "未回卖出金额", IsReport = true, StringFormat = "{0:0.00}")]
        public double UncomeSellBalance
        {
            get { return uncome_sell_balance; }
            set
            {
                this.uncome_sell_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.UncomeSellBalance);
            }
        }
        /// <summary>
        /// 未回买卖联动金额
        /// </summary>
        private double uncome_correct_balance;
        [UFK(Width = 128, Filed = "uncome_correct_balance", FiledCN = "未回买卖金额", IsReport = true, StringFormat = "{0:0.00}")]
        public double UncomeCorrectBalance
        {
            get { return uncome_correct_balance; }
            set
            {
                // Rounded on entry; its FiledCN caption is the text the attribute carries for this
                // column.
                this.uncome_correct_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.UncomeCorrectBalance);
            }
        }
        /// <summary>
        /// 资产修正金额
        /// </summary>
        private double correct_balance;
        [UFK(Width = 128, Filed = "correct_balance", FiledCN = "资产修正金额", IsReport = true, StringFormat = "{0:0.00}")]
        public double CorrectBalance
        {
            get { return correct_balance; }
            set
            {
                // Stored as the rounded input; no other property reads correct_balance, so setting
                // it has no side effect beyond its own notification.
                this.correct_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.CorrectBalance);
            }
        }
        /// <summary>
        /// 禁用提取资金
        /// 禁止提取的资金
        /// </summary>
        private double foregift_balance;
        [UFK(Width = 96, Filed = "foregift_balance", FiledCN = "禁取资金", IsReport = true, StringFormat = "{0:0.00}")]
        public double ForegiftBalance
        {
            get { return foregift_balance; }
            set
            {
                // Rounded on entry; like every other amount it starts at 0 because the constructor
                // seeds only text and char fields.
                this.foregift_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.ForegiftBalance);
            }
        }
        /// <summary>
        /// 禁取资产
        /// 禁止提取的资产
        /// </summary>
        private double mortgage_balance;
        [UFK(Width = 96, Filed = "mortgage_balance", FiledCN = "禁取资产", IsReport = true, StringFormat = "{0:0.00}")]
        public double MortgageBalance
        {
            get { return mortgage_balance; }
            set
            {
                // Rounded on entry and independent of ForegiftBalance; the two are assigned and
                // notified separately.
                this.mortgage_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.MortgageBalance);
            }
        }
        /// <summary>
        /// 校验串
        /// </summary>
        private string check_str;
        /// <summary>
        /// Text is stored exactly as received; the constructor's single space means an unassigned
        /// check_str reads " " rather than null or empty.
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
        /// <summary>
        /// 定位串
        /// </summary>
        private string position_str;
        [UFK(Width = 72, Filed = "position_str", FiledCN = "定位串", IsReport = true)]
        public string PositionStr
        {
            get { return position_str; }
            set
            {
                // Same direct storage as CheckStr, with the same single-space starting value from
                // the constructor.
                position_str = value;
                this.RaisePropertyChanged(() => this.PositionStr);
            }
        }
        /// <summary>
        /// 联系方式
        /// </summary>
        private string mobile_tel;
        [UFK(Width = 72, Filed = "mobile_tel", FiledCN = "联系方式", IsReport = true)]
        public string MobileTel
        {
            get { return mobile_tel; }
            set
            {
                // Stored without trimming or validation; the attribute sets IsReport to true as
                // for every column except IsChecked.
                mobile_tel = value;
                this.RaisePropertyChanged(() => this.MobileTel);
            }
        }
        /// <summary>
        /// 公司
        /// </summary>
        private int company_no;
        /// <summary>
        /// The int code is stored raw and starts at 0; turning it into display text is left to the
        /// type named in Converter, whose FiledCN caption names a company rather than a number.
        /// </summary>
        [UFK(Width = 72, Filed = "company_no", FiledCN = "公司名称", IsReport = true, Converter = typeof(FENTEMEX.Opt.Domain.Converter.CompanyNoConverter))]
        public int CompanyNo
        {
            get { return company_no; }
            set
            {
                company_no = value;
                this.RaisePropertyChanged(() => this.CompanyNo);
            }
        }
        /// <summary>
        /// 客户分类
        /// </summary>
        private int client_group;
        /// <summary>
        /// Same pattern as CompanyNo: a raw int code with a converter type on the attribute and 0
        /// as the value before assignment.
        /// </summary>
        [UFK(Width = 72, Filed = "client_group", FiledCN = "客户分类", IsReport = true, Converter = typeof(FENTEMEX.Opt.Domain.Converter.ClientGroupConverter))]
        public int ClientGroup
        {
            get { return client_group; }
            set
            {
                client_group = value;
                this.RaisePropertyChanged(() => this.ClientGroup);
            }
        }
        /// <summary>
        /// 客户分组
        /// </summary>
        private int room_code;
        /// <summary>
        /// Raw int code stored unchanged; RoomCode and ClientGroup name different converter types
        /// even though both hold int codes.
        /// </summary>
        [UFK(Width = 72, Filed = "room_code", FiledCN = "客户分组", IsReport = true, Converter = typeof(FENTEMEX.Opt.Domain.Converter.RoomCodeConverter))]
        public int RoomCode
        {
            get { return room_code; }
            set
            {
                room_code = value;
                this.RaisePropertyChanged(() => this.RoomCode);
            }
        }
        /// <summary>
        /// 投资者标签类别串
        /// </summary>
        private string optlabel_type_str;
        /// <summary>
        /// A string code stored as received with a single-space starting value; any splitting or
        /// mapping of the string is left to the converter type.
        /// </summary>
        [UFK(Width = 72, Filed = "optlabel_type_str", FiledCN = "客户标签", IsReport = true, Converter = typeof(FENTEMEX.Opt.Domain.Converter.OptLabelTypeConverter))]
        public string OptlabelTypeStr
        {
            get { return optlabel_type_str; }
            set
            {
                optlabel_type_str = value;
                this.RaisePropertyChanged(() => this.OptlabelTypeStr);
            }
        }
        /// <summary>
        /// 沪市交易等级
        /// </summary>
        private string opt_level_sh;
        /// <summary>
        /// The Shanghai and Shenzhen level properties name the same OptLevelConverter type, so both
        /// markets' codes go through one mapping.
        /// </summary>
        [UFK(Width = 72, Filed = "opt_level_sh", FiledCN = "沪市期权等级", IsReport = true, Converter = typeof(FENTEMEX.Opt.Domain.Converter.OptLevelConverter))]
        public string OptLevelSH
        {
            get { return opt_level_sh; }
            set
            {
                opt_level_sh = value;
                this.RaisePropertyChanged(() => this.OptLevelSH);
            }
        }
        /// <summary>
        /// 沪市合约限购额度
        /// </summary>
        private double pur_quota_sh;
        [UFK(Width = 72, Filed = "pur_quota_sh", FiledCN = "沪市限购额度", IsReport = true, StringFormat = "{0:0.00}")]
        public double PurQuotaSH
        {
            get { return pur_quota_sh; }
            set
            {
                // Rounded on entry; this class never computes EnablePurQuotaSH from PurQuotaSH,
                // UsedPurQuotaSH and UncomeBuyBalanceSH, so each of the four holds only what was
                // assigned.
                this.pur_quota_sh = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.PurQuotaSH);
            }
        }
        /// <summary>
        /// 沪市已用额度
        /// </summary>
        private double used_pur_quota_sh;
        [UFK(Width = 72, Filed = "used_pur_quota_sh", FiledCN = "沪市已用额度", IsReport = true, StringFormat = "{0:0.00}")]
        public double UsedPurQuotaSH
        {
            get { return used_pur_quota_sh; }
            set
            {
                // Rounded to two decimals on entry; nothing here checks that the used quota stays
                // at or below the purchase quota.
                this.used_pur_quota_sh = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.UsedPurQuotaSH);
            }
        }
        /// <summary>
        /// 沪市在途买入金额
        /// </summary>
        private double uncome_buy_balance_sh;
        [UFK(Width = 72, Filed = "uncome_buy_balance_sh", FiledCN = "沪市在途买入金额", IsReport = true, StringFormat = "{0:0.00}")]
        public double UncomeBuyBalanceSH
        {
            get { return uncome_buy_balance_sh; }
            set
            {
                // Rounded on entry and independent of the account-wide UncomeBuyBalance; setting
                // one never updates the other.
                this.uncome_buy_balance_sh = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.UncomeBuyBalanceSH);
            }
        }
        /// <summary>
        /// 沪市可用额度
        /// </summary>
        private double enable_pur_quota_sh;
        [UFK(Width = 72, Filed = "enable_pur_quota_sh", FiledCN = "沪市可用额度", IsReport = true, StringFormat = "{0:0.00}")]
        public double EnablePurQuotaSH
        {
            get { return enable_pur_quota_sh; }
            set
            {
                // Stored as the rounded input; a negative value is kept as is since no range is
                // enforced.
                this.enable_pur_quota_sh = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.EnablePurQuotaSH);
            }
        }
        /// <summary>
        /// 沪市到期日期
        /// </summary>
        private int end_date;
        /// <summary>
        /// An int date with no StringFormat or converter, stored as received; it reads 0 until
        /// assigned because the constructor leaves ints at their default.
        /// </summary>
        [UFK(Width = 72, Filed = "end_date", FiledCN = "沪市限购额度到期日期", IsReport = true)]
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
        /// 深市交易等级
        /// </summary>
        private string opt_level_sz;
        /// <summary>
        /// Same converter type as OptLevelSH; the constructor seeds both level strings with a
        /// single space.
        /// </summary>
        [UFK(Width = 72, Filed = "opt_level_sz", FiledCN = "深市期权等级", IsReport = true, Converter = typeof(FENTEMEX.Opt.Domain.Converter.OptLevelConverter))]
        public string OptLevelSZ
        {
            get { return opt_level_sz; }
            set
            {
                opt_level_sz = value;
                this.RaisePropertyChanged(() => this.OptLevelSZ);
            }
        }
        /// <summary>
        /// 深市合约限购额度
        /// </summary>
        private double pur_quota_sz;
        [UFK(Width = 72, Filed = "pur_quota_sz", FiledCN = "深市限购额度", IsReport = true, StringFormat = "{0:0.00}")]
        public double PurQuotaSZ
        {
            get { return pur_quota_sz; }
            set
            {
                // Rounded to two decimals on entry, mirroring PurQuotaSH for the other market with
                // no cross-check between them.
                this.pur_quota_sz = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.PurQuotaSZ);
            }
        }
        /// <summary>
        /// 深市已用额度
        /// </summary>
        private double used_pur_quota_sz;
        [UFK(Width = 72, Filed = "used_pur_quota_sz", FiledCN = "深市已用额度", IsReport = true, StringFormat = "{0:0.00}")]
        public double UsedPurQuotaSZ
        {
            get { return used_pur_quota_sz; }
            set
            {
                // Stored rounded; like its Shanghai counterpart it is not compared against
                // PurQuotaSZ.
                this.used_pur_quota_sz = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.UsedPurQuotaSZ);
            }
        }
        /// <summary>
        /// 深市在途买入金额
        /// </summary>
        private double uncome_but_balance_sz;
        [UFK(Width = 72, Filed = "uncome_but_balance_sz", FiledCN = "深市在途买入金额", IsReport = true, StringFormat = "{0:0.00}")]
        public double UncomeBuyBalanceSZ
        {
            get { return uncome_but_balance_sz; }
            set
            {
                // Bindings and notifications use the property name UncomeBuyBalanceSZ, while the
                // backing field and the Filed key share their own spelling; both need to stay as
                // written.
                this.uncome_but_balance_sz = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.UncomeBuyBalanceSZ);
            }
        }
        /// <summary>
        /// 深市可用额度
        /// </summary>
        private double enable_pur_quota_sz;
        [UFK(Width = 72, Filed = "enable_pur_quota_sz", FiledCN = "深市可用额度", IsReport = true, StringFormat = "{0:0.00}")]
        public double EnablePurQuotaSZ
        {
            get { return enable_pur_quota_sz; }
            set
            {
                // Rounded on entry; not derived from the other Shenzhen quota values.
                this.enable_pur_quota_sz = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.EnablePurQuotaSZ);
            }
        }
        /// <summary>
        /// 深市到期日期
        /// </summary>
        private int end_date_t;
        /// <summary>
        /// Despite the T suffix this is an ordinary stored date with a UFK attribute, unlike the
        /// unscaled risk-degree ...T properties further down.
        /// </summary>
        [UFK(Width = 72, Filed = "end_date_t", FiledCN = "深市限购额度到期日期", IsReport = true)]
        public int EndDateT
        {
            get { return end_date_t; }
            set
            {
                end_date_t = value;
                this.RaisePropertyChanged(() => this.EndDateT);
            }
        }
        /// <summary>
        /// 实时保证金
        /// </summary>
        private double real_margin;
        [UFK(Width = 72, Filed = "real_margin", FiledCN = "实时保证金", IsReport = true, StringFormat = "{0:0.00}")]
        public double RealMargin
        {
            get { return real_margin; }
            set
            {
                // Rounded to two decimals on entry; RealMargin, HedgeRealMargin and EnableMargin
                // are separate inputs and none is computed from another here.
                this.real_margin = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.RealMargin);
            }
        }
        /// <summary>
        /// 对冲后实时保证金
        /// </summary>
        private double hedge_real_margin;
        /// <summary>
        /// The blank line after the attribute does not detach it; it still applies to
        /// HedgeRealMargin below.
        /// </summary>
        [UFK(Width = 72, Filed = "hedge_real_margin", FiledCN = "对冲后实时保证金", IsReport = true, StringFormat = "{0:0.00}")]

        public double HedgeRealMargin
        {
            get { return hedge_real_margin; }
            set
            {
                this.hedge_real_margin = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.HedgeRealMargin);
            }
        }
        /// <summary>
        /// 可用保证金
        /// </summary>
        private double enable_margin;
        [UFK(Width = 72, Filed = "enable_margin", FiledCN = "可用保证金", IsReport = true, StringFormat = "{0:0.00}")]
        public double EnableMargin
        {
            get { return enable_margin; }
            set
            {
                // Rounded on entry; nothing keeps EnableMargin consistent with OptTotalMargin or
                // the real margin values.
                this.enable_margin = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.EnableMargin);
            }
        }
        /// <summary>
        /// 保证金总额
        /// </summary>
        private double opt_total_margin;
        [UFK(Width = 72, Filed = "opt_total_margin", FiledCN = "保证金总额", IsReport = true, StringFormat = "{0:0.00}")]
        public double OptTotalMargin
        {
            get { return opt_total_margin; }
            set
            {
                // Stored as the rounded input and notified only under its own name.
                this.opt_total_margin = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.OptTotalMargin);
            }
        }
        /// <summary>
        /// 对冲后交易所实时保证金
        /// </summary>
        private double hedge_real_exch_margin;
        [UFK(Width = 72, Filed = "hedge_real_exch_margin", FiledCN = "对冲后交易所实时保证金", IsReport = true, StringFormat = "{0:0.00}")]
        public double HedgeRealExchMargin
        {
            get { return hedge_real_exch_margin; }
            set
            {
                // Rounded on entry; the exchange margin and the hedged margin are held in separate
                // fields with no link between them.
                this.hedge_real_exch_margin = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.HedgeRealExchMargin);
            }
        }
        /// <summary>
        /// 实时风险度
        /// </summary>
        private double real_risk_degree;
        [UFK(Width = 72, Filed = "real_risk_degree", FiledCN = "实时风险度(%)", IsReport = true, StringFormat = "{0:0.00}")]
        public double RealRiskDegree
        {
            get { return real_risk_degree; }
            set
            {
                // The input is taken as a ratio and stored as a percentage to match the (%)
                // caption: 0.123456 becomes Math.Round(12.3456, 2) = 12.35. The getter returns the
                // scaled value, so copying RealRiskDegree into another object through this setter
                // multiplies by 100 again, turning 12.35 into 1235.
                this.real_risk_degree = Math.Round(value * 100, 2);
                this.RaisePropertyChanged(() => this.RealRiskDegree);
            }
        }

        /// <summary>
        /// Holds the raw value, neither scaled nor rounded, next to RealRiskDegree; it has no UFK
        /// attribute and nothing here links the two, so callers needing both must set both.
        /// </summary>
        private double real_risk_degree_t;
        /// <summary>
        /// 实时风险度基础属性
        /// </summary>
        public double RealRiskDegreeT
        {
            get { return real_risk_degree_t; }
            set
            {
                real_risk_degree_t = value;
                this.RaisePropertyChanged(() => this.RealRiskDegreeT);
            }
        }


        /// <summary>
        /// 对冲后实时风险度
        /// </summary>
        private double hedge_real_risk_degree;
        [UFK(Width = 72, Filed = "hedge_real_risk_degree", FiledCN = "对冲后实时风险度(%)", IsReport = true, StringFormat = "{0:0.00}")]
        public double HedgeRealRiskDegree
        {
            get { return hedge_real_risk_degree; }
            set
            {
                // Same ratio-to-percent scaling as RealRiskDegree: an input of 0.5 is stored as
                // 50, and reading it back and assigning it again would give 5000.
                this.hedge_real_risk_degree = Math.Round(value * 100, 2);
                this.RaisePropertyChanged(() => this.HedgeRealRiskDegree);
            }
        }

        /// <summary>
        /// Unscaled, unrounded companion to HedgeRealRiskDegree with no UFK attribute; assigning
        /// one never updates the other.
        /// </summary>
        private double hedge_real_risk_degree_t;
        public double HedgeRealRiskDegreeT
        {
            get { return hedge_real_risk_degree_t; }
            set
            {
                hedge_real_risk_degree_t = value;
                this.RaisePropertyChanged(() => this.HedgeRealRiskDegreeT);
            }
        }


        /// <summary>
        /// 对冲后交易所实时风险度
        /// </summary>
        private double hedge_real_exch_risk_degree;
        [UFK(Width = 72, Filed = "hedge_real_exch_risk_degree", FiledCN = "对冲后交易所实时风险度(%)", IsReport = true, StringFormat = "{0:0.00}")]
        public double HedgeRealExchRiskDegree
        {
            get { return hedge_real_exch_risk_degree; }
            set
            {
                // Scales by 100 and rounds to two decimals like the other two risk degrees, so
                // 0.0456 is stored as 4.56.
                this.hedge_real_exch_risk_degree = Math.Round(value * 100, 2);
                this.RaisePropertyChanged(() => this.HedgeRealExchRiskDegree);
            }
        }
        /// <summary>
        /// Raw companion to HedgeRealExchRiskDegree, stored exactly as given and without a UFK
        /// attribute.
        /// </summary>
        private double hedge_real_exch_risk_degree_t;
        public double HedgeRealExchRiskDegreeT
        {
            get { return hedge_real_exch_risk_degree_t; }
            set
            {
                hedge_real_exch_risk_degree_t = value;
                this.RaisePropertyChanged(() => this.HedgeRealExchRiskDegreeT);
            }
        }

        /// <summary>
        /// 总权益
        /// </summary>
        private double total_asset;
        [UFK(Width = 72, Filed = "total_asset", FiledCN = "客户总权益", IsReport = true, StringFormat = "{0:0.00}")]
        public double TotalAsset
        {
            get { return total_asset; }
            set
            {
                // Rounded on entry; TotalAsset is not summed from the balances or the market value
                // in this class, only stored.
                this.total_asset = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.TotalAsset);
            }
        }
        /// <summary>
        /// 期权动态市值
        /// </summary>
        private double real_market_value;
        [UFK(Width = 72, Filed = "real_market_value", FiledCN = "期权动态市值", IsReport = true, StringFormat = "{0:0.00}")]
        public double RealMarketValue
        {
            get { return real_market_value; }
            set
            {
                // Stored rounded to two decimals; changing it raises no notification for
                // TotalAsset or any other property.
                this.real_market_value = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.RealMarketValue);
            }
        }

        /// <summary>
        /// 出入金金额
        /// </summary>
        private double inout_balance;
        [UFK(Width = 72, Filed = "inout_balance", FiledCN = "出入金金额", IsReport = true, StringFormat = "{0:0.00}")]
        public double InOutBalance
        {
            get { return inout_balance; }
            set
            {
                // Rounded on entry; a negative amount stays negative, as Math.Round only trims
                // decimals.
                this.inout_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.InOutBalance);
            }
        }
        /// <summary>
        /// 持仓盈亏
        /// </summary>
        private double income_balance;
        [UFK(Width = 72, Filed = "income_balance", FiledCN = "持仓盈亏", IsReport = true, StringFormat = "{0:0.00}")]
        public double InComeBalance
        {
            get { return income_balance; }
            set
            {
                // Rounded to two decimals on entry and independent of ExerciseBalance; the two
                // figures are never combined here.
                this.income_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.InComeBalance);
            }
        }
        /// <summary>
        /// 行权盈亏
        /// </summary>
        private double exercise_income;
        [UFK(Width = 72, Filed = "exercise_income", FiledCN = "行权盈亏", IsReport = true, StringFormat = "{0:0.00}")]
        public double ExerciseBalance
        {
            get { return exercise_income; }
            set
            {
                // The notification names ExerciseBalance while the field and Filed key use
                // exercise_income, so bindings must use the property name.
                this.exercise_income = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.ExerciseBalance);
            }
        }
        /// <summary>
        /// 可取金额
        /// </summary>
        private double fetch_balance;
        [UFK(Width = 72, Filed = "fetch_balance", FiledCN = "可取金额", IsReport = true, StringFormat = "{0:0.00}")]
        public double FetchBalance
        {
            get { return fetch_balance; }
            set
            {
                // Stored as the rounded input; FetchBalance is not limited here by EnableBalance
                // or by the blocked amounts.
                this.fetch_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.FetchBalance);
            }
        }
        /// <summary>
        /// 需追缴金额
        /// </summary>
        private double risk_balance;
        [UFK(Width = 72, Filed = "risk_balance", FiledCN = "需追缴金额", IsReport = true, StringFormat = "{0:0.00}")]
        public double RiskBalance
        {
            get { return risk_balance; }
            set
            {
                // Rounded on entry like every other amount setter; zero and negative values are
                // stored as is.
                this.risk_balance = Math.Round(value, 2);
                this.RaisePropertyChanged(() => this.RiskBalance);
            }
        }

        /// <summary>
        /// Seeds only text and char fields; numeric fields stay 0 and IsChecked stays false.
        /// Writing fields directly skips the setters, so construction raises no PropertyChanged and
        /// needs no '\0' substitution, since ' ' is assigned outright.
        /// </summary>
        public OptFundRealInfo()
        {
            this.client_id = " ";
            this.fund_account = " ";
            this.money_type = " ";
            // These two start as the empty string while the other text fields start as a single
            // space, so a blank check on a new object has to accept both forms.
            this.branch_name = "";
            this.client_name = "";
            this.asset_prop = ' ';
            this.organ_flag = ' ';
            this.check_str = " ";
            this.position_str = " ";
            this.mobile_tel = " ";
            this.optlabel_type_str = " ";
            this.opt_level_sh = " ";
            this.opt_level_sz = " ";
        }
    }
}
