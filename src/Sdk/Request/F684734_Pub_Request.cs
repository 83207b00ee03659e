/*
 * Request for function 684734 that sends a company number, exchange type and compact account type.
 * Callers set the three properties, and InitParams adds them to the packer in that order.
 */
using System;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
	public class F684734_Pub_Request: IRequest<Response.F684734_Pub_Response>
	{
		#region IRequest Members
		public int FunctionNo { get { return  684734; } }
		
		private Int32	_CompanyNo;
		public Int32 	CompanyNo
		{
    		get { return _CompanyNo; }
			set { _CompanyNo = value; }
		}
		private String	_ExchangeType;
		public String 	ExchangeType
		{
    		get { return _ExchangeType; }
			set { _ExchangeType = value; }
		}
		private Char	_OptCmpacctType;
		public Char 	OptCmpacctType
		{
    		get { return _OptCmpacctType; }
			set { _OptCmpacctType = value; }
		}
		#endregion
		public void InitParams(IT2Packer packer)
		{
			// company_no and opt_cmpacct_type are added without a width argument; only
			// exchange_type gives one, 4.
			packer.AddField("company_no", PackType.PT_INT, CompanyNo);
			packer.AddField("exchange_type", PackType.PT_STRING, 4, ExchangeType);
			packer.AddField("opt_cmpacct_type", PackType.PT_CHAR, OptCmpacctType);
		}
	}                 
}
