/*
 * Request for function 684326 that sends no parameters, since InitParams adds nothing to the
 * packer.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
	public class F684326_Pub_Request: IRequest<Response.F684326_Pub_Response>
	{
		#region IRequest Members
		public int FunctionNo { get { return  684326; } }
		
		#endregion
		public void InitParams(IT2Packer packer)
		{
		}
	}                 
}
