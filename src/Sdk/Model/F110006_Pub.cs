namespace FENTEMEX.Opt.Domain.Sdk.Model
{
	/// <summary>
	/// 表 F110006_Pub public表
	/// </summary>
	public class F110006_Pub
	{
		/// <summary>
		/// 表 F110006_Pub 分支号
		/// </summary>
		public int BranchNo { get; set; }
		/// <summary>
		/// 表 F110006_Pub 配置项编号
		/// </summary>
		public int ConfigNo { get; set; }
		/// <summary>
		/// 表 F110006_Pub 配置项名称
		/// </summary>
		public string ConfigName { get; set; }
		/// <summary>
		/// 表 F110006_Pub 字符串型配置项
		/// </summary>
		public string StrConfig { get; set; }
		/// <summary>
		/// 表 F110006_Pub 整数型配置项
		/// </summary>
		public int IntConfig { get; set; }
		/// <summary>
		/// 表 F110006_Pub 字符型配置项
		/// </summary>
		public char CharConfig { get; set; }
		/// <summary>
		/// 表 F110006_Pub 数据类型
		/// </summary>
		public char DataType { get; set; }
	}
}
