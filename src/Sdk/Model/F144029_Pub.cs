/*
 * Plain record pairing a fund account and asset property with a node id and version.
 */
using HSUCF.Communication;

namespace FENTEMEX.Opt.Domain.Sdk.Model
{
	public class F144029_Pub
	{

		public string FundAccount { get; set; }

		public char AssetProp { get; set; }

		public int SysnodeId { get; set; }

		public string SysnodeVersion { get; set; }
	}

}
