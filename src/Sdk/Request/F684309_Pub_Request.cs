/*
 * Carries an account and a combination code for function 684309. The caller sets the three string
 * properties, then InitParams writes them as string fields into the packer, and ToString renders
 * them as one line of JSON-style text.
 */
namespace FENTEMEX.Opt.Domain.Sdk.Request
{
  /// <summary>
  /// 行权试算
  /// </summary>
  public class F684309_Pub_Request : HSUF.Wpf.Core.Sdk.IRequest<Response.F684309_Pub_Response>
  {
    /// <summary>
    /// 功能号
    /// </summary>
    public int FunctionNo { get { return 684309; } }

    private string _en_branch_no;
    public string EnBranchNo { get { return _en_branch_no; } set { _en_branch_no = value; } }

    private string _fund_account;
    public string FundAccount { get { return _fund_account; } set { _fund_account = value; } }

    private string _optcomb_code;
    public string OptcombCode { get { return _optcomb_code; } set { _optcomb_code = value; } }


    public void InitParams(HSUCF.Communication.IT2Packer packer)
    {
      // The branch list is wrapped in commas, so "1001,1002" is sent as ",1001,1002,". A null list
      // becomes ",," because C# string concatenation treats null as empty.
      packer.AddField("en_branch_no", (sbyte)'S', 4000, "," + EnBranchNo + ",");
      packer.AddField("fund_account", (sbyte)'S', 18, FundAccount);
      packer.AddField("optcomb_code", (sbyte)'S', 8, OptcombCode);
    }

    public override string ToString()
    {
      System.Text.StringBuilder str = new System.Text.StringBuilder();
      str.Append("{");
      str.Append("\"EnBranchNo\":\"" + this.EnBranchNo + "\"");
      str.Append(",\"FundAccount\":\"" + this.FundAccount + "\"");
      str.Append(",\"optcomb_code\":\"" + this.OptcombCode + "\"");
      str.Append("}"); return str.ToString();
    }
  }
}
