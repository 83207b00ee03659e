/*
 * Holds one option position record as a plain mutable container: each private field has a matching
 * public property that reads or writes it directly, with no checks or conversions. The class has
 * no behaviour beyond storage, so whatever code fills an instance decides every value, and a
 * reader sees exactly what was last set. Nothing ties the fields together, so codes, amounts and
 * dates can be set in any order and need not agree with one another.
 */
using System;

namespace FENTEMEX.Opt.Domain.Sdk.Model
{
    /// <summary>
    /// 持仓信息[F684316]数据实体对象
    /// 计算机程序自动生成，请勿修改本文件!
    /// </summary>
    public class F684316_Pub
    {
        #region 私有变量

        /// <summary>
        /// Dates here are plain ints with no range check, and an unset date reads as 0 because the
        /// constructor assigns nothing.
        /// </summary>
        private int initDate; //初始化日期
        private int branchNo; //分支机构代码
        private int companyNo; //公司代码
        /// <summary>
        /// String fields start as null, not empty, so calling a method on one before it is set
        /// throws NullReferenceException.
        /// </summary>
        private string clientId; //客户代码
        private string fundAccount; //资金账户
        /// <summary>
        /// Market, account and code strings are kept exactly as given; this class never trims, pads
        /// or compares them.
        /// </summary>
        private string exchangeType; //交易市场
        private string stockAccount; //股东代码
        /// <summary>
        /// Char fields hold a single code character and start as '\0' until set; this class does
        /// not define what each code means.
        /// </summary>
        private char optionType; //期权类型
        private string optionCode; //期权代码
        private char optholdType; //期权持有方
        private string stockType; //股票类型
        private string stockCode; //股票代码
        private string stockName; //股票名称
        private string moneyType; //币种
        /// <summary>
        /// The direction code is stored with no link to the option or holder type fields, so any
        /// combination of codes can be held.
        /// </summary>
        private char entrustBs; //委托买卖方向
        private string seatNo; //席位代码
        private char businessType; //业务种类
        /// <summary>
        /// Quantity and money fields are double, so they start at 0.0 and carry binary rounding:
        /// adding 0.1 and 0.2 gives 0.30000000000000004, not 0.3.
        /// </summary>
        private double holdAmount; //持有数量
        private double exercisePrice; //行权价格
        private double exerciseAmount; //行权数量
        private double settleAmount; //行权清算金额
        private double exerciseBalance; //行权交割金额
        /// <summary>
        /// This netted figure is stored as given and is never derived from the clearing or delivery
        /// amounts beside it.
        /// </summary>
        private double settleBalance; //行权清算轧差金额
        private double sysStdMargin; //系统估算保证金
        private double exefrozenBalance; //行权冻结金额
        private string remark; //备注
        /// <summary>
        /// The clearing and delivery dates share the int form of the other dates, so an unset value
        /// reads 0, the same as an explicit 0.
        /// </summary>
        private int dateClear; //行权清算日期
        private int deliverDate; //行权交割日期
        /// <summary>
        /// Stored verbatim; this class never builds or parses the string.
        /// </summary>
        private string positionStr; //头寸字符串
        private string branchName; //分支机构名称
        /// <summary>
        /// Name fields sit apart from the branch and client codes, so a name and its code can be
        /// set to values that do not match.
        /// </summary>
        private string clientName; //客户名称
        private double frozenBalance; //冻结资金
        private char noticeStatus; //通知书状态
        private string businessRemark; //业务标识

        #endregion

		#region 构造方法

		/// <summary>
		/// The empty constructor leaves every field at its type default, so a new instance holds 0,
		/// 0.0, '\0' or null throughout until the setters run.
		/// </summary>
		public F684316_Pub(){}
		
		#endregion

        #region 属性信息

        /// <summary>
        /// [Int]初始化日期
        /// </summary>
        public int InitDate
        {
            // Getters return the field directly, so reading has no side effects and two reads with
            // no set between them agree.
            get { return initDate; }
            // Setters accept any value, including negatives or null, with no validation and no
            // change notification.
            set { initDate = value; }
        }
        
        /// <summary>
        /// [Int]分支机构代码
        /// </summary>
        public int BranchNo
        {
            get { return branchNo; }
            set { branchNo = value; }
        }
        
        /// <summary>
        /// [Int]公司代码
        /// </summary>
        public int CompanyNo
        {
            get { return companyNo; }
            set { companyNo = value; }
        }
        
        /// <summary>
        /// [String]客户代码
        /// </summary>
        public string ClientId
        {
            // Returns the same string reference that was stored; strings are immutable, so a
            // caller cannot alter the stored text through it.
            get { return clientId; }
            set { clientId = value; }
        }
        
        /// <summary>
        /// [String]资金账户
        /// </summary>
        public string FundAccount
        {
            get { return fundAccount; }
            set { fundAccount = value; }
        }
        
        /// <summary>
        /// [String]交易市场
        /// </summary>
        public string ExchangeType
        {
            get { return exchangeType; }
            set { exchangeType = value; }
        }
        
        /// <summary>
        /// [String]股东代码
        /// </summary>
        public string StockAccount
        {
            get { return stockAccount; }
            set { stockAccount = value; }
        }
        
        /// <summary>
        /// [Char]期权类型
        /// </summary>
        public char OptionType
        {
            // Any char is accepted, not only the codes the business uses.
            get { return optionType; }
            set { optionType = value; }
        }
        
        /// <summary>
        /// [String]期权代码
        /// </summary>
        public string OptionCode
        {
            get { return optionCode; }
            set { optionCode = value; }
        }
        
        /// <summary>
        /// [Char]期权持有方
        /// </summary>
        public char OptholdType
        {
            get { return optholdType; }
            set { optholdType = value; }
        }
        
        /// <summary>
        /// [String]股票类型
        /// </summary>
        public string StockType
        {
            get { return stockType; }
            set { stockType = value; }
        }
        
        /// <summary>
        /// [String]股票代码
        /// </summary>
        public string StockCode
        {
            get { return stockCode; }
            set { stockCode = value; }
        }
        
        /// <summary>
        /// [String]股票名称
        /// </summary>
        public string StockName
        {
            get { return stockName; }
            set { stockName = value; }
        }
        
        /// <summary>
        /// [String]币种
        /// </summary>
        public string MoneyType
        {
            get { return moneyType; }
            set { moneyType = value; }
        }
        
        /// <summary>
        /// [Char]委托买卖方向
        /// </summary>
        public char EntrustBs
        {
            get { return entrustBs; }
            set { entrustBs = value; }
        }
        
        /// <summary>
        /// [String]席位代码
        /// </summary>
        public string SeatNo
        {
            get { return seatNo; }
            set { seatNo = value; }
        }
        
        /// <summary>
        /// [Char]业务种类
        /// </summary>
        public char BusinessType
        {
            get { return businessType; }
            set { businessType = value; }
        }
        
        /// <summary>
        /// [Double]持有数量
        /// </summary>
        public double HoldAmount
        {
            // A negative or fractional hold amount is stored unchanged, since double allows both.
            get { return holdAmount; }
            set { holdAmount = value; }
        }
        
        /// <summary>
        /// [Double]行权价格
        /// </summary>
        public double ExercisePrice
        {
            // Price and amount are independent fields; setting them does not recompute any of the
            // balances.
            get { return exercisePrice; }
            set { exercisePrice = value; }
        }
        
        /// <summary>
        /// [Double]行权数量
        /// </summary>
        public double ExerciseAmount
        {
            get { return exerciseAmount; }
            set { exerciseAmount = value; }
        }
        
        /// <summary>
        /// [Double]行权清算金额
        /// </summary>
        public double SettleAmount
        {
            get { return settleAmount; }
            set { settleAmount = value; }
        }
        
        /// <summary>
        /// [Double]行权交割金额
        /// </summary>
        public double ExerciseBalance
        {
            get { return exerciseBalance; }
            set { exerciseBalance = value; }
        }
        
        /// <summary>
        /// [Double]行权清算轧差金额
        /// </summary>
        public double SettleBalance
        {
            get { return settleBalance; }
            set { settleBalance = value; }
        }
        
        /// <summary>
        /// [Double]系统估算保证金
        /// </summary>
        public double SysStdMargin
        {
            get { return sysStdMargin; }
            set { sysStdMargin = value; }
        }
        
        /// <summary>
        /// [Double]行权冻结金额
        /// </summary>
        public double ExefrozenBalance
        {
            // This and FrozenBalance share no state, so changing one leaves the other as it was.
            get { return exefrozenBalance; }
            set { exefrozenBalance = value; }
        }
        
        /// <summary>
        /// [String]备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        
        /// <summary>
        /// [Int]行权清算日期
        /// </summary>
        public int DateClear
        {
            // Each date is stored as given; no order between the clearing date and the delivery
            // date is checked.
            get { return dateClear; }
            set { dateClear = value; }
        }
        
        /// <summary>
        /// [Int]行权交割日期
        /// </summary>
        public int DeliverDate
        {
            get { return deliverDate; }
            set { deliverDate = value; }
        }
        
        /// <summary>
        /// [String]头寸字符串
        /// </summary>
        public string PositionStr
        {
            get { return positionStr; }
            set { positionStr = value; }
        }
        
        /// <summary>
        /// [String]分支机构名称
        /// </summary>
        public string BranchName
        {
            get { return branchName; }
            set { branchName = value; }
        }
        
        /// <summary>
        /// [String]客户名称
        /// </summary>
        public string ClientName
        {
            get { return clientName; }
            set { clientName = value; }
        }
        
        /// <summary>
        /// [Double]冻结资金
        /// </summary>
        public double FrozenBalance
        {
            get { return frozenBalance; }
            set { frozenBalance = value; }
        }
        
        /// <summary>
        /// [Char]通知书状态
        /// </summary>
        public char NoticeStatus
        {
            // Like the other char codes, this reads '\0' until a value is assigned.
            get { return noticeStatus; }
            set { noticeStatus = value; }
        }
        
        /// <summary>
        /// [String]业务标识
        /// </summary>
        public string BusinessRemark
        {
            // No equality or copy logic is defined on the class, so two instances holding equal
            // values still compare unequal with == because they are different references.
            get { return businessRemark; }
            set { businessRemark = value; }
        }
        
		#endregion
    }
}
