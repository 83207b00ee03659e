namespace FENTEMEX.Opt.Domain.Sdk.Model
{
	/// <summary>
	/// 表 F684116_Pub 公司期权内控信息实时表（运控）
	/// </summary>
	public class F684116_Pub
	{
		/// <summary>
		/// 表 F684116_Pub 公司编号
		/// </summary>
		public int CompanyNo { get; set; }
		/// <summary>
		/// 表 F684116_Pub 交易所代码
		/// </summary>
		public string ExchangeType { get; set; }
		/// <summary>
		/// 表 F684116_Pub 金额产生时间
		/// </summary>
		public int CreateTime { get; set; }
		/// <summary>
		/// 表 F684116_Pub 期权总保证金
		/// </summary>
		public double OptTotalMargin { get; set; }
		/// <summary>
		/// 表 F684116_Pub 保证金余额
		/// </summary>
		public double MarginBalance { get; set; }
		/// <summary>
		/// 表 F684116_Pub 风险度
		/// </summary>
		public double RiskDegree { get; set; }
		/// <summary>
		/// 表 F684116_Pub 可用（实际）保证金
		/// </summary>
		public double EnableMargin { get; set; }
	}
}
