/*
 * Request for function 684324, with a branch list, stock code, date range, action, company and
 * loan compact type. Callers set the properties, then InitParams writes each one into the packer
 * it is given as a named, typed field with a width. FunctionNo always returns the constant 684324.
 */
using System;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
	public class F684324_Pub_Request: IRequest<Response.F684324_Pub_Response>
	{
		#region IRequest Members
		public int FunctionNo { get { return  684324; } }
		
		private String	_EnBranchNo;
		public String 	EnBranchNo
		{
    		get { return _EnBranchNo; }
			set { _EnBranchNo = value; }
		}
		private String	_StockCode;
		public String 	StockCode
		{
    		get { return _StockCode; }
			set { _StockCode = value; }
		}
		private Int32	_BeginDate;
		public Int32 	BeginDate
		{
    		get { return _BeginDate; }
			set { _BeginDate = value; }
		}
		private Int32	_EndDate;
		public Int32 	EndDate
		{
    		get { return _EndDate; }
			set { _EndDate = value; }
		}
		private Int32	_ActionIn;
		public Int32 	ActionIn
		{
    		get { return _ActionIn; }
			set { _ActionIn = value; }
		}
		private Int32	_CompanyNo;
		public Int32 	CompanyNo
		{
    		get { return _CompanyNo; }
			set { _CompanyNo = value; }
		}
		private Char	_LoanCompactType;
		public Char 	LoanCompactType
		{
    		get { return _LoanCompactType; }
			set { _LoanCompactType = value; }
		}
		#endregion
		/// <summary>
		/// Adds seven fields. The order here, not the property order, is the order they reach the
		/// packer, so action_in comes before begin_date. Unset Int32 values go as 0 and an unset
		/// LoanCompactType as '\0'.
		/// </summary>
		public void InitParams(IT2Packer packer)
		{
			// EnBranchNo is passed exactly as set, with width 4000. The 684328 and 684607 requests
			// wrap it in commas instead.
			packer.AddField("en_branch_no", PackType.PT_STRING, 4000, EnBranchNo);
			packer.AddField("stock_code", PackType.PT_STRING, 6, StockCode);
			packer.AddField("action_in", PackType.PT_INT, 10, ActionIn);
			packer.AddField("begin_date", PackType.PT_INT, 10, BeginDate);
			packer.AddField("end_date", PackType.PT_INT, 10, EndDate);
			packer.AddField("company_no", PackType.PT_INT, 10, CompanyNo);
			packer.AddField("loan_compact_type", PackType.PT_CHAR, 1, LoanCompactType);
		}
	}                 
}
