/*
 * Holds one record as a flat set of mutable values behind plain get/set properties, each backed by
 * its own private field. Nothing is validated or computed: no limits apply to prices or amounts,
 * no strings are trimmed, and no value is recomputed from another. Unassigned members read as
 * null, 0 or '\0' depending on their type, so a consumer cannot tell a missing value from a real
 * zero. The members may be set in any order, and none reads another.
 */
namespace FENTEMEX.Opt.Domain.Sdk.Model
{
	public class F684328_Pub
	{
		/// <summary>
		/// InitDate and CurrTime are plain ints with no format or range check, and an unset value
		/// reads 0.
		/// </summary>
		private int _initDate;

		private int _currTime;

		private string _clientId;

		private string _fundAccount;

		private string _clientName;

		private int _branchNo;

		private string _stockAccount;

		private string _exchangeType;

		private string _optionCode;

		private char _optionType;

		private string _stockCode;

		private string _agreementId;

		/// <summary>
		/// OptexeStgKind and OptexeStgValue are stored separately; changing the char kind never
		/// adjusts or checks the double value.
		/// </summary>
		private char _optexeStgKind;

		private double _optexeStgValue;

		/// <summary>
		/// The amount, balance and price members are doubles, so fractional quantities may carry
		/// rounding error.
		/// </summary>
		private double _agreeAmount;

		private double _enableAmount;

		private double _creditBalance;

		private double _holdAmount;

		private double _lastPrice;

		private double _exercisePrice;

		/// <summary>
		/// AmountPerHand is an int while the related amounts are doubles, so multiplying them
		/// promotes to double; for example 10000 * 2.5 gives 25000.0.
		/// </summary>
		private int _amountPerHand;

		private double _bfareBalance;

		/// <summary>
		/// Remark is free text that stays null until assigned.
		/// </summary>
		private string _remark;

		public int InitDate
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

		public int CurrTime
		{
			get
			{
				return this._currTime;
			}
			set
			{
				this._currTime = value;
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

		public char OptionType
		{
			get
			{
				return this._optionType;
			}
			set
			{
				this._optionType = value;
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

		public string AgreementId
		{
			get
			{
				return this._agreementId;
			}
			set
			{
				this._agreementId = value;
			}
		}

		public char OptexeStgKind
		{
			get
			{
				return this._optexeStgKind;
			}
			set
			{
				this._optexeStgKind = value;
			}
		}

		public double OptexeStgValue
		{
			get
			{
				return this._optexeStgValue;
			}
			set
			{
				this._optexeStgValue = value;
			}
		}

		public double AgreeAmount
		{
			get
			{
				return this._agreeAmount;
			}
			set
			{
				this._agreeAmount = value;
			}
		}

		public double EnableAmount
		{
			get
			{
				return this._enableAmount;
			}
			set
			{
				this._enableAmount = value;
			}
		}

		public double CreditBalance
		{
			get
			{
				return this._creditBalance;
			}
			set
			{
				this._creditBalance = value;
			}
		}

		public double HoldAmount
		{
			get
			{
				return this._holdAmount;
			}
			set
			{
				this._holdAmount = value;
			}
		}

		public double LastPrice
		{
			get
			{
				return this._lastPrice;
			}
			set
			{
				this._lastPrice = value;
			}
		}

		public double ExercisePrice
		{
			get
			{
				return this._exercisePrice;
			}
			set
			{
				this._exercisePrice = value;
			}
		}

		public int AmountPerHand
		{
			get
			{
				return this._amountPerHand;
			}
			set
			{
				this._amountPerHand = value;
			}
		}

		public double BfareBalance
		{
			get
			{
				return this._bfareBalance;
			}
			set
			{
				this._bfareBalance = value;
			}
		}

		public string Remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				this._remark = value;
			}
		}

		/// <summary>
		/// The empty constructor sets nothing, so every field starts at its default.
		/// </summary>
		public F684328_Pub()
		{
		}
	}
}
