using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Response;
// 请注意！

// 本文件是F684111接口的请求报文定义文件!

// 如果你需要修改接口请求内容，请尽量修改这个文件;

// 如果必须修改其它的文件，请注释标记自定义修改内容

// 本文件每次协议文件更新时都会被重写一遍，请务必关注

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
    /// <summary>
    /// 参数查询_获取公式编辑列表
    /// </summary>
    public class F684111_Pub_Request : IRequest<F684111_Pub_Response>
    {
        /// <summary>
        /// 业务功能号
        /// </summary>
        public int FunctionNo { get { return 684111; } }
	/// <summary>
	/// 菜单ID
	/// </summary>

        public int MenuId { get; set; }
	/// <summary>
	/// 指标编号
	/// </summary>

        public int IndicatorNo { get; set; }
	/// <summary>
	/// 指标名称
	/// </summary>

        public string IndicatorName { get; set; }
	/// <summary>
	/// 营业部代码组
	/// </summary>

        public string EnBranchNo { get; set; }
	/// <summary>
	/// 指标因子一
	/// </summary>

        public char IndicatorFactor1 { get; set; }
	/// <summary>
	/// 算术运算符
	/// </summary>

        public char OptArithmeticOperator { get; set; }
	/// <summary>
	/// 指标因子二
	/// </summary>

        public char IndicatorFactor2 { get; set; }
	/// <summary>
	/// 关系运算符
	/// </summary>

        public string OptRelationOperator { get; set; }
	/// <summary>
	/// 指标阀值
	/// </summary>

        public double IndicatorThreshold { get; set; }
	/// <summary>
	/// 公式内容
	/// </summary>

        public string FormulaContent { get; set; }
	/// <summary>
	/// 输入业务
	/// </summary>

        public int ActionIn { get; set; }
        /// <summary>
        /// Only en_branch_no is sent. The indicator and formula properties of this class never
        /// reach the packer.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // The branch code group is a single string of up to 4000 characters. Several branch
            // codes therefore have to be combined into one value before the call.
            packer.AddField("en_branch_no", (sbyte)'S',4000,EnBranchNo); //营业部代码组
        }
    }
}
