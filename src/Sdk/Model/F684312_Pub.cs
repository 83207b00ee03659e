/*
 * Holds one record's values as a flat, mutable set of integers, characters, strings and doubles,
 * each kept in a private field and read or replaced through a matching public property. No member
 * computes, checks or converts anything: every getter returns its field and every setter
 * overwrites it with the value passed in. The only state is the instance itself, and no order of
 * calls is required, so a caller can create an instance with the empty constructor and assign
 * whichever properties it has, in any order. Fields that are never assigned keep their C#
 * defaults.
 */
namespace FENTEMEX.Opt.Domain.Sdk.Model
{
	/// <summary>
	/// No Equals or GetHashCode override is declared, so two instances holding identical values
	/// still compare unequal with == and Equals, which fall back to reference comparison.
	/// </summary>
	public class F684312_Pub
	{
		/// <summary>
		/// Integer fields start at 0 because the constructor assigns nothing, so a field explicitly
		/// set to 0 cannot be told apart from one that was never set.
		/// </summary>
		private int initDate;
		/// <summary>
		/// Dates and times are plain ints with no format enforced here; the setters accept any int,
		/// including negatives and values that are not a valid calendar date or clock time.
		/// </summary>
		private int currDate;
		private int currTime;
		private int entrustNo;
		private int opBranchNo;
		private string operatorNo;
		/// <summary>
		/// Char fields default to '\0'. The setters take any char, so nothing in this class limits
		/// a flag to a fixed set of codes.
		/// </summary>
		private char opEntrustWay;
		/// <summary>
		/// String fields default to null, not "". The setters store whatever reference is passed,
		/// including null or an empty string, with no trimming or length check, so readers must be
		/// ready for null.
		/// </summary>
		private string opStation;
		private int batchNo;
		private int branchNo;
		private string fundAccount;
		private string clientId;
		private string exchangeType;
		private string stockAccount;
		private string reportAccount;
		private string seatNo;
		private char optionType;
		private string optionCode;
		private string optcombId;
		private string stockCode;
		private char stockType;
		private char entrustBs;
		private char entrustOc;
		private char coveredFlag;
		/// <summary>
		/// Amounts and prices are doubles, so a decimal value is held only approximately. For
		/// example, 0.1 + 0.2 evaluates to 0.30000000000000004, so an exact == comparison against
		/// 0.3 is false.
		/// </summary>
		private double entrustAmount;
		private double optEntrustPrice;
		private char entrustType;
		private string entrustProp;
		private char entrustSrc;
		private int reportTime;
		private int reportNo;
		private int joinReportNo;
		private int recordNo;
		/// <summary>
		/// Nothing in this class links the trade fields. BusinessBalance is not derived from
		/// BusinessAmount and OptBusinessPrice, and WithdrawAmount does not reduce EntrustAmount.
		/// Each value is stored independently, so keeping them consistent is up to whoever fills
		/// the record.
		/// </summary>
		private double businessAmount;
		private double withdrawAmount;
		private double optBusinessPrice;
		private double businessBalance;
		private double clearBalance;
		private double prevBalance;
		private char reportBs;
		private int storeUnit;
		private int reportUnit;
		/// <summary>
		/// ErrorNo is an ordinary int with the same default of 0 as every other integer field. No
		/// member reads it or reacts to it, so setting it has no effect on the other fields.
		/// </summary>
		private int errorNo;
		private char entrustStatus;
		private string moneyType;
		private int clientGroup;
		private int roomCode;
		private string cancelSerialno;
		private int fareKind;
		private string loginPbu;
		private string positionStr;
		private string branchName;
		private string clientName;
		private string optionName;
		private double releaseMargin;
		private double realUncomeRelsmargin;
		private double treatAmount;
		private int sysnodeId;
		private int uftSysnodeId;
		/// <summary>
		/// Each property is a pass-through to the private field of the same name. Because the
		/// fields are touched only inside their own property, a check added to a setter covers
		/// every write made through this class.
		/// </summary>
		public int InitDate
		{
			get
			{
				return this.initDate;
			}
			set
			{
				this.initDate = value;
			}
		}
		public int CurrDate
		{
			get
			{
				return this.currDate;
			}
			set
			{
				this.currDate = value;
			}
		}
		public int CurrTime
		{
			get
			{
				return this.currTime;
			}
			set
			{
				this.currTime = value;
			}
		}
		public int EntrustNo
		{
			get
			{
				return this.entrustNo;
			}
			set
			{
				this.entrustNo = value;
			}
		}
		public int OpBranchNo
		{
			get
			{
				return this.opBranchNo;
			}
			set
			{
				this.opBranchNo = value;
			}
		}
		public string OperatorNo
		{
			get
			{
				return this.operatorNo;
			}
			set
			{
				this.operatorNo = value;
			}
		}
		public char OpEntrustWay
		{
			get
			{
				return this.opEntrustWay;
			}
			set
			{
				this.opEntrustWay = value;
			}
		}
		public string OpStation
		{
			get
			{
				return this.opStation;
			}
			set
			{
				this.opStation = value;
			}
		}
		public int BatchNo
		{
			get
			{
				return this.batchNo;
			}
			set
			{
				this.batchNo = value;
			}
		}
		public int BranchNo
		{
			get
			{
				return this.branchNo;
			}
			set
			{
				this.branchNo = value;
			}
		}
		public string FundAccount
		{
			get
			{
				return this.fundAccount;
			}
			set
			{
				this.fundAccount = value;
			}
		}
		public string ClientId
		{
			get
			{
				return this.clientId;
			}
			set
			{
				this.clientId = value;
			}
		}
		public string ExchangeType
		{
			get
			{
				return this.exchangeType;
			}
			set
			{
				this.exchangeType = value;
			}
		}
		public string StockAccount
		{
			get
			{
				return this.stockAccount;
			}
			set
			{
				this.stockAccount = value;
			}
		}
		public string ReportAccount
		{
			get
			{
				return this.reportAccount;
			}
			set
			{
				this.reportAccount = value;
			}
		}
		public string SeatNo
		{
			get
			{
				return this.seatNo;
			}
			set
			{
				this.seatNo = value;
			}
		}
		public char OptionType
		{
			get
			{
				return this.optionType;
			}
			set
			{
				this.optionType = value;
			}
		}
		public string OptionCode
		{
			get
			{
				return this.optionCode;
			}
			set
			{
				this.optionCode = value;
			}
		}
		public string OptcombId
		{
			get
			{
				return this.optcombId;
			}
			set
			{
				this.optcombId = value;
			}
		}
		public string StockCode
		{
			get
			{
				return this.stockCode;
			}
			set
			{
				this.stockCode = value;
			}
		}
		public char StockType
		{
			get
			{
				return this.stockType;
			}
			set
			{
				this.stockType = value;
			}
		}
		public char EntrustBs
		{
			get
			{
				return this.entrustBs;
			}
			set
			{
				this.entrustBs = value;
			}
		}
		public char EntrustOc
		{
			get
			{
				return this.entrustOc;
			}
			set
			{
				this.entrustOc = value;
			}
		}
		public char CoveredFlag
		{
			get
			{
				return this.coveredFlag;
			}
			set
			{
				this.coveredFlag = value;
			}
		}
		/// <summary>
		/// Setting EntrustAmount, like any setter here, raises no notification and leaves all other
		/// fields unchanged.
		/// </summary>
		public double EntrustAmount
		{
			get
			{
				return this.entrustAmount;
			}
			set
			{
				this.entrustAmount = value;
			}
		}
		public double OptEntrustPrice
		{
			get
			{
				return this.optEntrustPrice;
			}
			set
			{
				this.optEntrustPrice = value;
			}
		}
		public char EntrustType
		{
			get
			{
				return this.entrustType;
			}
			set
			{
				this.entrustType = value;
			}
		}
		public string EntrustProp
		{
			get
			{
				return this.entrustProp;
			}
			set
			{
				this.entrustProp = value;
			}
		}
		public char EntrustSrc
		{
			get
			{
				return this.entrustSrc;
			}
			set
			{
				this.entrustSrc = value;
			}
		}
		public int ReportTime
		{
			get
			{
				return this.reportTime;
			}
			set
			{
				this.reportTime = value;
			}
		}
		public int ReportNo
		{
			get
			{
				return this.reportNo;
			}
			set
			{
				this.reportNo = value;
			}
		}
		public int JoinReportNo
		{
			get
			{
				return this.joinReportNo;
			}
			set
			{
				this.joinReportNo = value;
			}
		}
		public int RecordNo
		{
			get
			{
				return this.recordNo;
			}
			set
			{
				this.recordNo = value;
			}
		}
		public double BusinessAmount
		{
			get
			{
				return this.businessAmount;
			}
			set
			{
				this.businessAmount = value;
			}
		}
		public double WithdrawAmount
		{
			get
			{
				return this.withdrawAmount;
			}
			set
			{
				this.withdrawAmount = value;
			}
		}
		public double OptBusinessPrice
		{
			get
			{
				return this.optBusinessPrice;
			}
			set
			{
				this.optBusinessPrice = value;
			}
		}
		public double BusinessBalance
		{
			get
			{
				return this.businessBalance;
			}
			set
			{
				this.businessBalance = value;
			}
		}
		public double ClearBalance
		{
			get
			{
				return this.clearBalance;
			}
			set
			{
				this.clearBalance = value;
			}
		}
		public double PrevBalance
		{
			get
			{
				return this.prevBalance;
			}
			set
			{
				this.prevBalance = value;
			}
		}
		public char ReportBs
		{
			get
			{
				return this.reportBs;
			}
			set
			{
				this.reportBs = value;
			}
		}
		public int StoreUnit
		{
			get
			{
				return this.storeUnit;
			}
			set
			{
				this.storeUnit = value;
			}
		}
		public int ReportUnit
		{
			get
			{
				return this.reportUnit;
			}
			set
			{
				this.reportUnit = value;
			}
		}
		public int ErrorNo
		{
			get
			{
				return this.errorNo;
			}
			set
			{
				this.errorNo = value;
			}
		}
		public char EntrustStatus
		{
			get
			{
				return this.entrustStatus;
			}
			set
			{
				this.entrustStatus = value;
			}
		}
		public string MoneyType
		{
			get
			{
				return this.moneyType;
			}
			set
			{
				this.moneyType = value;
			}
		}
		public int ClientGroup
		{
			get
			{
				return this.clientGroup;
			}
			set
			{
				this.clientGroup = value;
			}
		}
		public int RoomCode
		{
			get
			{
				return this.roomCode;
			}
			set
			{
				this.roomCode = value;
			}
		}
		public string CancelSerialno
		{
			get
			{
				return this.cancelSerialno;
			}
			set
			{
				this.cancelSerialno = value;
			}
		}
		public int FareKind
		{
			get
			{
				return this.fareKind;
			}
			set
			{
				this.fareKind = value;
			}
		}
		public string LoginPbu
		{
			get
			{
				return this.loginPbu;
			}
			set
			{
				this.loginPbu = value;
			}
		}
		public string PositionStr
		{
			get
			{
				return this.positionStr;
			}
			set
			{
				this.positionStr = value;
			}
		}
		public string BranchName
		{
			get
			{
				return this.branchName;
			}
			set
			{
				this.branchName = value;
			}
		}
		public string ClientName
		{
			get
			{
				return this.clientName;
			}
			set
			{
				this.clientName = value;
			}
		}
		public string OptionName
		{
			get
			{
				return this.optionName;
			}
			set
			{
				this.optionName = value;
			}
		}
		public double ReleaseMargin
		{
			get
			{
				return this.releaseMargin;
			}
			set
			{
				this.releaseMargin = value;
			}
		}
		public double RealUncomeRelsmargin
		{
			get
			{
				return this.realUncomeRelsmargin;
			}
			set
			{
				this.realUncomeRelsmargin = value;
			}
		}
		public double TreatAmount
		{
			get
			{
				return this.treatAmount;
			}
			set
			{
				this.treatAmount = value;
			}
		}
		/// <summary>
		/// SysnodeId and UftSysnodeId are separate fields with no shared backing. Writing one
		/// leaves the other at its prior value, which is 0 if it was never set.
		/// </summary>
		public int SysnodeId
		{
			get
			{
				return this.sysnodeId;
			}
			set
			{
				this.sysnodeId = value;
			}
		}
		public int UftSysnodeId
		{
			get
			{
				return this.uftSysnodeId;
			}
			set
			{
				this.uftSysnodeId = value;
			}
		}
		/// <summary>
		/// The constructor body is empty, so a new instance has 0 in every int, '\0' in every char,
		/// 0.0 in every double and null in every string until the properties are assigned, for
		/// example through an object initializer.
		/// </summary>
		public F684312_Pub()
		{
		}
	}
}
