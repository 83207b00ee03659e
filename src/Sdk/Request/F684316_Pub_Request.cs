/*
 * Collects the filters for function 684316: a branch list, a fund account, an exchange type,
 * underlying and option codes, and three further strings whose names start with En. InitParams
 * packs all eight as strings with fixed length arguments. ToString lists them in the packing order
 * rather than the declaration order.
 */
namespace FENTEMEX.Opt.Domain.Sdk.Request
{
  /// <summary>
  /// 行权通知
  /// </summary>
  public class F684316_Pub_Request : HSUF.Wpf.Core.Sdk.IRequest<Response.F684316_Pub_Response>
  {
    /// <summary>
    /// 功能号
    /// </summary>
    public int FunctionNo { get { return 684316; } }

    /// <summary>
    /// Declared before the branch list but packed after it; the order of the AddField calls, not of
    /// these declarations, decides the packed order.
    /// </summary>
    private string _fund_account;
    public string FundAccount { get { return _fund_account; } set { _fund_account = value; } }

    private string _en_branch_no;
    /// <summary>
    /// 营业部列表(用','分开)
    /// </summary>
    public string EnBranchNo { get { return _en_branch_no; } set { _en_branch_no = value; } }

    private string _exchange_type;
    /// <summary>
    /// 交易所类型
    /// </summary>
    public string ExchangeType { get { return _exchange_type; } set { _exchange_type = value; } }

    private string _option_code;
    public string OptionCode { get { return _option_code; } set { _option_code = value; } }

    private string _stock_code;
    public string StockCode { get { return _stock_code; } set { _stock_code = value; } }

    /// <summary>
    /// The En-prefixed strings are passed through unchanged with a length argument of 18, and any
    /// list format inside them is left to the caller.
    /// </summary>
    private string _en_option_type;
    /// <summary>
    /// 期权类型
    /// </summary>
    public string EnOptionType { get { return _en_option_type; } set { _en_option_type = value; } }

    private string _en_opthold_type;
    /// <summary>
    /// 备兑类型
    /// </summary>
    public string EnOptholdType { get { return _en_opthold_type; } set { _en_opthold_type = value; } }

    private string _en_notice_status;
    /// <summary>
    /// 备兑通知指派
    /// </summary>
    public string EnNoticeStatus { get { return _en_notice_status; } set { _en_notice_status = value; } }


    public void InitParams(HSUCF.Communication.IT2Packer packer)
    {
      packer.AddField("en_branch_no", (sbyte)'S', 4000, "," + EnBranchNo + ",");
      packer.AddField("fund_account", (sbyte)'S', 18, FundAccount);
      packer.AddField("exchange_type", (sbyte)'S', 4, ExchangeType);
      // stock_code is added before option_code, the reverse of their declaration order, and their
      // length arguments are 6 and 8.
      packer.AddField("stock_code", (sbyte)'S', 6, StockCode);
      packer.AddField("option_code", (sbyte)'S', 8, OptionCode);
      packer.AddField("en_option_type", (sbyte)'S', 18, EnOptionType);
      packer.AddField("en_opthold_type", (sbyte)'S', 18, EnOptholdType);
      packer.AddField("en_notice_status", (sbyte)'S', 18, EnNoticeStatus);
    }

    public override string ToString()
    {
      // Null properties print as empty quotes, since string concatenation treats null as empty.
      System.Text.StringBuilder str = new System.Text.StringBuilder();
      str.Append("{");
      str.Append("\"EnBranchNo\":\"" + this.EnBranchNo + "\"");
      str.Append(",\"FundAccount\":\"" + this.FundAccount + "\"");
      str.Append(",\"ExchangeType\":\"" + this.ExchangeType + "\"");
      str.Append(",\"StockCode\":\"" + this.StockCode + "\"");
      str.Append(",\"OptionCode\":\"" + this.OptionCode + "\"");
      str.Append(",\"EnOptionType\":\"" + this.EnOptionType + "\"");
      str.Append(",\"EnOptholdType\":\"" + this.EnOptholdType + "\"");
      str.Append(",\"EnNoticeStatus\":\"" + this.EnNoticeStatus + "\"");
      str.Append("}"); return str.ToString();
    }
  }
}
