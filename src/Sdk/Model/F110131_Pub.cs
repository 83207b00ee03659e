/*
 * Plain data record holding a node's id, name, version and type, plus its subsystem's id and name.
 */
using HSUCF.Communication;

namespace FENTEMEX.Opt.Domain.Sdk.Model
{
	public class F110131_Pub
	{

		public int SysnodeId { get; set; }

		public int SubsysId { get; set; }

		public string SubsysName { get; set; }

		public string SysnodeName { get; set; }

		public string SysnodeVersion { get; set; }

		public int NodeType { get; set; }
	}

}
