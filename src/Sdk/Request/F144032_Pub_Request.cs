using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Response;
// 请注意！

// 本文件是F144032接口的请求报文定义文件!

// 如果你需要修改接口请求内容，请尽量修改这个文件;

// 如果必须修改其它的文件，请注释标记自定义修改内容

// 本文件每次协议文件更新时都会被重写一遍，请务必关注

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
    /// <summary>
    /// 期权免审交易
    /// </summary>
    public class F144032_Pub_Request : IRequest<F144032_Pub_Response>
    {
        /// <summary>
        /// 业务功能号
        /// </summary>
        public int FunctionNo { get { return 144032; } }
	/// <summary>
	/// 资金账号
	/// </summary>

        public string FundAccount { get; set; }
	/// <summary>
	/// 汇报ESB
	/// </summary>

        public HSUCF.Communication.T2ESBMessage ESBMsg { get; set; }
        /// <summary>
        /// Function 144032 is sent with exactly one field, the fund account.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // The 18-character width matches the fund account width used by the other requests
            // here.
            packer.AddField("fund_account", (sbyte)'S',18,FundAccount); //资金账号
        }
    }
}
