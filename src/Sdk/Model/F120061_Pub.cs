namespace FENTEMEX.Opt.Domain.Sdk.Model
{
	/// <summary>
	/// 表 F120061_Pub public表
	/// </summary>
	public class F120061_Pub
	{
		/// <summary>
		/// 表 F120061_Pub 分支公司编号
		/// </summary>
		public int BranchNo { get; set; }
		/// <summary>
		/// 表 F120061_Pub 分支公司名称
		/// </summary>
		public string BranchName { get; set; }
		/// <summary>
		/// 表 F120061_Pub 上一级分支公司编号
		/// </summary>
		public int UpBranchNo { get; set; }
		/// <summary>
		/// 表 F120061_Pub 总公司编号
		/// </summary>
		public string CompanyNo { get; set; }
	}
}
