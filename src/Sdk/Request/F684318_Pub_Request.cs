/*
 * Requests function 684318 for one fund account and security code within a branch list. InitParams
 * packs the three strings, and ToString echoes them in the same order.
 */
namespace FENTEMEX.Opt.Domain.Sdk.Request
{
  /// <summary>
  /// 标的行权量
  /// </summary>
  public class F684318_Pub_Request : HSUF.Wpf.Core.Sdk.IRequest<Response.F684318_Pub_Response>
  {
    /// <summary>
    /// 功能号
    /// </summary>
    public int FunctionNo { get { return 684318; } }

    private string _en_branch_no;
    /// <summary>
    /// 营业部列表
    /// </summary>
    public string EnBranchNo { get { return _en_branch_no; } set { _en_branch_no = value; } }

    private string _fund_account;
    /// <summary>
    /// 资金账户
    /// </summary>
    public string FundAccount { get { return _fund_account; } set { _fund_account = value; } }

    /// <summary>
    /// Packed with a length argument of 6, the same as the stock_code field of the 684316 request.
    /// </summary>
    private string _stock_code;
    /// <summary>
    /// 证券代码
    /// </summary>
    public string StockCode { get { return _stock_code; } set { _stock_code = value; } }


    public void InitParams(HSUCF.Communication.IT2Packer packer)
    {
      // The doc comment gives no separator, but the value is still wrapped in commas like in the
      // other requests.
      packer.AddField("en_branch_no", (sbyte)'S', 4000, "," + EnBranchNo + ",");
      packer.AddField("fund_account", (sbyte)'S', 18, FundAccount);
      packer.AddField("stock_code", (sbyte)'S', 6, StockCode);
    }

    public override string ToString()
    {
      System.Text.StringBuilder str = new System.Text.StringBuilder();
      str.Append("{");
      str.Append("\"EnBranchNo\":\"" + this.EnBranchNo + "\"");
      str.Append(",\"FundAccount\":\"" + this.FundAccount + "\"");
      // Keys are separated by commas, as in JSON.
      str.Append(",\"StockCode\":\"" + this.StockCode + "\"");
      str.Append("}"); return str.ToString();
    }
  }
}
