namespace FENTEMEX.Opt.Domain.Sdk.Model
{
    /// <summary>
    /// 期权账户及最近一个交易日额度
    /// </summary>
    public class F684312_Opt_Line_Money_Cre
    {

        /// <summary>
        /// 期权账户币种
        /// </summary>
        public string MoneyType { get; set; }

        /// <summary>
        /// 期权账户营业部代码
        /// </summary>
        public int BranchNo { get; set; }

        /// <summary>
        /// 期权账户资产属性
        /// </summary>
        public char AssetProp { get; set; }

        /// <summary>
        /// 期权账户O:机构,P:个人
        /// </summary>
        public string OrganFlag { get; set; }

        /// <summary>
        /// 该账户当前余额,不可以取
        /// </summary>
        public double CurrentBalance { get; set; }

        /// <summary>
        /// 该账户当前可用余额
        /// </summary>
        public double EnableBalance { get; set; }

        /// <summary>
        /// 该账户当前现金余额,不可以取
        /// </summary>
        public double CashBalance { get; set; }

        /// <summary>
        /// 该账户当前支票余额,不可以取
        /// </summary>
        public double CheckBalance { get; set; }

        /// <summary>
        /// 期权账户当前冻结金额
        /// </summary>
        public double FrozenBalance { get; set; }

        /// <summary>
        /// 该账户L1行情产品
        /// </summary>
        public string L1Product { get; set; }

        /// <summary>
        /// 该账户L2行情产品
        /// </summary>
        public string L2Product { get; set; }

        /// <summary>
        /// 委托买入冻结资金
        /// </summary>
        public double EntrustBuyBalance { get; set; }

        /// <summary>
        /// 成交买入冻结资金
        /// </summary>
        public double RealBuyBalance { get; set; }

        /// <summary>
        /// 成交卖出冻结资金
        /// </summary>
        public double RealSellBalance { get; set; }

        /// <summary>
        /// 未成交卖出冻结资金
        /// </summary>
        public double UncomeSellBalance { get; set; }

        /// <summary>
        /// 期权账户保证金冻结金额
        /// </summary>
        public double ForegiftBalance { get; set; }

        /// <summary>
        /// 该账户买卖冻结资金
        /// </summary>
        public double MortgageBalance { get; set; }

        /// <summary>
        /// 备兑凭证
        /// </summary>
        public string CheckStr { get; set; }

        /// <summary>
        /// 多空合约持仓信息  1:有,0:无
        /// </summary>
        public string PositionStr { get; set; }

    }
}
