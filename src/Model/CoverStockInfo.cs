/*
 * Holds one row of covered-stock position data for display: each public property wraps a
 * snake_case backing field, and every setter stores the value and then raises a change
 * notification through ObservableObject, so bound views refresh. The attribute on each property
 * carries a width, a Filed name equal to the backing field's name, a caption and an IsReport flag,
 * and two of them also name converter types. The constructor seeds the string fields so they do
 * not start as null.
 */
using HSUCF.WPF.Core;
using System;

namespace FENTEMEX.Opt.Domain.Model
{
    /// <summary>
    /// 我的股票
    /// </summary>
    public class CoverStockInfo : ObservableObject
    {
        /// <summary>
        /// Selection flag for the row; it alone is marked IsReport = false and it is the only
        /// attribute that carries HeadTempKey and CellTempKey.
        /// </summary>
        bool is_checked;
        [UFK(Width = 40, Filed = "is_checked", FiledCN = "选择列", HeadTempKey = "AllChecked", CellTempKey = "CheckedColumn", IsReport = false)]
        public bool IsChecked
        {
            get
            {
                return is_checked;
            }
            // The setter raises the notification even when the new value equals the old one; no
            // setter in this class compares values first.
            set
            {
                is_checked = value;
                // The lambda form keeps the notified name in step with a rename of IsChecked; the
                // string forms used by BranchName and ClientName do not.
                RaisePropertyChanged(() => IsChecked);
            }
        }
        /// <summary>
        /// Starts as a single space from the constructor, as do most string fields here.
        /// </summary>
        string stock_account;
        /// <summary>
        /// 证券账号
        /// </summary>
        [UFK(Width = 96, Filed = "stock_account", FiledCN = "证券账号", IsReport = true)]
        public string StockAccount
        {
            get
            {
                return stock_account;
            }
            set
            {
                stock_account = value;
                RaisePropertyChanged(() => StockAccount);
            }
        }
        string stock_code;
        /// <summary>
        /// 证券代码
        /// </summary>
        [UFK(Width = 96, Filed = "stock_code", FiledCN = "证券代码", IsReport = true)]
        public string StockCode
        {
            get
            {
                return stock_code;
            }
            set
            {
                stock_code = value;
                RaisePropertyChanged(() => StockCode);
            }
        }
        /// <summary>
        /// An int, so it starts at 0; the constructor sets no numeric field.
        /// </summary>
        int branch_no;
        /// <summary>
        /// 营业部号
        /// </summary>
        [UFK(Width = 96, Filed = "branch_no", FiledCN = "营业部号", IsReport = true)]
        public int BranchNo
        {
            get
            {
                return branch_no;
            }
            set
            {
                branch_no = value;
                RaisePropertyChanged(() => BranchNo);
            }
        }
        /// <summary>
        /// Starts as an empty string, not a space: the constructor treats branch_name and
        /// client_name differently from the other string fields.
        /// </summary>
        string branch_name;
        /// <summary>
        /// 营业部名称
        /// </summary>
        [UFK(Width = 96, Filed = "branch_name", FiledCN = "营业部名称", IsReport = true)]
        public string BranchName
        {
            get
            {
                return branch_name;
            }
            set
            {
                branch_name = value;
                // The name is passed as a string literal, so it must be kept equal to the property
                // name by hand or listeners watching BranchName will not see the change.
                RaisePropertyChanged("BranchName");
            }
        }
        string client_name;
        /// <summary>
        /// 客户姓名
        /// </summary>
        [UFK(Width = 96, Filed = "client_name", FiledCN = "客户姓名", IsReport = true)]
        public string ClientName
        {
            get
            {
                return client_name;
            }
            set
            {
                client_name = value;
                // Same string-literal notification as BranchName; the text has to match ClientName
                // exactly.
                RaisePropertyChanged("ClientName");
            }
        }
        /// <summary>
        /// The attribute names Converter.ExchangeTypeConverter, while this property itself stores
        /// and returns the raw value unchanged.
        /// </summary>
        string exchange_type;
        /// <summary>
        /// 交易类别
        /// </summary>
        [UFK(Width = 96, Filed = "exchange_type", FiledCN = "交易类别", IsReport = true, Converter = typeof(Converter.ExchangeTypeConverter))]
        public string ExchangeType
        {
            get
            {
                return exchange_type;
            }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }
        string client_id;
        /// <summary>
        /// 客户编号
        /// </summary>
        [UFK(Width = 96, Filed = "client_id", FiledCN = "客户编号", IsReport = true)]
        public string ClientId
        {
            get
            {
                return client_id;
            }
            set
            {
                client_id = value;
                RaisePropertyChanged(() => ClientId);
            }
        }
        string fund_account;
        /// <summary>
        /// 资产账号
        /// </summary>
        [UFK(Width = 96, Filed = "fund_account", FiledCN = "资产账号", IsReport = true)]
        public string FundAccount
        {
            get
            {
                return fund_account;
            }
            set
            {
                fund_account = value;
                RaisePropertyChanged(() => FundAccount);
            }
        }
        /// <summary>
        /// Like ExchangeType, the attribute names a converter type, Converter.StockTypeConverter,
        /// while the getter returns the stored string unchanged.
        /// </summary>
        string stock_type;
        /// <summary>
        /// 证券类别
        /// </summary>
        [UFK(Width = 96, Filed = "stock_type", FiledCN = "证券类别", IsReport = true, Converter = typeof(Converter.StockTypeConverter))]
        public string StockType
        {
            get
            {
                return stock_type;
            }
            set
            {
                stock_type = value;
                RaisePropertyChanged(() => StockType);
            }
        }
        /// <summary>
        /// Quantities are held as double rather than int and stay 0.0 until set, since the
        /// constructor does not touch them.
        /// </summary>
        double current_amount;
        /// <summary>
        /// 当前数量
        /// </summary>
        [UFK(Width = 96, Filed = "current_amount", FiledCN = "当前数量", IsReport = true)]
        public double CurrentAmount
        {
            get
            {
                return current_amount;
            }
            set
            {
                current_amount = value;
                RaisePropertyChanged(() => CurrentAmount);
            }
        }
        double enable_amount;
        /// <summary>
        /// 可用数量
        /// </summary>
        [UFK(Width = 96, Filed = "enable_amount", FiledCN = "可用数量", IsReport = true)]
        public double EnableAmount
        {
            get
            {
                return enable_amount;
            }
            set
            {
                enable_amount = value;
                RaisePropertyChanged(() => EnableAmount);
            }
        }
        /// <summary>
        /// 委托卖出数量
        /// </summary>
        double entrust_sell_amount;
        /// <summary>
        /// From here on the summary comments sit above the backing fields, so the properties that
        /// follow have none of their own; the attribute widths also grow to 128 and 160.
        /// </summary>
        [UFK(Width = 128, Filed = "entrust_sell_amount", FiledCN = "委托卖出数量", IsReport = true)]
        public double EntrustSellAmount
        {
            get
            {
                return entrust_sell_amount;
            }
            set
            {
                entrust_sell_amount = value;
                RaisePropertyChanged(() => EntrustSellAmount);
            }
        }
        /// <summary>
        /// 回报买入数量
        /// </summary>
        double real_buy_amount;
        [UFK(Width = 128, Filed = "real_buy_amount", FiledCN = "回报买入数量", IsReport = true)]
        public double RealBuyAmount
        {
            get
            {
                return real_buy_amount;
            }
            set
            {
                real_buy_amount = value;
                RaisePropertyChanged(() => RealBuyAmount);
            }
        }
        /// <summary>
        /// 回报卖出数量
        /// </summary>
        double real_sell_amount;
        [UFK(Width = 128, Filed = "real_sell_amount", FiledCN = "回报卖出数量", IsReport = true)]
        public double RealSellAmount
        {
            get
            {
                return real_sell_amount;
            }
            set
            {
                real_sell_amount = value;
                RaisePropertyChanged(() => RealSellAmount);
            }
        }
        /// <summary>
        /// 流通备兑锁定数量 
        /// </summary>
        double cir_covered_lock_amount;
        /// <summary>
        /// Width 160 is the widest in the class, shared only with UncirCoveredLockAmount.
        /// </summary>
        [UFK(Width = 160, Filed = "cir_covered_lock_amount", FiledCN = "流通备兑锁定数量", IsReport = true)]
        public double CirCoveredLockAmount
        {
            get
            {
                return cir_covered_lock_amount;
            }
            set
            {
                cir_covered_lock_amount = value;
                RaisePropertyChanged(() => CirCoveredLockAmount);
            }
        }
        /// <summary>
        /// 非流通备兑锁定数量 
        /// </summary>
        double uncir_covered_lock_amount;
        [UFK(Width = 160, Filed = "uncir_covered_lock_amount", FiledCN = "非流通备兑锁定数量", IsReport = true)]
        public double UncirCoveredLockAmount
        {
            get
            {
                return uncir_covered_lock_amount;
            }
            set
            {
                uncir_covered_lock_amount = value;
                RaisePropertyChanged(() => UncirCoveredLockAmount);
            }
        }
        /// <summary>
        /// 备兑缺口数量
        /// </summary>
        double covered_short_amount;
        /// <summary>
        /// Stored as given; nothing here derives CoveredShortAmount from the lock or amount fields.
        /// </summary>
        [UFK(Width = 128, Filed = "covered_short_amount", FiledCN = "备兑缺口数量", IsReport = true)]
        public double CoveredShortAmount
        {
            get
            {
                return covered_short_amount;
            }
            set
            {
                covered_short_amount = value;
                RaisePropertyChanged(() => CoveredShortAmount);
            }
        }
        /// <summary>
        /// CheckStr and PositionStr use width 72, the narrowest after the 40 used by IsChecked.
        /// </summary>
        string check_str;
        /// <summary>
        /// 校验串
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
                RaisePropertyChanged(() => CheckStr);
            }
        }
        string position_str;
        /// <summary>
        /// 定位串
        /// </summary>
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
                RaisePropertyChanged(() => PositionStr);
            }
        }

        /// <summary>
        /// Seeds the string fields directly rather than through the properties, so constructing an
        /// instance raises no change notifications; stock_account, stock_code, exchange_type,
        /// client_id, fund_account, stock_type, check_str and position_str get a single space,
        /// branch_name and client_name get an empty string, and numeric and bool fields keep their
        /// defaults.
        /// </summary>
        public CoverStockInfo()
        {
            stock_account = " ";
            stock_code = " ";
            branch_name = "";
            client_name = "";
            exchange_type = " ";
            client_id = " ";
            fund_account = " ";
            stock_type = " ";
            check_str = " ";
            position_str = " ";
        }

    }
}
