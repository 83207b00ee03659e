using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Response;
// 请注意！

// 本文件是F258158接口的请求报文定义文件!

// 如果你需要修改接口请求内容，请尽量修改这个文件;

// 如果必须修改其它的文件，请注释标记自定义修改内容

// 本文件每次协议文件更新时都会被重写一遍，请务必关注

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
    /// <summary>
    /// 期权备兑划转
    /// </summary>
    public class F258158_Pub_Request : IRequest<F258158_Pub_Response>
    {
        /// <summary>
        /// 业务功能号
        /// </summary>
        public int FunctionNo { get { return 258158; } }
	/// <summary>
	/// 资金账号
	/// </summary>

        public string FundAccount { get; set; }
	/// <summary>
	/// 股份账户
	/// </summary>

        public string StockCode { get; set; }
	/// <summary>
	/// 交易所代码
	/// </summary>

        public string ExchangeType { get; set; }
	/// <summary>
	/// 币种
	/// </summary>

        public string MoneyType { get; set; }
	/// <summary>
	/// 初始日期
	/// </summary>

        public int InitDate { get; set; }
	/// <summary>
	/// 划拨金额
	/// </summary>

        public double TreatAmount { get; set; }
	/// <summary>
	/// 划拨后可用余额
	/// </summary>

        public double ReturnBalance { get; set; }
	/// <summary>
	/// 分支机构
	/// </summary>

        public int BranchNo { get; set; }
	/// <summary>
	/// 交易节点ID
	/// </summary>

        public int SysnodeId { get; set; }
	/// <summary>
	/// 菜单ID
	/// </summary>

        public int MenuId { get; set; }
        /// <summary>
        /// Every field carries an explicit type and width. Integers use 10, and the two amounts use
        /// type 'D' at width 20. Codes are sized to their values: exchange 4, stock 6, currency 3.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("branch_no", (sbyte)'I',10,BranchNo); //分支机构
            packer.AddField("exchange_type", (sbyte)'S',4,ExchangeType); //交易所代码
            packer.AddField("fund_account", (sbyte)'S',18,FundAccount); //资金账号
            // The stock code is limited to 6 characters on the wire.
            packer.AddField("stock_code", (sbyte)'S',6,StockCode); //股份账户
            packer.AddField("treat_amount", (sbyte)'D',20,TreatAmount); //划拨金额
            packer.AddField("return_balance", (sbyte)'D',20,ReturnBalance); //划拨后可用余额
            // The initial date is packed as a plain integer, not as a date type.
            packer.AddField("init_date", (sbyte)'I',10,InitDate); //初始日期
            packer.AddField("money_type", (sbyte)'S',3,MoneyType); //币种
            packer.AddField("sysnode_id", (sbyte)'I',10,SysnodeId); //交易节点ID
        }
    }
}
