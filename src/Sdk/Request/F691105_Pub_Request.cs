/*
 * Request for function 691105 that carries no parameters. InitParams adds nothing to the packer,
 * and ToString shows only the function number, as {"FunctionNo":"691105"}.
 */
using HSUCF.Communication;
using System.Linq;
using System.Text;

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
	public class F691105_Pub_Request : HSUF.Wpf.Core.Sdk.IRequest<FENTEMEX.Opt.Domain.Sdk.Response.F691105_Pub_Response>
	{

		public int FunctionNo
		{
			get { return 691105; }
		}


		public void InitParams(IT2Packer packer)
		{
		}


		public override string ToString()
		{

			StringBuilder str = new StringBuilder();

					str.Append("{");
					str.Append("\"FunctionNo\":\"" + this.FunctionNo + "\"");
			str.Append("}");

			return str.ToString();
		}



	}

}
