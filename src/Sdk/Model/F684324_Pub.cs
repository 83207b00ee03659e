/*
 * Holds one option-account position record as a mutable set of public properties. Each property is
 * a plain get/set pair over its own private field, with no validation, conversion or cross-checks
 * between fields. Nothing in the class computes one value from another: the begin and current
 * figures, the real-time and non-real-time repaid figures, the rates and the received amounts are
 * all stored independently. Any relation among them holds only if the code that fills the object
 * keeps it. A new instance starts with every number at zero, every char at '\0' and every string
 * at null, and no call order is required.
 */
namespace FENTEMEX.Opt.Domain.Sdk.Model
{
    /// <summary>
    /// FENTEMEX.Opt.Domain.F684324_Pub 期权账户持仓信息 数据模型
    /// </summary>
    public class F684324_Pub
    {
        
/// <summary>
/// Defaults to 0 when never set, and int has no sentinel, so an unfilled group number looks the
/// same as one explicitly set to 0.
/// </summary>
private int companyNo;


        /// <summary>
        /// 集团编号
        /// </summary>
        public int CompanyNo
        {
            get{return companyNo;}
            set{companyNo=value;}
            
        }


/// <summary>
/// Stored as an int rather than a DateTime, so the setter accepts any integer, including 0 or a
/// negative value, with no check that it forms a real date.
/// </summary>
private int initDate;


        /// <summary>
        /// 开户日期
        /// </summary>
        public int InitDate
        {
            get{return initDate;}
            set{initDate=value;}
            
        }


private int branchNo;


        /// <summary>
        /// 营业部编号
        /// </summary>
        public int BranchNo
        {
            get{return branchNo;}
            set{branchNo=value;}
            
        }


/// <summary>
/// Like every string field here, this starts as null, and the setter takes null or empty text
/// unchanged, so readers must handle both.
/// </summary>
private string clientId;


        /// <summary>
        /// 客户代码
        /// </summary>
        public string ClientId
        {
            get{return clientId;}
            set{clientId=value;}
            
        }


private string clientName;


        /// <summary>
        /// 客户姓名
        /// </summary>
        public string ClientName
        {
            get{return clientName;}
            set{clientName=value;}
            
        }


private string fundAccount;


        /// <summary>
        /// 资金账号
        /// </summary>
        public string FundAccount
        {
            get{return fundAccount;}
            set{fundAccount=value;}
            
        }


/// <summary>
/// Holds '\0' until assigned, and the setter accepts any char with no check against a set of
/// allowed codes; the other char fields behave the same way.
/// </summary>
private char assetProp;


        /// <summary>
        /// 资产属性
        /// </summary>
        public char AssetProp
        {
            get{return assetProp;}
            set{assetProp=value;}
            
        }


private string exchangeType;


        /// <summary>
        /// 交易所代码
        /// </summary>
        public string ExchangeType
        {
            get{return exchangeType;}
            set{exchangeType=value;}
            
        }


private string stockAccount;


        /// <summary>
        /// 股东帐户
        /// </summary>
        public string StockAccount
        {
            get{return stockAccount;}
            set{stockAccount=value;}
            
        }


private string stockCode;


        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode
        {
            get{return stockCode;}
            set{stockCode=value;}
            
        }


private string stockType;


        /// <summary>
        /// 证券类别
        /// </summary>
        public string StockType
        {
            get{return stockType;}
            set{stockType=value;}
            
        }


private string moneyType;


        /// <summary>
        /// 货币类型
        /// </summary>
        public string MoneyType
        {
            get{return moneyType;}
            set{moneyType=value;}
            
        }


/// <summary>
/// Money is kept as double, so decimal amounts are stored inexactly: 0.1 + 0.2 evaluates to
/// 0.30000000000000004, and comparing balances with == after arithmetic can fail.
/// </summary>
private double beginBalance;


        /// <summary>
        /// 初始余额
        /// </summary>
        public double BeginBalance
        {
            get{return beginBalance;}
            set{beginBalance=value;}
            
        }


/// <summary>
/// Not derived from BeginBalance or from any repaid figure; each is set separately, so a
/// CurrentBalance that disagrees with them is stored without complaint.
/// </summary>
private double currentBalance;


        /// <summary>
        /// 当前余额
        /// </summary>
        public double CurrentBalance
        {
            get{return currentBalance;}
            set{currentBalance=value;}
            
        }


/// <summary>
/// Quantities are doubles as well, so a fractional amount such as 1.5 is accepted, since nothing
/// limits the value to whole units.
/// </summary>
private double beginAmount;


        /// <summary>
        /// 初始数量
        /// </summary>
        public double BeginAmount
        {
            get{return beginAmount;}
            set{beginAmount=value;}
            
        }


private double currentAmount;


        /// <summary>
        /// 当前数量
        /// </summary>
        public double CurrentAmount
        {
            get{return currentAmount;}
            set{currentAmount=value;}
            
        }


private char loanCompactType;


        /// <summary>
        /// 合约类型
        /// </summary>
        public char LoanCompactType
        {
            get{return loanCompactType;}
            set{loanCompactType=value;}
            
        }


private char loanCompactStatus;


        /// <summary>
        /// 合约状态
        /// </summary>
        public char LoanCompactStatus
        {
            get{return loanCompactStatus;}
            set{loanCompactStatus=value;}
            
        }


/// <summary>
/// The RealRepaid group and the RepaidCompact group below are separate fields that the class never
/// sums or compares. For example, RealRepaidBalance 100 and RepaidCompactBalance 50 give a total of
/// 150 only if a caller adds them.
/// </summary>
private double realRepaidBalance;


        /// <summary>
        /// 实时已还金额
        /// </summary>
        public double RealRepaidBalance
        {
            get{return realRepaidBalance;}
            set{realRepaidBalance=value;}
            
        }


private double realRepaidAmount;


        /// <summary>
        /// 实时已还数量
        /// </summary>
        public double RealRepaidAmount
        {
            get{return realRepaidAmount;}
            set{realRepaidAmount=value;}
            
        }


private double realRepaidFine;


        /// <summary>
        /// 实时已还罚息
        /// </summary>
        public double RealRepaidFine
        {
            get{return realRepaidFine;}
            set{realRepaidFine=value;}
            
        }


private double realRepaidFare;


        /// <summary>
        /// 实时已还手续费
        /// </summary>
        public double RealRepaidFare
        {
            get{return realRepaidFare;}
            set{realRepaidFare=value;}
            
        }


private double realRepaidInterest;


        /// <summary>
        /// 实时已还利息
        /// </summary>
        public double RealRepaidInterest
        {
            get{return realRepaidInterest;}
            set{realRepaidInterest=value;}
            
        }


private double repaidCompactBalance;


        /// <summary>
        /// 非实时已还金额
        /// </summary>
        public double RepaidCompactBalance
        {
            get{return repaidCompactBalance;}
            set{repaidCompactBalance=value;}
            
        }


private double repaidCompactAmount;


        /// <summary>
        /// 非实时已还数量
        /// </summary>
        public double RepaidCompactAmount
        {
            get{return repaidCompactAmount;}
            set{repaidCompactAmount=value;}
            
        }


private double repaidCompactFine;


        /// <summary>
        /// 非实时已还罚息
        /// </summary>
        public double RepaidCompactFine
        {
            get{return repaidCompactFine;}
            set{repaidCompactFine=value;}
            
        }


private double repaidCompactFare;


        /// <summary>
        /// 非实时已还手续费
        /// </summary>
        public double RepaidCompactFare
        {
            get{return repaidCompactFare;}
            set{repaidCompactFare=value;}
            
        }


private double repaidCompactInterest;


        /// <summary>
        /// 非实时已还利息
        /// </summary>
        public double RepaidCompactInterest
        {
            get{return repaidCompactInterest;}
            set{repaidCompactInterest=value;}
            
        }


private char optRepaidMod;


        /// <summary>
        /// 期权回收方式
        /// </summary>
        public char OptRepaidMod
        {
            get{return optRepaidMod;}
            set{optRepaidMod=value;}
            
        }


/// <summary>
/// Neither this balance nor FineIntegral is updated by the class over time; both change only when a
/// caller sets them.
/// </summary>
private double integralBalance;


        /// <summary>
        /// 计息余额
        /// </summary>
        public double IntegralBalance
        {
            get{return integralBalance;}
            set{integralBalance=value;}
            
        }


private double fineIntegral;


        /// <summary>
        /// 罚息积数
        /// </summary>
        public double FineIntegral
        {
            get{return fineIntegral;}
            set{fineIntegral=value;}
            
        }


/// <summary>
/// Rates are plain doubles with no stated scale and no range check, so a negative rate or one above
/// 1 is stored as given.
/// </summary>
private double interestRate;


        /// <summary>
        /// 利息利率
        /// </summary>
        public double InterestRate
        {
            get{return interestRate;}
            set{interestRate=value;}
            
        }


private double fineRate;


        /// <summary>
        /// 罚息利率
        /// </summary>
        public double FineRate
        {
            get{return fineRate;}
            set{fineRate=value;}
            
        }


/// <summary>
/// Not computed from IntegralBalance, InterestRate or any other field here; the getter returns
/// whatever value the filler last set.
/// </summary>
private double settleInterest;


        /// <summary>
        /// 应收利息
        /// </summary>
        public double SettleInterest
        {
            get{return settleInterest;}
            set{settleInterest=value;}
            
        }


private double settleFine;


        /// <summary>
        /// 应收罚息
        /// </summary>
        public double SettleFine
        {
            get{return settleFine;}
            set{settleFine=value;}
            
        }


/// <summary>
/// These three received amounts are kept apart from the RealRepaid and RepaidCompact fees, interest
/// and fines; the class does not reconcile them.
/// </summary>
private double fare;


        /// <summary>
        /// 已收手续费
        /// </summary>
        public double Fare
        {
            get{return fare;}
            set{fare=value;}
            
        }


private double interest;


        /// <summary>
        /// 已收利息
        /// </summary>
        public double Interest
        {
            get{return interest;}
            set{interest=value;}
            
        }


private double fine;


        /// <summary>
        /// 已收罚息
        /// </summary>
        public double Fine
        {
            get{return fine;}
            set{fine=value;}
            
        }


private int dateClear;


        /// <summary>
        /// 清算日期
        /// </summary>
        public int DateClear
        {
            get{return dateClear;}
            set{dateClear=value;}
            
        }


/// <summary>
/// Kept as a string, so ordering records by it compares text, not numbers: with ordinal comparison
/// "10" sorts before "9".
/// </summary>
private string positionStr;


        /// <summary>
        /// 持仓序号
        /// </summary>
        public string PositionStr
        {
            get{return positionStr;}
            set{positionStr=value;}
            
        }


private string remark;


        /// <summary>
        /// 备注信息
        /// </summary>
        public string Remark
        {
            get{return remark;}
            set{remark=value;}
            
        }


/// <summary>
/// Like HoldAmount and EnableBalance below, this is a standalone stored value. Nothing here
/// subtracts a frozen part from a total, so a relation such as available equals current minus
/// frozen holds only if the filler maintains it.
/// </summary>
private double entrustAmount;


        /// <summary>
        /// 自由可用数量
        /// </summary>
        public double EntrustAmount
        {
            get{return entrustAmount;}
            set{entrustAmount=value;}
            
        }


/// <summary>
/// This field and SysnodeId below are two separate ints that the class never copies into each
/// other, so each must be set on its own; both default to 0.
/// </summary>
private int uftSysnodeId;


        /// <summary>
        /// UFT合约系统节点
        /// </summary>
        public int UftSysnodeId
        {
            get{return uftSysnodeId;}
            set{uftSysnodeId=value;}
            
        }


/// <summary>
/// Stored as a double with no range check, so a negative value, or one larger than CurrentBalance,
/// is not rejected.
/// </summary>
private double holdAmount;


        /// <summary>
        /// 当前冻结金额
        /// </summary>
        public double HoldAmount
        {
            get{return holdAmount;}
            set{holdAmount=value;}
            
        }


private double enableBalance;


        /// <summary>
        /// 当前可用金额
        /// </summary>
        public double EnableBalance
        {
            get{return enableBalance;}
            set{enableBalance=value;}
            
        }


private int sysnodeId;


        /// <summary>
        /// 系统节点ID
        /// </summary>
        public int SysnodeId
        {
            get{return sysnodeId;}
            set{sysnodeId=value;}
            
        }

    }
}
