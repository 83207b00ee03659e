/*
 * Response type implementing both IResponse parsing entry points without reading any fields; its
 * only state is the public ErrNo field, which starts at 0.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace FENTEMEX.Opt.Domain.Sdk.Response
{
    public class F258158_Pub_Response : IResponse
    {
        public int ErrNo;
        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="info"></param>
        public void Parser(object info)
        {
        }

        public void Parser(IT2UnPacker unpacker)
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public F258158_Pub_Response()
			{
			}
    }
}
