/*
 * Holds the filters for function 684323: a branch list, a security code, a free-form condition
 * string, a fund account and an integer date range. InitParams packs the four strings with length
 * arguments and the two dates as 'I' fields. This class has no ToString of its own.
 */
namespace FENTEMEX.Opt.Domain.Sdk.Request
{
  /// <summary>
  /// 行权日流水查询
  /// </summary>
  public class F684323_Pub_Request : HSUF.Wpf.Core.Sdk.IRequest<Response.F684323_Pub_Response>
  {
    /// <summary>
    /// 功能号
    /// </summary>
    public int FunctionNo { get { return 684323; } }

    private string _en_branch_no;
    /// <summary>
    /// 营业部代码，多个用，隔开
    /// </summary>
    public string EnBranchNo { get { return _en_branch_no; } set { _en_branch_no = value; } }

    private string _stock_code;
    /// <summary>
    /// 标的名称
    /// </summary>
    public string StockCode { get { return _stock_code; } set { _stock_code = value; } }

    private string _condition;
    /// <summary>
    /// 组合条件
    /// </summary>
    public string Condition { get { return _condition; } set { _condition = value; } }

    private string _fund_account;
    /// <summary>
    /// 资金账户
    /// </summary>
    public string FundAccount { get { return _fund_account; } set { _fund_account = value; } }

    private int _begin_date;
    /// <summary>
    /// 批量图形查询时的起始日期
    /// </summary>
    public int BeginDate { get { return _begin_date; } set { _begin_date = value; } }

    private int _end_date;
    /// <summary>
    /// 结束日期
    /// </summary>
    public int EndDate { get { return _end_date; } set { _end_date = value; } }


    public void InitParams(HSUCF.Communication.IT2Packer packer)
    {
      // Unlike the other requests here, the branch list is packed exactly as given, with no commas
      // added around it.
      packer.AddField("en_branch_no", (sbyte)'S', 4000, EnBranchNo);
      packer.AddField("stock_code", (sbyte)'S', 6, StockCode);
      // The condition string is given a length argument of 2000, the second largest after the
      // branch list.
      packer.AddField("condition", (sbyte)'S', 2000, Condition);
      packer.AddField("fund_account", (sbyte)'S', 18, FundAccount);
      // The dates are ints and are 0 when unset. Unlike the 'I' field of the 684312 request, these
      // pass a length argument of 10.
      packer.AddField("begin_date", (sbyte)'I', 10, BeginDate);
      packer.AddField("end_date", (sbyte)'I', 10, EndDate);
    }
  }
}
