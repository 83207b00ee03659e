/*
 * Request for function 684607 about a model: model type, branch list, fund account, model code,
 * ordinal, deal status and an optional nested packer. InitParams packs the nested buffer first,
 * and only when MessageClob is set. It then adds the six scalar fields, wrapping the branch list
 * in commas as 684328 does. ToString gives JSON-like text for five properties, leaving out
 * OptModelType and MessageClob.
 */
using System;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
	public class F684607_Pub_Request: IRequest<Response.F684607_Pub_Response>
	{
		#region IRequest Members
		public int FunctionNo { get { return  684607; } }
		
		private Char	_OptModelType;
		public Char 	OptModelType
		{
    		get { return _OptModelType; }
			set { _OptModelType = value; }
		}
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
		private String	_ModelCode;
		public String 	ModelCode
		{
    		get { return _ModelCode; }
			set { _ModelCode = value; }
		}
		private Int32	_Ordinal;
		public Int32 	Ordinal
		{
    		get { return _Ordinal; }
			set { _Ordinal = value; }
		}
		private Char	_DealStatus;
		public Char 	DealStatus
		{
    		get { return _DealStatus; }
			set { _DealStatus = value; }
		}
		private IT2Packer	_MessageClob;
		public IT2Packer 	MessageClob
		{
    		get { return _MessageClob; }
			set { _MessageClob = value; }
		}
		#endregion
		public void InitParams(IT2Packer packer)
		{
            // When MessageClob is null the raw field is skipped rather than sent, so message_clob
            // is optional here. When it is present, it precedes every other field.
            if (this.MessageClob != null)
            {
                packer.AddField("message_clob", PackType.PT_RAW, this.MessageClob.PackerBuffer);
            }
			packer.AddField("opt_model_type", PackType.PT_CHAR, OptModelType);
			// For example, a branch list "3" is sent as ",3,".
			packer.AddField("en_branch_no", PackType.PT_STRING, 4000, "," + EnBranchNo + ",");
			packer.AddField("fund_account", PackType.PT_STRING, 18, FundAccount);
			packer.AddField("model_code", PackType.PT_STRING, 10, ModelCode);
			packer.AddField("ordinal", PackType.PT_INT, 10, Ordinal);
			packer.AddField("deal_status", PackType.PT_CHAR, DealStatus);
		}

        public override string ToString()
        {
            StringBuilder sRet = new StringBuilder();

            sRet.Append("{");
            sRet.Append("\"" + "EnBranchNo" + "\":\"" + EnBranchNo + "\"");
            sRet.Append(",\"" + "FundAccount" + "\":\"" + FundAccount + "\"");
            sRet.Append(",\"" + "ModelCode" + "\":\"" + ModelCode + "\"");
            // Ordinal and DealStatus are written as quoted strings too, so an unset Ordinal shows
            // as "0".
            sRet.Append(",\"" + "Ordinal" + "\":\"" + Ordinal + "\"");
            sRet.Append(",\"" + "DealStatus" + "\":\"" + DealStatus + "\"");
            sRet.Append("}");
            return sRet.ToString();
        }
	}
}
