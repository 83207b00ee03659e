/*
 * Holds one record as a flat set of mutable values, each kept in a private field that is read and
 * written only through its matching public property. No property checks, converts or derives
 * anything, so whatever a caller assigns is returned unchanged, including null strings and
 * negative numbers. Members never assigned keep their type defaults: null for strings, 0 for the
 * int and double members, and '\0' for the char members. No member depends on another, and the
 * code requires no order of assignment.
 */
namespace FENTEMEX.Opt.Domain.Sdk.Model
{
	public class F684327_Pub
	{
		private string _fundAccount;

		private string _clientId;

		private string _clientName;

		private int _entrustNo;

		/// <summary>
		/// Single-character codes are stored as char rather than string, so an unset one reads as
		/// '\0'; code reading it cannot tell "never set" from an explicit '\0'.
		/// </summary>
		private char _entrustType;

		private string _entrustProp;

		private char _entrustBs;

		private int _branchNo;

		private string _stockAccount;

		private string _exchangeType;

		private string _optionCode;

		private string _optionName;

		private char _stockType;

		private string _stockCode;

		/// <summary>
		/// Quantities and balances are doubles, so fractional values may not be held exactly, and
		/// equality tests on them can fail after arithmetic.
		/// </summary>
		private double _entrustAmount;

		private double _incomeBalance;

		/// <summary>
		/// SysnodeId and UftSysnodeId are two independent ints; setting one never touches or
		/// validates the other.
		/// </summary>
		private int _sysnodeId;

		private int _uftSysnodeId;

		/// <summary>
		/// The three T-suffixed members are independent of each other: ErrorNoT can stay 0 while
		/// ErrorInfoT holds text, and nothing here keeps them consistent.
		/// </summary>
		private int _errorNoT;

		private string _errorInfoT;

		private string _errorPathInfoT;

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

		public int EntrustNo
		{
			get
			{
				return this._entrustNo;
			}
			set
			{
				this._entrustNo = value;
			}
		}

		public char EntrustType
		{
			get
			{
				return this._entrustType;
			}
			set
			{
				this._entrustType = value;
			}
		}

		public string EntrustProp
		{
			get
			{
				return this._entrustProp;
			}
			set
			{
				this._entrustProp = value;
			}
		}

		public char EntrustBs
		{
			get
			{
				return this._entrustBs;
			}
			set
			{
				this._entrustBs = value;
			}
		}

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

		public string ExchangeType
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

		public string OptionCode
		{
			get
			{
				return this._optionCode;
			}
			set
			{
				this._optionCode = value;
			}
		}

		public string OptionName
		{
			get
			{
				return this._optionName;
			}
			set
			{
				this._optionName = value;
			}
		}

		public char StockType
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

		public double EntrustAmount
		{
			get
			{
				return this._entrustAmount;
			}
			set
			{
				this._entrustAmount = value;
			}
		}

		public double IncomeBalance
		{
			get
			{
				return this._incomeBalance;
			}
			set
			{
				this._incomeBalance = value;
			}
		}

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

		public int ErrorNoT
		{
			get
			{
				return this._errorNoT;
			}
			set
			{
				this._errorNoT = value;
			}
		}

		public string ErrorInfoT
		{
			get
			{
				return this._errorInfoT;
			}
			set
			{
				this._errorInfoT = value;
			}
		}

		public string ErrorPathInfoT
		{
			get
			{
				return this._errorPathInfoT;
			}
			set
			{
				this._errorPathInfoT = value;
			}
		}

		/// <summary>
		/// The empty constructor leaves every member at its default, so a half-filled instance is
		/// always possible.
		/// </summary>
		public F684327_Pub()
		{
		}
	}
}
