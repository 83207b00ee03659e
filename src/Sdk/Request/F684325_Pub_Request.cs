/*
 * Request for function 684325, carrying branch, exchange type, fund and stock accounts, stock
 * code, treat amount, return balance, init date and money type. Callers fill the properties.
 * InitParams then copies them into the packer as typed fields with fixed widths, and FunctionNo
 * pins the function to 684325.
 */
using System;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
	public class F684325_Pub_Request: IRequest<Response.F684325_Pub_Response>
	{
		#region IRequest Members
		public int FunctionNo { get { return  684325; } }
		
		private Int32	_BranchNo;
		public Int32 	BranchNo
		{
    		get { return _BranchNo; }
			set { _BranchNo = value; }
		}
		private String	_ExchangeType;
		public String 	ExchangeType
		{
    		get { return _ExchangeType; }
			set { _ExchangeType = value; }
		}
		private String	_FundAccount;
		public String 	FundAccount
		{
    		get { return _FundAccount; }
			set { _FundAccount = value; }
		}
		private String	_StockCode;
		public String 	StockCode
		{
    		get { return _StockCode; }
			set { _StockCode = value; }
		}
		private Double	_TreatAmount;
		public Double 	TreatAmount
		{
    		get { return _TreatAmount; }
			set { _TreatAmount = value; }
		}
		private Double	_ReturnBalance;
		public Double 	ReturnBalance
		{
    		get { return _ReturnBalance; }
			set { _ReturnBalance = value; }
		}
		private Int32	_InitDate;
		public Int32 	InitDate
		{
    		get { return _InitDate; }
			set { _InitDate = value; }
		}
		private String	_MoneyType;
		public String 	MoneyType
		{
    		get { return _MoneyType; }
			set { _MoneyType = value; }
		}
		private String	_StockAccount;
		public String 	StockAccount
		{
    		get { return _StockAccount; }
			set { _StockAccount = value; }
		}
		#endregion
		/// <summary>
		/// Writes nine fields. The sequence that reaches the packer is set here: stock_account is
		/// added before money_type, the reverse of the property order.
		/// </summary>
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("branch_no", PackType.PT_INT, 10, BranchNo);
			packer.AddField("exchange_type", PackType.PT_STRING, 4, ExchangeType);
			packer.AddField("fund_account", PackType.PT_STRING, 18, FundAccount);
			packer.AddField("stock_code", PackType.PT_STRING, 6, StockCode);
			// Both amounts go as PT_DOUBLE with width 20. Doubles that were never set default to
			// 0.0 and are sent as zero rather than left out.
			packer.AddField("treat_amount", PackType.PT_DOUBLE, 20, TreatAmount);
			packer.AddField("return_balance", PackType.PT_DOUBLE, 20, ReturnBalance);
			packer.AddField("init_date", PackType.PT_INT, 10, InitDate);
			packer.AddField("stock_account", PackType.PT_STRING, 20, StockAccount);
			packer.AddField("money_type", PackType.PT_STRING, 3, MoneyType);
		}
	}                 
}
