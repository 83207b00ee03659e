/*
 * Describes request 120110, which carries no input parameters: InitParams adds nothing to the
 * packer, and ToString reports only the fixed function number.
 */
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Response;
// 请注意！

// 本文件是F120110接口的请求报文定义文件!

// 如果你需要修改接口请求内容，请尽量修改这个文件;

// 如果必须修改其它的文件，请注释标记自定义修改内容

// 本文件每次协议文件更新时都会被重写一遍，请务必关注

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
    /// <summary>
    /// 网元组_获取分支机构列表
    /// </summary>
    public class F120110_Pub_Request : IRequest<F120110_Pub_Response>
    {
        /// <summary>
        /// 业务功能号
        /// </summary>
        public int FunctionNo { get { return 120110; } }
        /// <summary>
        /// The packer receives no fields for this request.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
        }

        public override string ToString()
        {
            StringBuilder jsonStr = new StringBuilder();
            jsonStr.Append("{");
            // FunctionNo is a constant, so the result is always {"FunctionNo":"120110"}.
            jsonStr.Append("\"FunctionNo\":\"" + FunctionNo + "\"");
            jsonStr.Append("}");
            return jsonStr.ToString();
        }
    }
}
