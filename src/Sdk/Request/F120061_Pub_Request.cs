/*
 * Describes request 120061, which carries a branch number, an action code and a menu id as
 * integers. InitParams writes them into the T2 packer under wire names, and ToString renders the
 * same values as a JSON-like string.
 */
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Response;
// 请注意！

// 本文件是F120061接口的请求报文定义文件!

// 如果你需要修改接口请求内容，请尽量修改这个文件;

// 如果必须修改其它的文件，请注释标记自定义修改内容

// 本文件每次协议文件更新时都会被重写一遍，请务必关注

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
    /// <summary>
    /// 网元组_个股查询交易
    /// </summary>
    public class F120061_Pub_Request : IRequest<F120061_Pub_Response>
    {
        /// <summary>
        /// 业务功能号
        /// </summary>
        public int FunctionNo { get { return 120061; } }
	/// <summary>
	/// 分支机构
	/// </summary>

        public int BanchNo { get; set; }
	/// <summary>
	/// 输入业务
	/// </summary>

        public int ActionIn { get; set; }
	/// <summary>
	/// 菜单号
	/// </summary>

        public int MenuId { get; set; }
        /// <summary>
        /// Adds the fields in the order branch_no, action_in, menu_id, each with type code 'I' and
        /// no length argument; BanchNo goes out under the wire name branch_no.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("branch_no", (sbyte)'I',BanchNo); //分支机构
            packer.AddField("action_in", (sbyte)'I',ActionIn); //输入业务
            packer.AddField("menu_id", (sbyte)'I',MenuId); //菜单号
        }

        public override string ToString()
        {
            StringBuilder jsonStr = new StringBuilder();
            jsonStr.Append("{");
            // Each value is wrapped in quotes, so BanchNo 12 yields "BanchNo":"12"; keys are
            // property names, not wire names.
            jsonStr.Append("\"BanchNo\":\"" + BanchNo + "\"");
            jsonStr.Append(",\"ActionIn\":\"" + ActionIn + "\"");
            jsonStr.Append(",\"MenuId\":\"" + MenuId + "\"");
            jsonStr.Append("}");
            return jsonStr.ToString();
        }
    }
}
