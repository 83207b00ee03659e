namespace FENTEMEX.Opt.Domain.Sdk.Model
{
	/// <summary>
	/// 表 F120110_Pub public表
	/// </summary>
	public class F120110_Pub
	{
		/// <summary>
		/// 表 F120110_Pub 核算日期
		/// </summary>
		public int CurrDate { get; set; }
	}
}
