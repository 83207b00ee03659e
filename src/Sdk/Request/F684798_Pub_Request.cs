/*
 * Request for function 684798. InitParams writes the four properties into the packer as named,
 * typed fields, each with its own declared length. ToString renders the same four values as a
 * JSON-like string.
 */
using HSUCF.Communication;
using System.Linq;
using System.Text;

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
	public class F684798_Pub_Request : HSUF.Wpf.Core.Sdk.IRequest<FENTEMEX.Opt.Domain.Sdk.Response.F684798_Pub_Response>
	{

		public string EnBranchNo { get; set; }

		public string FundAccount { get; set; }

		public char PushFlag { get; set; }

		public string BankNo { get; set; }

		public int FunctionNo
		{
			get { return 684798; }
		}


		public void InitParams(IT2Packer packer)
		{
			// Each property goes to AddField as it is, with no null or length check here. The
			// number is the field length passed to the packer.
			packer.AddField("en_branch_no", HsConst.FIELD_TYPE_STR, 4000, EnBranchNo);
			packer.AddField("fund_account", HsConst.FIELD_TYPE_STR, 64, FundAccount);
			packer.AddField("push_flag", HsConst.FIELD_TYPE_CHAR, 4, PushFlag);
			packer.AddField("bank_no", HsConst.FIELD_TYPE_STR, 4, BankNo);
		}


		public override string ToString()
		{

			StringBuilder str = new StringBuilder();

					str.Append("{");
					// Members are separated by commas, as in JSON.
					str.Append("\"EnBranchNo\":\"" + EnBranchNo + "\"");
					str.Append(",\"FundAccount\":\"" + FundAccount + "\"");
					// PushFlag is a char, so it prints as one character inside quotes; for
					// example, Y gives "PushFlag":"Y".
					str.Append(",\"PushFlag\":\"" + PushFlag + "\"");
					str.Append(",\"BankNo\":\"" + BankNo + "\"");
			str.Append("}");

			return str.ToString();
		}



	}

}
