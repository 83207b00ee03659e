using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Response;
// 请注意！

// 本文件是F226022接口的请求报文定义文件!

// 如果你需要修改接口请求内容，请尽量修改这个文件;

// 如果必须修改其它的文件，请注释标记自定义修改内容

// 本文件每次协议文件更新时都会被重写一遍，请务必关注

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
    /// <summary>
    /// 期权处理交易
    /// </summary>
    public class F226022_Pub_Request : IRequest<F226022_Pub_Response>
    {
        /// <summary>
        /// 业务功能号
        /// </summary>
        public int FunctionNo { get { return 226022; } }
	/// <summary>
	/// 子系统号
	/// </summary>

        public int SubsysId { get; set; }
        /// <summary>
        /// Function 226022 is sent with an empty field list, so only the function number identifies
        /// the call.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
        }
    }
}
