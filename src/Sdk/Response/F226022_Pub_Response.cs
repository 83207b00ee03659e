/*
 * Carries a single system node id: the unpacker-based Parser reads sysnode_id into IcsSysNodeId,
 * which stays 0 until then because the constructor sets nothing.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace FENTEMEX.Opt.Domain.Sdk.Response
{
	public class F226022_Pub_Response : IResponse
    {
        /// <summary>
        ///  主结点号
        /// </summary>
        private int icsSysNodeId;

        public int IcsSysNodeId
        { 
            get
            {
                return icsSysNodeId;
            }
            set
            {
                icsSysNodeId = value;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
		public F226022_Pub_Response()
			{
			}

        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="info"></param>
        public void Parser(object info)
        {
        }

        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="unpacker">解包工具</param>
		public void Parser(IT2UnPacker unpacker)
        {
            // A later call overwrites the earlier value, so the property holds the node id from
            // the most recent row parsed.
            this.IcsSysNodeId = unpacker.GetInt("sysnode_id");
        
        
        }
    
    }
}
