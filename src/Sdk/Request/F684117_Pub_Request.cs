using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Response;
// 请注意！

// 本文件是F684117接口的请求报文定义文件!

// 如果你需要修改接口请求内容，请尽量修改这个文件;

// 如果必须修改其它的文件，请注释标记自定义修改内容

// 本文件每次协议文件更新时都会被重写一遍，请务必关注

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
    /// <summary>
    /// 请求期权审批
    /// </summary>
    public class F684117_Pub_Request : IRequest<F684117_Pub_Response>
    {
        /// <summary>
        /// 业务功能号
        /// </summary>
        public int FunctionNo { get { return 684117; } }
	/// <summary>
	/// 资金账号
	/// </summary>

        public string FundAccount { get; set; }
	/// <summary>
	/// 营业部代码组
	/// </summary>

        public string ENBRANCHNO { get; set; }
        /// <summary>
        /// The fund account and the branch code group are packed in this order.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("fund_account", (sbyte)'S',18,FundAccount); //资金账号
            // This uses the same 4000-character branch group field as the formula list query,
            // under the wire name en_branch_no.
            packer.AddField("en_branch_no", (sbyte)'S',4000,ENBRANCHNO); //营业部代码组
        }
    }
}
