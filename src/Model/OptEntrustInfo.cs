/*
 * Holds one option order record as a bindable object. Each value sits in a private snake_case
 * field and is exposed through a property whose setter stores it and then calls
 * RaisePropertyChanged from the ObservableObject base, so every assignment notifies, even one that
 * repeats the current value. Every property except Color and WithDrawFlag carries a UFK attribute.
 * The attribute gives a width, the snake_case field name, a Chinese caption and an IsReport flag,
 * and for coded or priced values it also names a converter type or a StringFormat. The constructor
 * seeds text and code fields so they start non-null, while numeric fields start at zero.
 * Single-character code setters turn the null character into a space, and price and money setters
 * round to the number of decimals their format shows.
 */
using HSUCF.WPF.Core;
using FENTEMEX.Opt.Domain.Converter;
using System;

namespace FENTEMEX.Opt.Domain.Model
{
    /// <summary>
    /// The class has no methods beyond its constructor and property accessors, so all behaviour
    /// lives in the setters. Each setter writes its field first and notifies second, so a listener
    /// reading the property during the notification sees the new value.
    /// </summary>
    public class OptEntrustInfo : ObservableObject
    {
        /// <summary>
        /// Assigns the fields directly rather than through the properties, so building an instance
        /// raises no change notifications. Any field not named here keeps its default of 0 or
        /// false, including the int dates and numbers, the unrounded doubles and is_checked.
        /// </summary>
        public OptEntrustInfo()
        {

            // Four text fields start as empty strings: this one, client_name, entrust_prop and
            // option_name. Most other text fields start as a single space. Neither form is null,
            // and a check for a missing value written against one form will not match the other.
            branch_name = "";
          
            client_name = "";
            operator_no = " ";
            // Character codes start as a space, which is the same value their setters store when
            // given the null character. As a result, a fresh record and one filled from zeroed
            // input hold the same code values.
            op_entrust_way =' ';
            op_station = " ";          
            fund_account = " ";
            client_id = " ";
            exchange_type = " ";
            stock_account=" ";
            report_account= " ";
            seat_no= " ";
            option_type= ' ';
            option_code = " ";
            optcomb_id= " ";
            stock_code= " ";
            stock_type= ' ';
            entrust_bs= ' ';
            entrust_oc =' ';
            covered_flag =' ';
            // The order quantity starts at 0 until one is received.
            entrust_amount =0;
            entrust_type =' ';
            entrust_prop = "";
            entrust_src =' ';
            report_bs =' ';
            entrust_status =' ';
            money_type = " ";
            cancel_serialno = " ";
            login_pbu = " ";
            position_str = " ";
            // Color and resting_time get visible defaults instead of blanks: a hex colour string
            // and a slash.
            color = "#666666";
            option_name = "";
            // withdraw_flag is the only character field seeded with '0' rather than a space. Its
            // setter, unlike the other char setters, stores the null character unchanged.
            withdraw_flag = '0';
            resting_time = "/";
        }

        /// <summary>
        /// 选择标志（用于批量处理）
        /// </summary>
        private bool is_checked;
        /// <summary>
        /// One of three properties marked IsReport = false. This is the only attribute that sets
        /// HeadTempKey and CellTempKey.
        /// </summary>
        [UFK(Width = 40, Filed = "is_checked", FiledCN = "选择列", IsReport = false, HeadTempKey = "AllChecked", CellTempKey = "CheckedColumn")]
        public bool IsChecked { get { return is_checked; } set { is_checked = value; RaisePropertyChanged(() => IsChecked); } }
        ///<summary>
        ///交易日期
        ///</summary>
        private int init_date;
        /// <summary>
        /// Dates and times are kept as plain ints with no converter or StringFormat in their
        /// attribute, so the setter stores whatever int it receives.
        /// </summary>
        [UFK(Width = 96, Filed = "init_date", FiledCN = "交易日期", IsReport = true)]
        public int InitDate { get { return init_date; } set { init_date = value; RaisePropertyChanged(() => InitDate); } }
        ///<summary>
        ///营业部名称
        ///</summary>
        private string branch_name;
        /// <summary>
        /// BranchName and ClientName notify by passing the property name as a string, while the
        /// other setters use a lambda. If either property is renamed, this string must be updated
        /// by hand to keep notifications matching the property.
        /// </summary>
        [UFK(Width = 96, Filed = "branch_name", FiledCN = "营业部名称", IsReport = true)]
        public string BranchName { get { return branch_name; } set { branch_name = value; RaisePropertyChanged("BranchName"); } }
        ///<summary>
        ///客户姓名
        ///</summary>
        private string client_name;
        [UFK(Width = 96, Filed = "client_name", FiledCN = "客户姓名", IsReport = true)]
        public string ClientName { get { return client_name; } set { client_name = value; RaisePropertyChanged("ClientName"); } }
        ///<summary>
        ///当前日期
        ///</summary>
        private int curr_date;
        [UFK(Width = 96, Filed = "curr_date", FiledCN = "当前日期", IsReport = true)]
        public int CurrDate { get { return curr_date; } set { curr_date = value; RaisePropertyChanged(() => CurrDate); } }
        ///<summary>
        ///当前时间
        ///</summary>
        private int curr_time;
        [UFK(Width = 96, Filed = "curr_time", FiledCN = "当前时间", IsReport = true)]
        public int CurrTime { get { return curr_time; } set { curr_time = value; RaisePropertyChanged(() => CurrTime); } }
        ///<summary>
        ///委托编号
        ///</summary>
        private int entrust_no;
        [UFK(Width = 96, Filed = "entrust_no", FiledCN = "委托编号", IsReport = true)]
        public int EntrustNo { get { return entrust_no; } set { entrust_no = value; RaisePropertyChanged(() => EntrustNo); } }
        ///<summary>
        ///操作分支机构
        ///</summary>
        private int op_branch_no;
        [UFK(Width = 128, Filed = "op_branch_no", FiledCN = "操作分支机构", IsReport = true)]
        public int OpBranchNo { get { return op_branch_no; } set { op_branch_no = value; RaisePropertyChanged(() => OpBranchNo); } }
        ///<summary>
        ///操作员编号
        ///</summary>
        private string operator_no;
        [UFK(Width = 96, Filed = "operator_no", FiledCN = "操作员编号", IsReport = true)]
        public string OperatorNo { get { return operator_no; } set { operator_no = value; RaisePropertyChanged(() => OperatorNo); } }
        ///<summary>
        ///委托方式
        ///</summary>
        private char op_entrust_way;
        /// <summary>
        /// This is the pattern shared by most char code properties. A null character (value 0) is
        /// stored as a space, so assigning '\0' leaves op_entrust_way as ' ', while any other
        /// character, such as '7', is stored as given. The notification fires in both branches.
        /// </summary>
        [UFK(Width = 96, Filed = "op_entrust_way", FiledCN = "委托方式", IsReport = true, Converter = typeof(OptEntrustWayConverter))]
        public char OpEntrustWay { get { return op_entrust_way; } set { if (value == 0) { op_entrust_way = ' '; RaisePropertyChanged(() => OpEntrustWay); } else { op_entrust_way = value; RaisePropertyChanged(() => OpEntrustWay); } } }
        ///<summary>
        ///站点地址
        ///</summary>
        private string op_station;
        [UFK(Width = 96, Filed = "op_station", FiledCN = "站点地址", IsReport = true)]
        public string OpStation { get { return op_station; } set { op_station = value; RaisePropertyChanged(() => OpStation); } }
        ///<summary>
        ///委托批号
        ///</summary>
        private int batch_no;
        [UFK(Width = 96, Filed = "batch_no", FiledCN = "委托批号", IsReport = true)]
        public int BatchNo { get { return batch_no; } set { batch_no = value; RaisePropertyChanged(() => BatchNo); } }
        ///<summary>
        ///营业部号
        ///</summary>
        private int branch_no;
        [UFK(Width = 96, Filed = "branch_no", FiledCN = "营业部号", IsReport = true)]
        public int BranchNo { get { return branch_no; } set { branch_no = value; RaisePropertyChanged(() => BranchNo); } }
        ///<summary>
        ///资产账号
        ///</summary>
        private string fund_account;
        [UFK(Width = 96, Filed = "fund_account", FiledCN = "资产账号", IsReport = true)]
        public string FundAccount { get { return fund_account; } set { fund_account = value; RaisePropertyChanged(() => FundAccount); } }
        ///<summary>
        ///客户编号
        ///</summary>
        private string client_id;
        [UFK(Width = 96, Filed = "client_id", FiledCN = "客户编号", IsReport = true)]
        public string ClientId { get { return client_id; } set { client_id = value; RaisePropertyChanged(() => ClientId); } }
        ///<summary>
        ///交易类别
        ///</summary>
        private string exchange_type;
        /// <summary>
        /// Exchange type is a string code, not a char, so it gets no null-character mapping. An
        /// empty string or null is stored exactly as assigned.
        /// </summary>
        [UFK(Width = 96, Filed = "exchange_type", FiledCN = "交易类别", IsReport = true, Converter = typeof(ExchangeTypeConverter))]
        public string ExchangeType { get { return exchange_type; } set { exchange_type = value; RaisePropertyChanged(() => ExchangeType); } }
        ///<summary>
        ///证券账号
        ///</summary>
        private string stock_account;
        [UFK(Width = 96, Filed = "stock_account", FiledCN = "证券账号", IsReport = true)]
        public string StockAccount { get { return stock_account; } set { stock_account = value; RaisePropertyChanged(() => StockAccount); } }
        ///<summary>
        ///申报账号
        ///</summary>
        private string report_account;
        [UFK(Width = 96, Filed = "report_account", FiledCN = "申报账号", IsReport = true)]
        public string ReportAccount { get { return report_account; } set { report_account = value; RaisePropertyChanged(() => ReportAccount); } }
        ///<summary>
        ///席位号
        ///</summary>
        private string seat_no;
        [UFK(Width = 72, Filed = "seat_no", FiledCN = "席位号", IsReport = true)]
        public string SeatNo { get { return seat_no; } set { seat_no = value; RaisePropertyChanged(() => SeatNo); } }
        ///<summary>
        ///期权种类
        ///</summary>
        private char option_type;
        /// <summary>
        /// Follows the same null-to-space rule as OpEntrustWay, and names its own converter for the
        /// code.
        /// </summary>
        [UFK(Width = 96, Filed = "option_type", FiledCN = "期权种类", IsReport = true, Converter = typeof(OptionTypeConverter))]
        public char OptionType { get { return option_type; } set { if (value == 0) { option_type = ' '; RaisePropertyChanged(() => OptionType); } else { option_type = value; RaisePropertyChanged(() => OptionType); } } }
        ///<summary>
        ///期权合约代码
        ///</summary>
        private string option_code;
        [UFK(Width = 128, Filed = "option_code", FiledCN = "期权合约代码", IsReport = true)]
        public string OptionCode { get { return option_code; } set { option_code = value; RaisePropertyChanged(() => OptionCode); } }
        ///<summary>
        ///组合编码
        ///</summary>
        private string optcomb_id;
        [UFK(Width = 96, Filed = "optcomb_id", FiledCN = "组合编码", IsReport = true)]
        public string OptcombId { get { return optcomb_id; } set { optcomb_id = value; RaisePropertyChanged(() => OptcombId); } }
        ///<summary>
        ///证券代码
        ///</summary>
        private string stock_code;
        [UFK(Width = 96, Filed = "stock_code", FiledCN = "证券代码", IsReport = true)]
        public string StockCode { get { return stock_code; } set { stock_code = value; RaisePropertyChanged(() => StockCode); } }
        ///<summary>
        ///证券类别
        ///</summary>
        private char stock_type;
        /// <summary>
        /// Stock type uses the same null-to-space char handling as the other code fields.
        /// </summary>
        [UFK(Width = 96, Filed = "stock_type", FiledCN = "证券类别", IsReport = true, Converter = typeof(StockTypeConverter))]
        public char StockType { get { return stock_type; } set { if (value == 0) { stock_type = ' '; RaisePropertyChanged(() => StockType); } else { stock_type = value; RaisePropertyChanged(() => StockType); } } }
        ///<summary>
        ///买卖方向
        ///</summary>
        private char entrust_bs;
        /// <summary>
        /// Buy/sell direction uses the same null-to-space char handling. Its converter type is also
        /// named by ReportBs.
        /// </summary>
        [UFK(Width = 96, Filed = "entrust_bs", FiledCN = "买卖方向", IsReport = true, Converter = typeof(EntrustBsConverter))]
        public char EntrustBs { get { return entrust_bs; } set { if (value == 0) { entrust_bs = ' '; RaisePropertyChanged(() => EntrustBs); } else { entrust_bs = value; RaisePropertyChanged(() => EntrustBs); } } }
        ///<summary>
        ///开平仓方向
        ///</summary>
        private char entrust_oc;
        /// <summary>
        /// Open/close direction uses the same null-to-space char handling.
        /// </summary>
        [UFK(Width = 96, Filed = "entrust_oc", FiledCN = "开平仓方向", IsReport = true, Converter = typeof(EntrustOcConverter))]
        public char EntrustOc { get { return entrust_oc; } set { if (value == 0) { entrust_oc = ' '; RaisePropertyChanged(() => EntrustOc); } else { entrust_oc = value; RaisePropertyChanged(() => EntrustOc); } } }
        ///<summary>
        ///备兑标志
        ///</summary>
        private char covered_flag;
        /// <summary>
        /// The covered flag uses the same null-to-space char handling.
        /// </summary>
        [UFK(Width = 96, Filed = "covered_flag", FiledCN = "备兑标志", IsReport = true, Converter = typeof(OptCoveredFlagConverter))]
        public char CoveredFlag { get { return covered_flag; } set { if (value == 0) { covered_flag = ' '; RaisePropertyChanged(() => CoveredFlag); } else { covered_flag = value; RaisePropertyChanged(() => CoveredFlag); } } }
        ///<summary>
        ///委托数量
        ///</summary>
        private double entrust_amount;
        /// <summary>
        /// Quantities are doubles that the setter does not round, and their attribute sets no
        /// StringFormat, so fractional input is kept as received.
        /// </summary>
        [UFK(Width = 96, Filed = "entrust_amount", FiledCN = "委托数量", IsReport = true)]
        public double EntrustAmount { get { return entrust_amount; } set { entrust_amount = value; RaisePropertyChanged(() => EntrustAmount); } }
        ///<summary>
        ///委托价格
        ///</summary>
        private double opt_entrust_price;
        /// <summary>
        /// The setter rounds to four decimals with Math.Round, which by default rounds exact
        /// midpoints to the even digit. For example, 1.23456 is stored as 1.2346. The attribute's
        /// format then always shows four places, so 0.5 reads as 0.5000.
        /// </summary>
        [UFK(Width = 96, Filed = "opt_entrust_price", FiledCN = "委托价格", IsReport = true, StringFormat = "{0:0.0000}")]
        public double OptEntrustPrice { get { return opt_entrust_price; } set { opt_entrust_price= Math.Round(value, 4); RaisePropertyChanged(() => OptEntrustPrice); } }
        ///<summary>
        ///委托类别
        ///</summary>
        private char entrust_type;
        /// <summary>
        /// Entrust type uses the same null-to-space char handling as the other code fields.
        /// </summary>
        [UFK(Width = 96, Filed = "entrust_type", FiledCN = "委托类别", IsReport = true, Converter = typeof(EntrustTypeConverter))]
        public char EntrustType { get { return entrust_type; } set { if (value == 0) { entrust_type = ' '; RaisePropertyChanged(() => EntrustType); } else { entrust_type = value; RaisePropertyChanged(() => EntrustType); } } }
        ///<summary>
        ///委托属性
        ///</summary>
        private string entrust_prop;
        /// <summary>
        /// entrust_prop is a string code with a converter and no null mapping. It starts empty
        /// rather than as a space.
        /// </summary>
        [UFK(Width = 96, Filed = "entrust_prop", FiledCN = "委托属性", IsReport = true, Converter = typeof(EntrustPropConverter))]
        public string EntrustProp { get { return entrust_prop; } set { entrust_prop = value; RaisePropertyChanged(() => EntrustProp); } }
        ///<summary>
        ///委托来源
        ///</summary>
        private char entrust_src;
        /// <summary>
        /// Entrust source uses the same null-to-space char handling.
        /// </summary>
        [UFK(Width = 96, Filed = "entrust_src", FiledCN = "委托来源", IsReport = true, Converter = typeof(EntrustSrcConverter))]
        public char EntrustSrc { get { return entrust_src; } set { if (value == 0) { entrust_src = ' '; RaisePropertyChanged(() => EntrustSrc); } else { entrust_src = value; RaisePropertyChanged(() => EntrustSrc); } } }
        ///<summary>
        ///申报时间
        ///</summary>
        private int report_time;
        /// <summary>
        /// report_time is a plain int with no format, like the date and time fields above.
        /// </summary>
        [UFK(Width = 96, Filed = "report_time", FiledCN = "申报时间", IsReport = true)]
        public int ReportTime { get { return report_time; } set { report_time = value; RaisePropertyChanged(() => ReportTime); } }
        ///<summary>
        ///申请编号
        ///</summary>
        private int report_no;
        /// <summary>
        /// The report number and the linked report number below are independent ints. The setters
        /// do not check them against each other.
        /// </summary>
        [UFK(Width = 96, Filed = "report_no", FiledCN = "申请编号", IsReport = true)]
        public int ReportNo { get { return report_no; } set { report_no = value; RaisePropertyChanged(() => ReportNo); } }
        ///<summary>
        ///关联申报号
        ///</summary>
        private int join_report_no;
        [UFK(Width = 96, Filed = "join_report_no", FiledCN = "关联申报号", IsReport = true)]
        public int JoinReportNo { get { return join_report_no; } set { join_report_no = value; RaisePropertyChanged(() => JoinReportNo); } }
        ///<summary>
        ///委托库记录号
        ///</summary>
        private int record_no;
        /// <summary>
        /// The record number is stored as given. The constructor does not set it, so it starts at
        /// 0.
        /// </summary>
        [UFK(Width = 128, Filed = "record_no", FiledCN = "委托库记录号", IsReport = true)]
        public int RecordNo { get { return record_no; } set { record_no = value; RaisePropertyChanged(() => RecordNo); } }
        ///<summary>
        ///成交数量
        ///</summary>
        private double business_amount;
        /// <summary>
        /// The traded, withdrawn and ordered quantities are set independently, and no setter
        /// relates one to another or checks their total.
        /// </summary>
        [UFK(Width = 96, Filed = "business_amount", FiledCN = "成交数量", IsReport = true)]
        public double BusinessAmount { get { return business_amount; } set { business_amount = value; RaisePropertyChanged(() => BusinessAmount); } }
        ///<summary>
        ///撤单数量
        ///</summary>
        private double withdraw_amount;
        [UFK(Width = 96, Filed = "withdraw_amount", FiledCN = "撤单数量", IsReport = true)]
        public double WithdrawAmount { get { return withdraw_amount; } set { withdraw_amount = value; RaisePropertyChanged(() => WithdrawAmount); } }
        ///<summary>
        ///成交价格
        ///</summary>
        private double opt_business_price;
        /// <summary>
        /// The trade price uses the same four-decimal rounding as OptEntrustPrice, so a value read
        /// back can differ from the value assigned.
        /// </summary>
        [UFK(Width = 96, Filed = "opt_business_price", FiledCN = "成交价格", IsReport = true, StringFormat = "{0:0.0000}")]
        public double OptBusinessPrice { get { return opt_business_price; } set { opt_business_price = Math.Round(value, 4); RaisePropertyChanged(() => OptBusinessPrice); } }
        ///<summary>
        ///成交金额
        ///</summary>
        private double business_balance;
        /// <summary>
        /// Money fields round to two decimals, so 12.3456 is stored as 12.35. This matches the
        /// {0:0.00} format, so the stored value and the displayed value agree.
        /// </summary>
        [UFK(Width = 96, Filed = "business_balance", FiledCN = "成交金额", IsReport = true, StringFormat = "{0:0.00}")]
        public double BusinessBalance { get { return business_balance; } set { business_balance = Math.Round(value, 2); RaisePropertyChanged(() => BusinessBalance); } }
        ///<summary>
        ///清算金额
        ///</summary>
        private double clear_balance;
        /// <summary>
        /// The clear balance uses the same two-decimal rounding.
        /// </summary>
        [UFK(Width = 96, Filed = "clear_balance", FiledCN = "清算金额", IsReport = true, StringFormat = "{0:0.00}")]
        public double ClearBalance { get { return clear_balance; } set { clear_balance = Math.Round(value, 2); RaisePropertyChanged(() => ClearBalance); } }
        ///<summary>
        ///冻结解冻金额
        ///</summary>
        private double prev_balance;
        /// <summary>
        /// The frozen/unfrozen amount uses the same two-decimal rounding, and its attribute gives
        /// it a wider width of 128.
        /// </summary>
        [UFK(Width = 128, Filed = "prev_balance", FiledCN = "冻结解冻金额", IsReport = true, StringFormat = "{0:0.00}")]
        public double PrevBalance { get { return prev_balance; } set { prev_balance = Math.Round(value, 2); RaisePropertyChanged(() => PrevBalance); } }
        ///<summary>
        ///申报方向
        ///</summary>
        private char report_bs;
        /// <summary>
        /// Report direction uses the null-to-space char handling, and its attribute names the same
        /// converter type as EntrustBs.
        /// </summary>
        [UFK(Width = 96, Filed = "report_bs", FiledCN = "申报方向", IsReport = true, Converter = typeof(EntrustBsConverter))]
        public char ReportBs { get { return report_bs; } set { if (value == 0) { report_bs = ' '; RaisePropertyChanged(() => ReportBs); } else { report_bs = value; RaisePropertyChanged(() => ReportBs); } } }
        ///<summary>
        ///存放单位
        ///</summary>
        private int store_unit;
        /// <summary>
        /// The store unit and report unit are plain ints with no converter. The setters store them
        /// without relating one to the other.
        /// </summary>
        [UFK(Width = 96, Filed = "store_unit", FiledCN = "存放单位", IsReport = true)]
        public int StoreUnit { get { return store_unit; } set { store_unit = value; RaisePropertyChanged(() => StoreUnit); } }
        ///<summary>
        ///申报单位
        ///</summary>
        private int report_unit;
        [UFK(Width = 96, Filed = "report_unit", FiledCN = "申报单位", IsReport = true)]
        public int ReportUnit { get { return report_unit; } set { report_unit = value; RaisePropertyChanged(() => ReportUnit); } }
        ///<summary>
        ///错误代码
        ///</summary>
        private int error_no;
        /// <summary>
        /// error_no stays 0 unless a value is assigned.
        /// </summary>
        [UFK(Width = 96, Filed = "error_no", FiledCN = "错误代码", IsReport = true)]
        public int ErrorNo { get { return error_no; } set { error_no = value; RaisePropertyChanged(() => ErrorNo); } }
        ///<summary>
        ///委托状态
        ///</summary>
        private char entrust_status;
        /// <summary>
        /// Entrust status uses the same null-to-space char handling as the other code fields.
        /// </summary>
        [UFK(Width = 96, Filed = "entrust_status", FiledCN = "委托状态", IsReport = true, Converter = typeof(EntrustStatusConverter))]
        public char EntrustStatus { get { return entrust_status; } set { if (value == 0) { entrust_status = ' '; RaisePropertyChanged(() => EntrustStatus); } else { entrust_status = value; RaisePropertyChanged(() => EntrustStatus); } } }
       
        ///<summary>
        ///币种类别
        ///</summary>
        private string money_type;
        /// <summary>
        /// money_type is a string code with a converter. It starts as a single space and has no
        /// null mapping.
        /// </summary>
        [UFK(Width = 96, Filed = "money_type", FiledCN = "币种类别", IsReport = true, Converter = typeof(MoneyTypeConverter))]
        public string MoneyType { get { return money_type; } set { money_type = value; RaisePropertyChanged(() => MoneyType); } }
        /// <summary>
        /// 客户分类，取值范围0到65535
        /// </summary>
        private int client_group;
        /// <summary>
        /// The summary gives a range of 0 to 65535, but the setter stores any int as given. The
        /// attribute names a converter for this value.
        /// </summary>
        [UFK(Width = 96, Filed = "client_group", FiledCN = "客户分类", IsReport = true, Converter = typeof(ClientGroupConverter))]
        public int ClientGroup { get { return client_group; } set { client_group = value; RaisePropertyChanged(() => ClientGroup); } }
        ///<summary>
        ///客户分组，
        ///</summary>
        private int room_code;
        /// <summary>
        /// room_code is an int that starts at 0, and its attribute names a converter for it.
        /// </summary>
        [UFK(Width = 96, Filed = "room_code", FiledCN = "客户分组", IsReport = true, Converter = typeof(RoomCodeConverter))]
        public int RoomCode { get { return room_code; } set { room_code = value; RaisePropertyChanged(() => RoomCode); } }
        ///<summary>
        ///冲销流水号
        ///</summary>
        private string cancel_serialno;
        /// <summary>
        /// cancel_serialno is kept as a string and starts as a single space.
        /// </summary>
        [UFK(Width = 96, Filed = "cancel_serialno", FiledCN = "冲销流水号", IsReport = true)]
        public string CancelSerialno { get { return cancel_serialno; } set { cancel_serialno = value; RaisePropertyChanged(() => CancelSerialno); } }
        ///<summary>
        ///费用属性
        ///</summary>
        private int fare_kind;
        /// <summary>
        /// fare_kind is a plain int whose attribute names no converter.
        /// </summary>
        [UFK(Width = 96, Filed = "fare_kind", FiledCN = "费用属性", IsReport = true)]
        public int FareKind { get { return fare_kind; } set { fare_kind = value; RaisePropertyChanged(() => FareKind); } }
        /// <summary>
        /// 登录PBU
        /// </summary>
        private string login_pbu;
        /// <summary>
        /// login_pbu starts as a single space and is stored as given.
        /// </summary>
        [UFK(Width = 96, Filed = "login_pbu", FiledCN = "登录PBU", IsReport = true)]
        public string LoginPbu { get { return login_pbu; } set { login_pbu = value; RaisePropertyChanged(() => LoginPbu); } }
        /// <summary>
        /// 定位串
        /// </summary>
        private string position_str;
        /// <summary>
        /// The position string starts as a single space. Like SeatNo, its attribute sets a narrower
        /// width of 72.
        /// </summary>
        [UFK(Width = 72, Filed = "position_str", FiledCN = "定位串", IsReport = true)]
        public string PositionStr { get { return position_str; } set { position_str = value; RaisePropertyChanged(() => PositionStr); } }
        /// <summary>
        /// 委托颜色
        /// </summary>
        private string color;
        /// <summary>
        /// Color has no UFK attribute, so it carries no width, caption or IsReport flag. It starts
        /// as the hex colour string set in the constructor and is stored as given.
        /// </summary>
        public string Color { get { return color; } set { color = value; RaisePropertyChanged(() => Color); } }
        /// <summary>
        /// 期权合约简称
        /// </summary>
        private string option_name;
        /// <summary>
        /// option_name starts empty, not as a space.
        /// </summary>
        [UFK(Width = 96, Filed = "option_name", FiledCN = "期权合约名称", IsReport = true)]
        public string OptionName { get { return option_name; } set { option_name = value; RaisePropertyChanged(() => OptionName); } }
        /// <summary>
        /// 释放保证金
        /// </summary>
        private double release_margin;
        /// <summary>
        /// The margin and underlying-amount doubles below are stored without rounding, unlike the
        /// balance fields, and their attributes set no StringFormat.
        /// </summary>
        [UFK(Width = 96, Filed = "release_margin", FiledCN = "释放保证金", IsReport = true)]
        public double ReleaseMargin { get { return release_margin; } set { release_margin = value; RaisePropertyChanged(() => ReleaseMargin); } }
        /// <summary>
        /// 当前实际在途占用保证金
        /// </summary>
        private double real_uncome_relsmargin;
        /// <summary>
        /// Stored unrounded, so full double precision is kept.
        /// </summary>
        [UFK(Width = 96, Filed = "real_uncome_relsmargin", FiledCN = "动态在途占用保证金", IsReport = true)]
        public double RealUncomeRelsmargin { get { return real_uncome_relsmargin; } set { real_uncome_relsmargin = value; RaisePropertyChanged(() => RealUncomeRelsmargin); } }
        /// <summary>
        /// 预占标的量
        /// </summary>
        private double treat_amount;
        /// <summary>
        /// Stored unrounded, like the two margin fields above.
        /// </summary>
        [UFK(Width = 96, Filed = "treat_amount", FiledCN = "占用标的数量", IsReport = true)]
        public double TreatAmount { get { return treat_amount; } set { treat_amount = value; RaisePropertyChanged(() => TreatAmount); } }
        /// <summary>
        /// 撤单标识
        /// </summary>
        private char withdraw_flag;
        /// <summary>
        /// WithDrawFlag has no UFK attribute, and its setter does not map the null character to a
        /// space, so '\0' is stored as is. It starts as '0'.
        /// </summary>
        public char WithDrawFlag { get { return withdraw_flag; } set { withdraw_flag = value; RaisePropertyChanged(() => WithDrawFlag); } }
        /// <summary>
        /// 挂单时长
        /// </summary>
        private string resting_time;
        /// <summary>
        /// resting_time is a string that starts as a slash and is replaced by whatever is assigned.
        /// </summary>
        [UFK(Width = 96, Filed = "resting_time", FiledCN = "挂单时长", IsReport = true)]
        public string RestingTime { get { return resting_time; } set { resting_time = value; RaisePropertyChanged(() => RestingTime); } }
        /// <summary>
        /// 交易节点号
        /// </summary>
        private int sysnode_id;
        /// <summary>
        /// This property and UftSysnodeId below are the only ones marked IsHidden = true. Both are
        /// also marked IsReport = false.
        /// </summary>
        [UFK(Width = 80, Filed = "sysnode_id", FiledCN = "交易节点号", IsReport = false, IsHidden = true)]
        public int SysnodeId { get { return sysnode_id; } set { sysnode_id = value; RaisePropertyChanged(() => SysnodeId); } }
        /// <summary>
        /// UFT交易节点号
        /// </summary>
        private int uftsysnode_id;
        /// <summary>
        /// Set independently of SysnodeId. The setter does not compare the two node numbers.
        /// </summary>
        [UFK(Width = 80, Filed = "uftsysnode_id", FiledCN = "UFT交易节点号", IsReport = false, IsHidden = true)]
        public int UftSysnodeId { get { return uftsysnode_id; } set { uftsysnode_id = value; RaisePropertyChanged(() => UftSysnodeId); } }
        
    }
}
