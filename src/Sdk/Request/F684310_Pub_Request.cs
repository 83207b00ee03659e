/*
 * Sends a branch list and a fund account under function 684310. Callers fill the two properties,
 * InitParams packs them, and ToString formats them for display or logging.
 */
namespace FENTEMEX.Opt.Domain.Sdk.Request
{
  /// <summary>
  /// 策略查询
  /// </summary>
  public class F684310_Pub_Request : HSUF.Wpf.Core.Sdk.IRequest<Response.F684310_Pub_Response>
  {
    /// <summary>
    /// 功能号
    /// </summary>
    public int FunctionNo { get { return 684310; } }

    private string _en_branch_no;
    /// <summary>
    /// 营业部列表(用','分开)
    /// </summary>
    public string EnBranchNo { get { return _en_branch_no; } set { _en_branch_no = value; } }

    private string _fund_account;
    /// <summary>
    /// 资金账户
    /// </summary>
    public string FundAccount { get { return _fund_account; } set { _fund_account = value; } }


    public void InitParams(HSUCF.Communication.IT2Packer packer)
    {
      // Commas are added before and after the caller's list, so an unset list still sends the two
      // commas alone.
      packer.AddField("en_branch_no", (sbyte)'S', 4000, "," + EnBranchNo + ",");
      packer.AddField("fund_account", (sbyte)'S', 18, FundAccount);
    }

    public override string ToString()
    {
      System.Text.StringBuilder str = new System.Text.StringBuilder();
      str.Append("{");
      str.Append("\"EnBranchNo\":\"" + this.EnBranchNo + "\"");
      // Keys are separated by commas, as in JSON.
      str.Append(",\"FundAccount\":\"" + this.FundAccount + "\"");
      // Values are inserted without escaping, so a quote inside a value appears unchanged in the
      // text.
      str.Append("}"); return str.ToString();
    }
  }
}
