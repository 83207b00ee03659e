/*
 * Request for function 684327 that sends a node ID and embeds another packer's buffer as a raw
 * field. The caller must build and fill MessageClob before InitParams runs.
 */
using System;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
	public class F684327_Pub_Request: IRequest<Response.F684327_Pub_Response>
	{
		#region IRequest Members
		public int FunctionNo { get { return  684327; } }
		
		private Int32	_SysnodeID;
		public Int32 	SysnodeID
		{
    		get { return _SysnodeID; }
			set { _SysnodeID = value; }
		}
		private IT2Packer	_MessageClob;
		public IT2Packer 	MessageClob
		{
    		get { return _MessageClob; }
			set { _MessageClob = value; }
		}
		#endregion
		public void InitParams(IT2Packer packer)
		{
			// These AddField calls pass no width argument, unlike the string fields in the other
			// requests.
			packer.AddField("sysnode_id", PackType.PT_INT, SysnodeID);
			packer.AddField("message_clob", PackType.PT_RAW, MessageClob.PackerBuffer);
		}
	}                 
}
