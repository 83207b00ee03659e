/*
 * Holds one combination position record as a mutable set of values, judged by its fields: account
 * and branch identifiers, the combination and its two leg contracts, quantities, margin balances
 * and display names. Each property reads and writes only its own private field, with no checks,
 * conversion or shared state. Properties can therefore be set in any order, and whatever is
 * assigned, including null, negative or out-of-range values, is returned unchanged. Until a
 * property is set it keeps the C# default: null for strings, 0 for numbers, '\0' for chars.
 */
namespace FENTEMEX.Opt.Domain.Sdk.Model
{
    /// <summary>
    /// F684309_Pub Entity Class.
    /// </summary>
    public class F684309_Pub
    {

#region Model

        /// <summary>
        /// Starts as null, and the setter does not check that the value is non-empty or unique, so
        /// callers that key records by this id must check it themselves.
        /// </summary>
        private string m_OptcombId;
        /// <summary>
        /// 组合编码
        /// </summary>
        public string OptcombId
        {
            get { return m_OptcombId; }
            set { m_OptcombId = value; }
        }

        /// <summary>
        /// As an int it defaults to 0, so a record whose branch was never set cannot be told apart
        /// from one set to branch 0.
        /// </summary>
        private int m_BranchNo;
        /// <summary>
        /// 柜台编号
        /// </summary>
        public int BranchNo
        {
            get { return m_BranchNo; }
            set { m_BranchNo = value; }
        }

        private string m_FundAccount;
        /// <summary>
        /// 资金账户
        /// </summary>
        public string FundAccount
        {
            get { return m_FundAccount; }
            set { m_FundAccount = value; }
        }

        private string m_ClientId;
        /// <summary>
        /// 交易账户
        /// </summary>
        public string ClientId
        {
            get { return m_ClientId; }
            set { m_ClientId = value; }
        }

        private string m_StockAccount;
        /// <summary>
        /// 股东账户
        /// </summary>
        public string StockAccount
        {
            get { return m_StockAccount; }
            set { m_StockAccount = value; }
        }

        /// <summary>
        /// Kept as free text; nothing compares it against a list of known codes, so a misspelt code
        /// is stored as given.
        /// </summary>
        private string m_ExchangeType;
        /// <summary>
        /// 市场代码
        /// </summary>
        public string ExchangeType
        {
            get { return m_ExchangeType; }
            set { m_ExchangeType = value; }
        }

        private string m_OptcombCode;
        /// <summary>
        /// 组合合约代码
        /// </summary>
        public string OptcombCode
        {
            get { return m_OptcombCode; }
            set { m_OptcombCode = value; }
        }

        /// <summary>
        /// Nothing keeps this count in step with the First and Second option fields. For example, a
        /// count of 2 can sit beside a null SecondOptionCode.
        /// </summary>
        private int m_ComponentCount;
        /// <summary>
        /// 权利仓数
        /// </summary>
        public int ComponentCount
        {
            get { return m_ComponentCount; }
            set { m_ComponentCount = value; }
        }

        private string m_FirstOptionCode;
        /// <summary>
        /// 开仓合约1合约代码
        /// </summary>
        public string FirstOptionCode
        {
            get { return m_FirstOptionCode; }
            set { m_FirstOptionCode = value; }
        }

        /// <summary>
        /// A char field defaults to '\0', not null, so an unset hold type reads back as the null
        /// character. The Second hold type below behaves the same way.
        /// </summary>
        private char m_FirstOptholdType;
        /// <summary>
        /// 开仓合约1持仓类型
        /// </summary>
        public char FirstOptholdType
        {
            get { return m_FirstOptholdType; }
            set { m_FirstOptholdType = value; }
        }

        private string m_SecondOptionCode;
        /// <summary>
        /// 开仓合约2代码
        /// </summary>
        public string SecondOptionCode
        {
            get { return m_SecondOptionCode; }
            set { m_SecondOptionCode = value; }
        }

        private char m_SecondOptholdType;
        /// <summary>
        /// 开仓合约2持仓类型
        /// </summary>
        public char SecondOptholdType
        {
            get { return m_SecondOptholdType; }
            set { m_SecondOptholdType = value; }
        }

        /// <summary>
        /// The quantities are doubles, so contract counts carry floating-point rounding. For
        /// example, adding 0.1 and 0.2 does not give exactly 0.3, so compare sums with a tolerance
        /// or round them first.
        /// </summary>
        private double m_CurrentAmount;
        /// <summary>
        /// 当日可执行数
        /// </summary>
        public double CurrentAmount
        {
            get { return m_CurrentAmount; }
            set { m_CurrentAmount = value; }
        }

        /// <summary>
        /// No rule ties this value to CurrentAmount or to the real and entrust amounts below, and
        /// negative values are accepted.
        /// </summary>
        private double m_EnableAmount;
        /// <summary>
        /// 可执行合约数
        /// </summary>
        public double EnableAmount
        {
            get { return m_EnableAmount; }
            set { m_EnableAmount = value; }
        }

        private double m_RealCombAmount;
        /// <summary>
        /// 组合实际数量
        /// </summary>
        public double RealCombAmount
        {
            get { return m_RealCombAmount; }
            set { m_RealCombAmount = value; }
        }

        private double m_RealSplitAmount;
        /// <summary>
        /// 拆分实际数量
        /// </summary>
        public double RealSplitAmount
        {
            get { return m_RealSplitAmount; }
            set { m_RealSplitAmount = value; }
        }

        private double m_EntrustSplitAmount;
        /// <summary>
        /// 拆分委托数量
        /// </summary>
        public double EntrustSplitAmount
        {
            get { return m_EntrustSplitAmount; }
            set { m_EntrustSplitAmount = value; }
        }

        /// <summary>
        /// The margin and balance fields are also doubles with no currency rounding, so totals
        /// built from them can differ from the source in the last decimal places.
        /// </summary>
        private double m_CombBailBalance;
        /// <summary>
        /// 组合保证金金额
        /// </summary>
        public double CombBailBalance
        {
            get { return m_CombBailBalance; }
            set { m_CombBailBalance = value; }
        }

        private double m_CombRealBailBalance;
        /// <summary>
        /// 组合实缴保证金金额
        /// </summary>
        public double CombRealBailBalance
        {
            get { return m_CombRealBailBalance; }
            set { m_CombRealBailBalance = value; }
        }

        private double m_RealUsedExchMargin;
        /// <summary>
        /// 实缴保证金
        /// </summary>
        public double RealUsedExchMargin
        {
            get { return m_RealUsedExchMargin; }
            set { m_RealUsedExchMargin = value; }
        }

        /// <summary>
        /// Kept as an opaque string and returned exactly as set, with no parsing. PositionStr below
        /// is handled the same way.
        /// </summary>
        private string m_CheckStr;
        /// <summary>
        /// 头寸检查代码
        /// </summary>
        public string CheckStr
        {
            get { return m_CheckStr; }
            set { m_CheckStr = value; }
        }

        private string m_PositionStr;
        /// <summary>
        /// 总持仓代码
        /// </summary>
        public string PositionStr
        {
            get { return m_PositionStr; }
            set { m_PositionStr = value; }
        }

        /// <summary>
        /// The name fields are separate from BranchNo and ClientId, so changing an id does not
        /// refresh its name.
        /// </summary>
        private string m_BranchName;
        /// <summary>
        /// 营业部名称
        /// </summary>
        public string BranchName
        {
            get { return m_BranchName; }
            set { m_BranchName = value; }
        }

        private string m_ClientName;
        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName
        {
            get { return m_ClientName; }
            set { m_ClientName = value; }
        }

        private double m_RealSplitMargin;
        /// <summary>
        /// 实缴拆分保证金
        /// </summary>
        public double RealSplitMargin
        {
            get { return m_RealSplitMargin; }
            set { m_RealSplitMargin = value; }
        }

        /// <summary>
        /// The date is held as a plain int with no parsing or range check, so 0 (the default) or
        /// any other integer is stored and returned as given.
        /// </summary>
        private int m_ExeBeginDate;
        /// <summary>
        /// 可执行起始日期
        /// </summary>
        public int ExeBeginDate
        {
            get { return m_ExeBeginDate; }
            set { m_ExeBeginDate = value; }
        }

#endregion
    }
}
