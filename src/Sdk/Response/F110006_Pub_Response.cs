/*
 * Holds one system-parameter record: the constructor creates an F110006_Pub, and the
 * unpacker-based Parser copies each named field from the unpacker into that same object.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using FENTEMEX.Opt.Domain.Sdk.Model;


namespace FENTEMEX.Opt.Domain.Sdk.Response
{
    /// <summary>
    /// 系统参数表响应包F110006_Pub
    /// </summary>
    public class F110006_Pub_Response : IResponse
    {
        private F110006_Pub pubInfo;
        /// <summary>
        /// 构造函数
        /// </summary>
	    public F110006_Pub_Response()
        {
            this.info = new F110006_Pub();
        }
        public F110006_Pub info {
            get
            {
                return this.pubInfo;
            }
            set
            {
                this.pubInfo = value;
            }
        }

        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="unpacker"></param>
        public void Parser(IT2UnPacker unpacker)
        {
            // Fields are written into the existing info object rather than a new one, so a second
            // call overwrites the first call's values, and a null assigned to info makes this line
            // throw NullReferenceException.
            info.BranchNo = unpacker.GetInt("branch_no");
            info.ConfigNo = unpacker.GetInt("config_no");
            info.ConfigName = unpacker.GetStr("config_name");
            info.DataType = unpacker.GetChar("data_type");
            info.CharConfig = unpacker.GetChar("char_config");
            info.StrConfig = unpacker.GetStr("str_config");
            info.IntConfig = unpacker.GetInt("int_config");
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
