using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Response;
// 请注意！

// 本文件是F144029接口的请求报文定义文件!

// 如果你需要修改接口请求内容，请尽量修改这个文件;

// 如果必须修改其它的文件，请注释标记自定义修改内容

// 本文件每次协议文件更新时都会被重写一遍，请务必关注

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
    /// <summary>
    /// 期权免审交易
    /// </summary>
    public class F144029_Pub_Request : IRequest<F144029_Pub_Response>
    {
        /// <summary>
        /// 业务功能号
        /// </summary>
        public int FunctionNo { get { return 144029; } }
	/// <summary>
	/// 资金账号
	/// </summary>

        public string FundAccount { get; set; }
	/// <summary>
	/// 分支机构
	/// </summary>

        public int BranchNo { get; set; }
	/// <summary>
	/// 菜单号
	/// </summary>

        public string MenuId { get; set; }
	/// <summary>
	/// 汇报ESB
	/// </summary>

        public HSUCF.Communication.T2ESBMessage ESBMsg { get; set; }
        /// <summary>
        /// Only FundAccount, BranchNo and MenuId come from the caller. The other four fields are
        /// sent with the same fixed values on every call.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // The fund account goes out under the wire name account_content, not fund_account, at
            // an 18-character width.
            packer.AddField("account_content", (sbyte)'S',18,FundAccount); //资金账号
            packer.AddField("branch_no", (sbyte)'I',BranchNo); //分支机构
            // 'S' fields take an explicit width followed by the value, while 'C' fields take a
            // single character.
            packer.AddField("content_type", (sbyte)'S',6,"0"); //内容类别
            packer.AddField("input_content", (sbyte)'C','1'); //输入内容
            packer.AddField("bank_no", (sbyte)'S',6,"0"); //银行代码
            packer.AddField("check_type", (sbyte)'C','0'); //校验类型
            packer.AddField("menu_id", (sbyte)'I',64,MenuId); //菜单号
        }
    }
}
