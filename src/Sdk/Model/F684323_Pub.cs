#pragma warning disable 1591

namespace FENTEMEX.Opt.Domain.Sdk.Model
{
	
	/// <summary>
	/// The class has no logic beyond these properties, so nothing keeps related values consistent;
	/// for example, ClearAmount and ClearBalance are set independently of each other.
	/// </summary>
	public class F684323_Pub
	{
		/// <summary>
		/// The empty constructor leaves every field at its default: strings are null, int and
		/// double fields are 0, and ExchangeType is '\0'. A caller that sets only some properties
		/// gets these defaults for the rest.
		/// </summary>
		public F684323_Pub()
		{
		}
		
		/// <summary>
		/// InitDate is kept as free text, and unlike the int DateClear, nothing here parses or
		/// checks its contents.
		/// </summary>
		private string _initDate;
		public string InitDate
		{
			get
			{
				return this._initDate;
			}	
			set
			{
				this._initDate = value;
			}
		}
		
		private int _serialNo;
		public int SerialNo
		{
			get
			{
				return this._serialNo;
			}	
			set
			{
				this._serialNo = value;
			}
		}
		
		private int _branchNo;
		public int BranchNo
		{
			get
			{
				return this._branchNo;
			}	
			set
			{
				this._branchNo = value;
			}
		}
		
		/// <summary>
		/// ExchangeType is a value-type char, so when it is unset it reads as '\0' rather than
		/// null.
		/// </summary>
		private char _exchangeType;
		public char ExchangeType
		{
			get
			{
				return this._exchangeType;
			}	
			set
			{
				this._exchangeType = value;
			}
		}
		
		private string _moneyType;
		public string MoneyType
		{
			get
			{
				return this._moneyType;
			}	
			set
			{
				this._moneyType = value;
			}
		}
		
		private string _clientId;
		public string ClientId
		{
			get
			{
				return this._clientId;
			}	
			set
			{
				this._clientId = value;
			}
		}
		
		private string _fundAccount;
		public string FundAccount
		{
			get
			{
				return this._fundAccount;
			}	
			set
			{
				this._fundAccount = value;
			}
		}
		
		private string _stockAccount;
		public string StockAccount
		{
			get
			{
				return this._stockAccount;
			}	
			set
			{
				this._stockAccount = value;
			}
		}
		
		private string _stockCode;
		public string StockCode
		{
			get
			{
				return this._stockCode;
			}	
			set
			{
				this._stockCode = value;
			}
		}
		
		private string _stockType;
		public string StockType
		{
			get
			{
				return this._stockType;
			}	
			set
			{
				this._stockType = value;
			}
		}
		
		/// <summary>
		/// The amount and balance properties are double, so decimal fractions carry binary
		/// rounding; for example, storing 0.1 + 0.2 reads back as 0.30000000000000004.
		/// </summary>
		private double _clearAmount;
		public double ClearAmount
		{
			get
			{
				return this._clearAmount;
			}	
			set
			{
				this._clearAmount = value;
			}
		}
		
		private double _settleAmount;
		public double SettleAmount
		{
			get
			{
				return this._settleAmount;
			}	
			set
			{
				this._settleAmount = value;
			}
		}
		
		private double _optCashAmount;
		public double OptCashAmount
		{
			get
			{
				return this._optCashAmount;
			}	
			set
			{
				this._optCashAmount = value;
			}
		}
		
		/// <summary>
		/// This property is exposed as short_amount rather than in the PascalCase form the others
		/// use, so any code that reads or binds it must use that exact spelling.
		/// </summary>
		private double _short_amount;
		public double short_amount
		{
			get
			{
				return this._short_amount;
			}	
			set
			{
				this._short_amount = value;
			}
		}
		
		private double _advanceAmount;
		public double AdvanceAmount
		{
			get
			{
				return this._advanceAmount;
			}	
			set
			{
				this._advanceAmount = value;
			}
		}
		
		private double _reportAmount;
		public double ReportAmount
		{
			get
			{
				return this._reportAmount;
			}	
			set
			{
				this._reportAmount = value;
			}
		}
		
		private double _clearBalance;
		public double ClearBalance
		{
			get
			{
				return this._clearBalance;
			}	
			set
			{
				this._clearBalance = value;
			}
		}
		
		private double _optCashBalance;
		public double OptCashBalance
		{
			get
			{
				return this._optCashBalance;
			}	
			set
			{
				this._optCashBalance = value;
			}
		}
		
		private int _dateClear;
		public int DateClear
		{
			get
			{
				return this._dateClear;
			}	
			set
			{
				this._dateClear = value;
			}
		}
		
		private string _positionStr;
		public string PositionStr
		{
			get
			{
				return this._positionStr;
			}	
			set
			{
				this._positionStr = value;
			}
		}
		
		/// <summary>
		/// UftSysnodeId and SysnodeId are separate ints with no link between them, so setting one
		/// leaves the other unchanged.
		/// </summary>
		private int _uftSysnodeId;
		public int UftSysnodeId
		{
			get
			{
				return this._uftSysnodeId;
			}	
			set
			{
				this._uftSysnodeId = value;
			}
		}
		
		private int _sysnodeId;
		public int SysnodeId
		{
			get
			{
				return this._sysnodeId;
			}	
			set
			{
				this._sysnodeId = value;
			}
		}
		
		private int _companyNo;
		public int CompanyNo
		{
			get
			{
				return this._companyNo;
			}	
			set
			{
				this._companyNo = value;
			}
		}
		
		private double _returnAmount;
		public double ReturnAmount
		{
			get
			{
				return this._returnAmount;
			}	
			set
			{
				this._returnAmount = value;
			}
		}
		
		/// <summary>
		/// Like the other string properties, ClientName stays null until it is set.
		/// </summary>
		private string _clientName;
		public string ClientName
		{
			get
			{
				return this._clientName;
			}	
			set
			{
				this._clientName = value;
			}
		}
	}
	

}
#pragma warning restore 1591
