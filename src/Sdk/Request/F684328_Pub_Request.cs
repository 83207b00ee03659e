/*
 * Request for function 684328 that sends a branch list and a fund account. InitParams wraps
 * EnBranchNo in commas before packing it, and ToString renders both properties as JSON-like text.
 */
using System;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
	public class F684328_Pub_Request: IRequest<Response.F684328_Pub_Response>
	{
		#region IRequest Members
		public int FunctionNo { get { return  684328; } }
		
		private String	_EnBranchNo;
		public String 	EnBranchNo
		{
    		get { return _EnBranchNo; }
			set { _EnBranchNo = value; }
		}
		private String	_FundAccount;
		public String 	FundAccount
		{
    		get { return _FundAccount; }
			set { _FundAccount = value; }
		}
		#endregion
		public void InitParams(IT2Packer packer)
		{
			// Wraps the list in a leading and a trailing comma, so "1,2" becomes ",1,2,". A null
			// EnBranchNo becomes ",," because concatenation treats null as empty.
			packer.AddField("en_branch_no", PackType.PT_STRING, 4000, "," + EnBranchNo + ",");
			packer.AddField("fund_account", PackType.PT_STRING, 18, FundAccount);
		}

        public override string ToString()
        {
            // Builds {"EnBranchNo":"…","FundAccount":"…"} with both values quoted, and null values
            // appear as empty text.
            StringBuilder sRet = new StringBuilder();

            sRet.Append("{");
            sRet.Append("\"" + "EnBranchNo" + "\":\"" + EnBranchNo + "\"");
            sRet.Append(",\"" + "FundAccount" + "\":\"" + FundAccount + "\"");
            sRet.Append("}");
            return sRet.ToString();
        }
	}                 
}
