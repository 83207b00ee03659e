/*
 * Holds one license string from a pushed message; with no constructor, LicenseStr stays null until
 * set, unlike F684734_Pub, which seeds its strings as empty.
 */
namespace FENTEMEX.Opt.Domain.Sdk.Model
{
    /// <summary>
    /// 激活客户端服务器A1模式下载推送
    /// </summary>
    public class F691105_Pub
    {
        /// <summary>
        /// 客户端软件激活文件
        /// </summary>
        private string license_str;
        /// <summary>
        /// 客户端软件激活文件
        /// </summary>
        public string LicenseStr
        {
            get
            {

                return license_str;
            }
            set
            {

                license_str = value;

            }
        }
    }
}
