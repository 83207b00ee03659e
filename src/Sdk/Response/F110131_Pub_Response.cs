/*
 * Gathers system-node records: each call to the unpacker-based Parser builds one F110131_Pub from
 * the named fields and appends it to F110131_Pub_List, which the constructor creates empty. The
 * class has no access modifier, so it is internal and visible only within its own assembly.
 */
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using FENTEMEX.Opt.Domain.Sdk.Model;

namespace FENTEMEX.Opt.Domain.Sdk.Response
{
    class F110131_Pub_Response : IResponse
    {
        /// <summary>
        /// 记录集
        /// </summary>
        private ObservableCollection<F110131_Pub> f110131PubList;

        /// <summary>
        /// 查询出来的多个结果集
        /// </summary>
        public ObservableCollection<F110131_Pub> F110131_Pub_List
        { 
            get
            {
                return f110131PubList;
            }
            set
            {
                f110131PubList = value;
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
	    public F110131_Pub_Response()
        {
            // Must exist before Parser runs, since Parser appends to it without checking for null.
            F110131_Pub_List = new ObservableCollection<F110131_Pub>();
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
        /// <param name="unpacker"></param>
        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {
            var mrs = new F110131_Pub();
            mrs.SysnodeId = unpacker.GetInt("sysnode_id");
            mrs.SubsysId = unpacker.GetInt("subsys_id");
            mrs.SubsysName = unpacker.GetStr("subsys_name");
            mrs.SysnodeName = unpacker.GetStr("sysnode_name");
            mrs.SysnodeVersion = unpacker.GetStr("sysnode_version");
            mrs.NodeType = unpacker.GetInt("node_type");
            // Appending to an ObservableCollection raises CollectionChanged, so anything bound to
            // the list sees each record as it is parsed.
            F110131_Pub_List.Add(mrs);
        }
    }
}
