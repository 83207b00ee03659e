namespace FENTEMEX.Opt.Domain.Sdk.Model
{
    /// <summary>
    /// F684318_Pub
    /// </summary>
    public class F684318_Pub
    {
        /// <summary>
        /// 股东帐号
        /// </summary>
        public string StockAccount { get; set; }
        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode { get; set; }
        /// <summary>
        /// 席位号
        /// </summary>
        public int BranchNo { get; set; }
        /// <summary>
        /// 交易类别
        /// </summary>
        public string ExchangeType { get; set; }
        /// <summary>
        /// 资金账号
        /// </summary>
        public string FundAccount { get; set; }
        /// <summary>
        /// 客户号
        /// </summary>
        public string ClientId { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string MoneyType { get; set; }
        /// <summary>
        /// 证券类别
        /// </summary>
        public char StockType { get; set; }
        /// <summary>
        /// 当前数量
        /// </summary>
        public double CurrentAmount { get; set; }
        /// <summary>
        /// 买入在途数量
        /// </summary>
        public double UncomeBuyAmount { get; set; }
        /// <summary>
        /// 卖出在途
        /// </summary>
        public double UncomeSellAmount { get; set; }
        /// <summary>
        /// 冻结数量
        /// </summary>
        public double FrozenAmount { get; set; }
        /// <summary>
        /// 解冻数量
        /// </summary>
        public double UnfrozenAmount { get; set; }
        /// <summary>
        /// 校正金额
        /// </summary>
        public double CorrectAmount { get; set; }
        /// <summary>
        /// 可卖数量
        /// </summary>
        public double EnableAmount { get; set; }
        /// <summary>
        /// 买入成交数量当日
        /// </summary>
        public double RealBuyAmount { get; set; }
        /// <summary>
        ///  买入成交数量历史
        /// </summary>
        public double RealBuyBalance { get; set; }
        /// <summary>
        /// 卖出成交数量当日
        /// </summary>
        public double RealSellAmount { get; set; }
        /// <summary>
        /// 卖出成交数量历史
        /// </summary>
        public double RealSellBalance { get; set; }
        /// <summary>
        /// 委托卖出
        /// </summary>
        public double EntrustSellAmount { get; set; }
        /// <summary>
        /// 托管买入总额
        /// </summary>
        public double SumBuyAmount { get; set; }
        /// <summary>
        /// 托管买入总额历史
        /// </summary>
        public double SumBuyBalance { get; set; }
        /// <summary>
        /// 托管卖出总额
        /// </summary>
        public double SumSellAmount { get; set; }
        /// <summary>
        /// 托管卖出总额历史
        /// </summary>
        public double SumSellBalance { get; set; }
        /// <summary>
        /// 买入成本价
        /// </summary>
        public double CostPrice { get; set; }
        /// <summary>
        /// 校验串
        /// </summary>
        public string CheckStr { get; set; }
        /// <summary>
        /// 仓位字符
        /// </summary>
        public string PositionStr { get; set; }
        /// <summary>
        /// 营业部名称
        /// </summary>
        public string BranchName { get; set; }
        /// <summary>
        /// 客户姓名
        /// </summary>
        public string ClientName { get; set; }
    }
}
