#pragma warning disable 1591

namespace FENTEMEX.Opt.Domain.Sdk.Model
{
	
	/// <summary>
	/// A plain holder with no validation, no computed fields and no links between members. Each
	/// property stores exactly what it is given and returns it unchanged, so any rule tying amounts
	/// to balances must be kept by the code that fills the record.
	/// </summary>
	public class F684323_Pub
	{
		/// <summary>
		/// Every accessor and the constructor carry NoInlining, so each property read or write is a
		/// real method call that shows up as its own frame in stack traces and profilers. Removing
		/// the attribute from some members but not others would make that behaviour uneven across
		/// the class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public F684323_Pub()
		{
		}
		
		/// <summary>
		/// The record holds two dates in different forms: this one is a string, while DateClear is
		/// an int. Nothing converts between them here, so a caller comparing them has to bring both
		/// to one form itself.
		/// </summary>
		private string _initDate;
		public string InitDate
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._initDate;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._initDate = value;
			}
		}
		
		private int _serialNo;
		public int SerialNo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._serialNo;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._serialNo = value;
			}
		}
		
		private int _branchNo;
		public int BranchNo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._branchNo;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._branchNo = value;
			}
		}
		
		/// <summary>
		/// A char that has never been assigned reads as '\0', not as a blank or a letter, so code
		/// that switches on it sees a value outside any expected set.
		/// </summary>
		private char _exchangeType;
		public char ExchangeType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._exchangeType;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._exchangeType = value;
			}
		}
		
		private string _moneyType;
		public string MoneyType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._moneyType;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._moneyType = value;
			}
		}
		
		/// <summary>
		/// Reference-typed members start as null, so an unfilled ClientId, FundAccount,
		/// StockAccount, StockCode or other string field reads back as null rather than empty.
		/// Callers must check for null before trimming or comparing.
		/// </summary>
		private string _clientId;
		public string ClientId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._clientId;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._clientId = value;
			}
		}
		
		private string _fundAccount;
		public string FundAccount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._fundAccount;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._fundAccount = value;
			}
		}
		
		private string _stockAccount;
		public string StockAccount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._stockAccount;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._stockAccount = value;
			}
		}
		
		private string _stockCode;
		public string StockCode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._stockCode;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._stockCode = value;
			}
		}
		
		private string _stockType;
		public string StockType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._stockType;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._stockType = value;
			}
		}
		
		/// <summary>
		/// All money figures are double, so sums and differences carry binary rounding; for
		/// example, 0.1 + 0.2 gives 0.30000000000000004. Comparing two amounts for equality needs a
		/// tolerance or rounding to the currency's minor unit first.
		/// </summary>
		private double _clearAmount;
		public double ClearAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._clearAmount;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._clearAmount = value;
			}
		}
		
		private double _settleAmount;
		public double SettleAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._settleAmount;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._settleAmount = value;
			}
		}
		
		private double _optCashAmount;
		public double OptCashAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._optCashAmount;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._optCashAmount = value;
			}
		}
		
		/// <summary>
		/// Declared with the name as it stands, which differs in case and style from its
		/// neighbours. Serializers and mappers that match names exactly will look for this
		/// spelling.
		/// </summary>
		private double _short_amount;
		public double short_amount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._short_amount;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._short_amount = value;
			}
		}
		
		private double _advanceAmount;
		public double AdvanceAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._advanceAmount;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._advanceAmount = value;
			}
		}
		
		private double _reportAmount;
		public double ReportAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._reportAmount;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._reportAmount = value;
			}
		}
		
		/// <summary>
		/// The setter does not check this balance against ClearAmount or SettleAmount. Any value,
		/// including a negative one, NaN or infinity, is stored as given.
		/// </summary>
		private double _clearBalance;
		public double ClearBalance
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._clearBalance;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._clearBalance = value;
			}
		}
		
		private double _optCashBalance;
		public double OptCashBalance
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._optCashBalance;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._optCashBalance = value;
			}
		}
		
		/// <summary>
		/// The default is 0 when the record is never set, which is indistinguishable from an
		/// explicit zero value.
		/// </summary>
		private int _dateClear;
		public int DateClear
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._dateClear;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._dateClear = value;
			}
		}
		
		/// <summary>
		/// Opaque text carried through unchanged; the class never reads or parses it.
		/// </summary>
		private string _positionStr;
		public string PositionStr
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._positionStr;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._positionStr = value;
			}
		}
		
		/// <summary>
		/// Two node identifiers sit side by side and are never compared or defaulted from one
		/// another here. Each one keeps whatever was last assigned to it.
		/// </summary>
		private int _uftSysnodeId;
		public int UftSysnodeId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._uftSysnodeId;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._uftSysnodeId = value;
			}
		}
		
		private int _sysnodeId;
		public int SysnodeId
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._sysnodeId;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._sysnodeId = value;
			}
		}
		
		private int _companyNo;
		public int CompanyNo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._companyNo;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._companyNo = value;
			}
		}
		
		/// <summary>
		/// The setter stores any double, including negatives; this class gives no sign convention
		/// for it.
		/// </summary>
		private double _returnAmount;
		public double ReturnAmount
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._returnAmount;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._returnAmount = value;
			}
		}
		
		/// <summary>
		/// Kept as free text with no trimming or length limit. Like the other strings, it reads
		/// back as null if it was never filled.
		/// </summary>
		private string _clientName;
		public string ClientName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return this._clientName;
			}	
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				this._clientName = value;
			}
		}
	}
	

}
#pragma warning restore 1591
