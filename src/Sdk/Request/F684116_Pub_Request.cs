using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Response;
// 请注意！

// 本文件是F684116接口的请求报文定义文件!

// 如果你需要修改接口请求内容，请尽量修改这个文件;

// 如果必须修改其它的文件，请注释标记自定义修改内容

// 本文件每次协议文件更新时都会被重写一遍，请务必关注

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
    /// <summary>
    /// 参数查询_交易发送机构查询
    /// </summary>
    public class F684116_Pub_Request : IRequest<F684116_Pub_Response>
    {
        /// <summary>
        /// 业务功能号
        /// </summary>
        public int FunctionNo { get { return 684116; } }
	/// <summary>
	/// 公司机构代码
	/// </summary>

        public int CompanyNo { get; set; }
	/// <summary>
	/// 交易所类型
	/// </summary>

        public string ExchangeType { get; set; }
        /// <summary>
        /// company_no goes as an integer with no width. exchange_type is a 4-character string, the
        /// same width the covered-call transfer request uses.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("company_no", (sbyte)'I',CompanyNo); //公司机构代码
            packer.AddField("exchange_type", (sbyte)'S',4,ExchangeType); //交易所类型
        }
    }
}
