namespace FENTEMEX.Opt.Domain.Sdk.Model
{
    /// <summary>
    /// F684313_Pub
    /// </summary>
    public class F684313_Pub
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
        /// 证券类别
        /// </summary>
        public char StockType { get; set; }
        /// <summary>
        /// 当前数量
        /// </summary>
        public double CurrentAmount { get; set; }
        /// <summary>
        /// 可卖空数量
        /// </summary>
        public double EnableAmount { get; set; }
        /// <summary>
        /// 委托卖出数量
        /// </summary>
        public double EntrustSellAmount { get; set; }
        /// <summary>
        /// 实际买入数量
        /// </summary>
        public double RealBuyAmount { get; set; }
        /// <summary>
        /// 实际卖出数量
        /// </summary>
        public double RealSellAmount { get; set; }
        /// <summary>
        /// 备兑开仓已解锁
        /// </summary>
        public double CirCoveredLockAmount { get; set; }
        /// <summary>
        /// 备兑开仓未解锁
        /// </summary>
        public double UncirCoveredLockAmount { get; set; }
        /// <summary>
        /// 备兑已使用
        /// </summary>
        public double CoveredShortAmount { get; set; }
        /// <summary>
        /// 校验串
        /// </summary>
        public string CheckStr { get; set; }
        /// <summary>
        /// 仓位字段3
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
