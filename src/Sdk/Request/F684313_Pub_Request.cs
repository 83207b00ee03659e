/*
 * Wraps a branch list and an account for function 684313. InitParams packs both as string fields,
 * and ToString echoes them as JSON-like text.
 */
namespace FENTEMEX.Opt.Domain.Sdk.Request
{
  /// <summary>
  /// 节假日查询
  /// </summary>
  public class F684313_Pub_Request : HSUF.Wpf.Core.Sdk.IRequest<Response.F684313_Pub_Response>
  {
    /// <summary>
    /// 功能号
    /// </summary>
    public int FunctionNo { get { return 684313; } }

    private string _en_branch_no;
    /// <summary>
    /// 营业部代码，多个用，隔开
    /// </summary>
    public string EnBranchNo { get { return _en_branch_no; } set { _en_branch_no = value; } }

    private string _fund_account;
    /// <summary>
    /// Packed with a length argument of 18, the same as in the sibling requests.
    /// </summary>
    public string FundAccount { get { return _fund_account; } set { _fund_account = value; } }


    public void InitParams(HSUCF.Communication.IT2Packer packer)
    {
      // For a single branch "1001" the packed value is ",1001,".
      packer.AddField("en_branch_no", (sbyte)'S', 4000, "," + EnBranchNo + ",");
      packer.AddField("fund_account", (sbyte)'S', 18, FundAccount);
    }

    public override string ToString()
    {
      System.Text.StringBuilder str = new System.Text.StringBuilder();
      str.Append("{");
      str.Append("\"EnBranchNo\":\"" + this.EnBranchNo + "\"");
      str.Append(",\"FundAccount\":\"" + this.FundAccount + "\"");
      str.Append("}"); return str.ToString();
    }
  }
}
