/*
 * Holds a single fund-account record: the constructor creates the F144029_Pub exposed as
 * f144029_Pub, and the unpacker-based Parser fills its four fields in place. The class is
 * internal, having no access modifier.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using FENTEMEX.Opt.Domain.Sdk.Model;

namespace FENTEMEX.Opt.Domain.Sdk.Response
{
    class F144029_Pub_Response : IResponse
    {
        private F144029_Pub f144029PubInfo;
        /// <summary>
        /// 构造函数
        /// </summary>
	    public F144029_Pub_Response()
            {
                f144029_Pub = new F144029_Pub();
            }
        /// <summary>
        /// 资金账号信息
        /// </summary>
        public F144029_Pub f144029_Pub {
            get { return f144029PubInfo; }
            set
            {
                f144029PubInfo = value;
            }
        }

        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="unpacker"></param>
        public void Parser(IT2UnPacker unpacker)
        {
                // Writes into the existing object, so repeated calls keep only the last values
                // read, and a null assigned through the setter makes this line throw.
                f144029_Pub.AssetProp = unpacker.GetChar("asset_prop");
                f144029_Pub.FundAccount = unpacker.GetStr("fund_account");
                f144029_Pub.SysnodeId = unpacker.GetInt("sysnode_id");
                f144029_Pub.SysnodeVersion = unpacker.GetStr("sysnode_version");
        }
        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="info"></param>
        public void Parser(object info)
        {
        }
    }
    
}
