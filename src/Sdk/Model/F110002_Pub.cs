namespace FENTEMEX.Opt.Domain.Sdk.Model
{
	/// <summary>
	/// 表 F110002_Pub public表
	/// </summary>
	public class F110002_Pub
	{
		/// <summary>
		/// 表 F110002_Pub 主分支编号
		/// </summary>
		public int MainBrancNo { get; set; }
		/// <summary>
		/// 表 F110002_Pub 公司编号
		/// </summary>
		public int CompanyNo { get; set; }
		/// <summary>
		/// 表 F110002_Pub 公司名称
		/// </summary>
		public string CompanyName { get; set; }
		/// <summary>
		/// 表 F110002_Pub 用户号
		/// </summary>
		public string UserId { get; set; }
		/// <summary>
		/// 表 F110002_Pub 初始化日期
		/// </summary>
		public int InitDate { get; set; }
		/// <summary>
		/// 表 F110002_Pub 系统状态
		/// </summary>
		public char SysStatus { get; set; }
		/// <summary>
		/// 表 F110002_Pub 系统名称
		/// </summary>
		public string SystemName { get; set; }
	}
}
