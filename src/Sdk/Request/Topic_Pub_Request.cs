/*
 * Request whose function number is set at run time through Function. It sends no parameters, and
 * ToString shows that number.
 */
using HSUCF.Communication;
using System.Linq;
using System.Text;

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
	public class Topic_Pub_Request : HSUF.Wpf.Core.Sdk.IRequest<FENTEMEX.Opt.Domain.Sdk.Response.Topic_Pub_Response>
	{

		public int Function { get; set; }

		/// <summary>
		/// Returns whatever Function holds, so it is 0 until Function is assigned.
		/// </summary>
		public int FunctionNo
		{
			get { return Function; }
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
