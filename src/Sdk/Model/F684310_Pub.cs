namespace FENTEMEX.Opt.Domain.Sdk.Model
{
	/// <summary>
	///  交易-期权未平仓合约 
	/// </summary>
	public class F684310_Pub
	{
		/// <summary>
		/// 期权代码
		/// </summary>
		public string OptionCode { get; set; }

		/// <summary>
		/// 交易类别
		/// </summary>
		public string ExchangeType { get; set; }

		/// <summary>
		/// 营业部代码
		/// </summary>
		public int BranchNo { get; set; }

		/// <summary>
		/// 股东
		/// </summary>
		public string StockAccount { get; set; }

		/// <summary>
		/// 期权标的类型
		/// </summary>
		public char OptionType { get; set; }

		/// <summary>
		/// 期权标的代码
		/// </summary>
		public string StockCode { get; set; }

		/// <summary>
		/// 期权标的类型
		/// </summary>
		public char StockType { get; set; }

		/// <summary>
		/// 客户号
		/// </summary>
		public string ClientId { get; set; }

		/// <summary>
		/// 客户姓名
		/// </summary>
		public string ClientName { get; set; }

		/// <summary>
		/// 资金账户
		/// </summary>
		public string FundAccount { get; set; }

		/// <summary>
		/// 币种
		/// </summary>
		public string MoneyType { get; set; }

		/// <summary>
		/// 持仓类别
		/// </summary>
		public char OptholdType { get; set; }

		/// <summary>
		/// 客户实际数量
		/// </summary>
		public double CurrentAmount { get; set; }

		/// <summary>
		/// 未对盘开仓
		/// </summary>
		public double UncomeOpenAmount { get; set; }

		/// <summary>
		/// 未对盘平仓
		/// </summary>
		public double UncomeDropAmount { get; set; }

		/// <summary>
		/// 今日冻结解、使用持仓
		/// </summary>
		public double FrozenAmount { get; set; }

		/// <summary>
		/// 今日解冻、补充持仓
		/// </summary>
		public double UnFrozenAmount { get; set; }

		/// <summary>
		/// 组合行权
		/// </summary>
		public double OptcombUsedAmount { get; set; }

		/// <summary>
		/// 更正数量
		/// </summary>
		public double CorrectAmount { get; set; }

		/// <summary>
		/// 当前可平仓量
		/// </summary>
		public double EnableAmount { get; set; }

		/// <summary>
		/// 实际买入
		/// </summary>
		public double RealOpenAmount { get; set; }

		/// <summary>
		/// 实际卖出
		/// </summary>
		public double RealDropAmount { get; set; }

		/// <summary>
		/// 实际权利仓金额
		/// </summary>
		public double RealBuyBalance { get; set; }

		/// <summary>
		/// 实际义务仓金额
		/// </summary>
		public double RealSellBalance { get; set; }

		/// <summary>
		/// 日委托卖出
		/// </summary>
		public double EntrustDropAmount { get; set; }

		/// <summary>
		/// 日累计开仓
		/// </summary>
		public double SumOpenAmount { get; set; }

		/// <summary>
		/// 日累计卖出
		/// </summary>
		public double SumDropAmount { get; set; }

		/// <summary>
		/// 日累计权利仓金额
		/// </summary>
		public double SumBuyBalance { get; set; }

		/// <summary>
		/// 日累计义务仓金额
		/// </summary>
		public double SumSellBalance { get; set; }

		/// <summary>
		/// 已用权利金
		/// </summary>
		public double UsedPurQuota { get; set; }

		/// <summary>
		/// 持仓成本价
		/// </summary>
		public double OptCostPrice { get; set; }

		/// <summary>
		/// 校验字
		/// </summary>
		public string CheckStr { get; set; }

		/// <summary>
		/// 头寸校验字
		/// </summary>
		public string PositionStr { get; set; }

		/// <summary>
		/// 对冲数量
		/// </summary>
		public double HedgeAmount { get; set; }

		/// <summary>
		/// 总保证金余额
		/// </summary>
		public double MarginBalance { get; set; }

		/// <summary>
		/// 实占用总保证金
		/// </summary>
		public double RealMargin { get; set; }

		/// <summary>
		/// 被对冲合约占用保证金
		/// </summary>
		public double HedgeRealExchMargin { get; set; }

		/// <summary>
		/// 营业部名称
		/// </summary>
		public string BranchName { get; set; }

		/// <summary>
		/// 估值价
		/// </summary>
		public double ActualValuePer { get; set; }

		/// <summary>
		/// 行权交收价差
		/// </summary>
		public double ActualValuePerT { get; set; }

		/// <summary>
		/// 备兑（风险）标志
		/// </summary>
		public char RiskFlag { get; set; }

		/// <summary>
		/// 市值
		/// </summary>
		public double MarketValue { get; set; }

		/// <summary>
		/// 终止日期
		/// </summary>
		public int EndDate { get; set; }

		/// <summary>
		/// 每日限仓
		/// </summary>
		public int AmountPerHand { get; set; }

		/// <summary>
		/// 产品类别
		/// </summary>
		public char Flag { get; set; }

	}
}
