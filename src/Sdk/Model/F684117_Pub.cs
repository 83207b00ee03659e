namespace FENTEMEX.Opt.Domain.Sdk.Model
{
	/// <summary>
	/// 表 F684117_Pub 内控账户详细其它信息实时表（运控）
	/// </summary>
	public class F684117_Pub
	{
		/// <summary>
		/// 表 F684117_Pub 资金账号
		/// </summary>
		public string FundAccount { get; set; }
		/// <summary>
		/// 表 F684117_Pub 金额产生时间
		/// </summary>
		public int CreateTime { get; set; }
		/// <summary>
		/// 表 F684117_Pub 期权总保证金
		/// </summary>
		public double OptTotalMargin { get; set; }
		/// <summary>
		/// 表 F684117_Pub 实际保证金
		/// </summary>
		public double RealMargin { get; set; }
		/// <summary>
		/// 表 F684117_Pub 实际风险度
		/// </summary>
		public double RealRiskDegree { get; set; }
		/// <summary>
		/// 表 F684117_Pub 对锁部分实际保证金
		/// </summary>
		public double HedgeRealMargin { get; set; }
		/// <summary>
		/// 表 F684117_Pub 对锁部分实际风险度
		/// </summary>
		public double HedgeRealRiskDegree { get; set; }
	}
}
