/*
 * Builds the request for function 684312 from a branch list, a fund account, two single-character
 * codes and an integer. InitParams writes the strings with length arguments and the rest as typed
 * 'C' and 'I' fields, while ToString quotes every value, including the integer.
 */
namespace FENTEMEX.Opt.Domain.Sdk.Request
{
  /// <summary>
  /// 期权资格匹配
  /// </summary>
  public class F684312_Pub_Request : HSUF.Wpf.Core.Sdk.IRequest<Response.F684312_Pub_Response>
  {
    /// <summary>
    /// 功能号
    /// </summary>
    public int FunctionNo { get { return 684312; } }

    private string _en_branch_no;
    /// <summary>
    /// 营业部列表(，分开)
    /// </summary>
    public string EnBranchNo { get { return _en_branch_no; } set { _en_branch_no = value; } }

    private string _fund_account;
    /// <summary>
    /// 资金账户
    /// </summary>
    public string FundAccount { get { return _fund_account; } set { _fund_account = value; } }

    /// <summary>
    /// Left unset, the char fields hold '\0', and that is what gets packed. The doc comment lists
    /// the codes as characters, so assign the character '1' rather than (char)1.
    /// </summary>
    private char _entrust_type;
    /// <summary>
    /// 委托类型"0"非ETF行权匹配，"1"ETF行权匹配，"2"ETF行权通知匹配，"3"组合策略申请
    /// </summary>
    public char EntrustType { get { return _entrust_type; } set { _entrust_type = value; } }

    private char _entrust_src;
    /// <summary>
    /// 委托来源
    /// </summary>
    public char EntrustSrc { get { return _entrust_src; } set { _entrust_src = value; } }

    /// <summary>
    /// Defaults to 0 when not set, and that value is packed as-is.
    /// </summary>
    private int _action_in;
    /// <summary>
    /// 委托信息
    /// </summary>
    public int ActionIn { get { return _action_in; } set { _action_in = value; } }


    public void InitParams(HSUCF.Communication.IT2Packer packer)
    {
      packer.AddField("en_branch_no", (sbyte)'S', 4000, "," + EnBranchNo + ",");
      packer.AddField("fund_account", (sbyte)'S', 18, FundAccount);
      // The char and integer fields take no length argument, unlike the string fields above them.
      packer.AddField("entrust_type", (sbyte)'C', EntrustType);
      packer.AddField("entrust_src", (sbyte)'C', EntrustSrc);
      packer.AddField("action_in", (sbyte)'I', ActionIn);
    }

    public override string ToString()
    {
      System.Text.StringBuilder str = new System.Text.StringBuilder();
      str.Append("{");
      str.Append("\"EnBranchNo\":\"" + this.EnBranchNo + "\"");
      str.Append(",\"FundAccount\":\"" + this.FundAccount + "\"");
      str.Append(",\"EntrustType\":\"" + this.EntrustType.ToString() + "\"");
      str.Append(",\"EntrustSrc\":\"" + this.EntrustSrc.ToString() + "\"");
      str.Append(",\"ActionIn\":\"" + this.ActionIn + "\"");
      str.Append("}"); return str.ToString();
    }
  }
}
