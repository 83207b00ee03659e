/*
 * Request for function 690701. It packs an integer date, the menu name and the Reamrk text as
 * fields init_date, menu_name and remark, passing no length argument.
 */
using HSUCF.Communication;

namespace FENTEMEX.Opt.Domain.Sdk.Request
{
	public class F690701_Pub_Request : HSUF.Wpf.Core.Sdk.IRequest<FENTEMEX.Opt.Domain.Sdk.Response.F690701_Pub_Response>
	{

		public int FunctionNo
		{
			get { return 690701; }
		}


		public int InitDate { get; set; }

		public string Reamrk { get; set; }

		public string MenuName { get; set; }


		public void InitParams(IT2Packer packer)
		{
			packer.AddField("init_date", HsConst.FIELD_TYPE_INT, InitDate);
			packer.AddField("menu_name", HsConst.FIELD_TYPE_STR, MenuName);
			packer.AddField("remark", HsConst.FIELD_TYPE_STR, Reamrk);
		}

	}

}
