namespace FENTEMEX.Opt.Domain.Sdk.Model
{
    /// <summary>
    /// 期权账户及最近一个交易日额度信息（READONLY）
    /// </summary>
    public class F684311_Pub
    {

        /// <summary>
        /// Client identifier as the back office reports it. It is a plain string with no checks, so
        /// it stays null until set, and nothing here ties it to FundAccount or BranchNo. When
        /// copying into F684312_Opt_Line_Money_Cre, note that record has no ClientId, and its
        /// OrganFlag is a string while here it is a char, so a value must be reduced to one
        /// character going one way and widened going the other.
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// Fund account the balances, frozen amounts and quotas below belong to. Being a string,
        /// leading zeros or letters are kept as received and it is never parsed as a number. An
        /// empty or null value is stored as is, since this class does no validation.
        /// </summary>
        public string FundAccount { get; set; }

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
        public char OrganFlag { get; set; }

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
        /// 期权账户解冻资金
        /// </summary>
        public double UnfrozenBalance { get; set; }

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
        /// 未成交买入冻结资金
        /// </summary>
        public double UncomeBuyBalance { get; set; }

        /// <summary>
        /// 未成交卖出冻结资金
        /// </summary>
        public double UncomeSellBalance { get; set; }

        /// <summary>
        /// 权利调整冻结资金
        /// </summary>
        public double UncomeCorrectBalance { get; set; }

        /// <summary>
        /// 系统查补冻结资金
        /// </summary>
        public double CorrectBalance { get; set; }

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

        /// <summary>
        /// Display name of the branch. It sits beside the numeric BranchNo but is never derived
        /// from it, so the two can disagree and both must be set. The per-exchange figures that
        /// follow come in pairs with SH and SZ suffixes, such as PurQuotaSH and PurQuotaSZ; EndDate
        /// belongs to the SH group and EndDateT to the SZ group, so a change to one exchange's
        /// fields needs the matching change to the other's.
        /// </summary>
        public string BranchName { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// 手机号码
        /// </summary>
        public string MobileTel { get; set; }

        /// <summary>
        /// 交易单元号
        /// </summary>
        public int CompanyNo { get; set; }

        /// <summary>
        /// 客户群组
        /// </summary>
        public int ClientGroup { get; set; }

        /// <summary>
        /// 大赛包房代码
        /// </summary>
        public int RoomCode { get; set; }

        /// <summary>
        /// 用户的合约等级类型
        /// </summary>
        public string OptlabelTypeStr { get; set; }

        /// <summary>
        /// 用户的备注等级-上海
        /// </summary>
        public string OptLevelSH { get; set; }

        /// <summary>
        /// 用户配额-上海
        /// </summary>
        public double PurQuotaSH { get; set; }

        /// <summary>
        /// 用户已用配额-上海
        /// </summary>
        public double UsedPurQuotaSH { get; set; }

        /// <summary>
        /// 用户未了结余额-上海
        /// </summary>
        public double UncomeBuyBalanceSH { get; set; }

        /// <summary>
        /// 用户可以配额-上海
        /// </summary>
        public double EnablePurQuotaSH { get; set; }

        /// <summary>
        /// 上海的取值结束日期
        /// </summary>
        public int EndDate { get; set; }

        /// <summary>
        /// 用户的备注等级-深圳
        /// </summary>
        public string OptLevelSZ { get; set; }

        /// <summary>
        /// 用户配额-深圳
        /// </summary>
        public double PurQuotaSZ { get; set; }

        /// <summary>
        /// 用户已用配额-深圳
        /// </summary>
        public double UsedPurQuotaSZ { get; set; }

        /// <summary>
        /// 用户未了结余额-深圳
        /// </summary>
        public double UncomeBuyBalanceSZ { get; set; }

        /// <summary>
        /// 用户可以配额-深圳
        /// </summary>
        public double EnablePurQuotaSZ { get; set; }

        /// <summary>
        /// 深圳的取值结束日期
        /// </summary>
        public int EndDateT { get; set; }




        /// <summary>
        /// 保证金使用总额
        /// </summary>
        public double RealMargin { get; set; }

        /// <summary>
        /// 保证金占用总额
        /// </summary>
        public double HedgeRealMargin { get; set; }

        /// <summary>
        /// 可用保证金额度
        /// </summary>
        public double EnableMargin { get; set; }

        /// <summary>
        /// 持仓保证金
        /// </summary>
        public double OptTotalMargin { get; set; }

        /// <summary>
        /// 交易所保证 占用金额
        /// </summary>
        public double HedgeRealExchMargin { get; set; }

        /// <summary>
        /// 履保折算比例 使用
        /// </summary>
        public double RealRiskDegree { get; set; }

        /// <summary>
        /// 履保折算比例 使用
        /// </summary>
        public double RealRiskDegreeT { get; set; }

        /// <summary>
        /// 履保折算比例 占用
        /// </summary>
        public double HedgeRealRiskDegree { get; set; }

        /// <summary>
        /// 履保折算比例 占用
        /// </summary>
        public double HedgeRealRiskDegreeT { get; set; }

        /// <summary>
        /// 交所履保折算比例 占用
        /// </summary>
        public double HedgeRealExchRiskDegree { get; set; }

        /// <summary>
        /// 交所履保折算比例 占用
        /// </summary>
        public double HedgeRealExchRiskDegreeT { get; set; }


        /// <summary>
        /// 合约总资产
        /// </summary>
        public double TotalAsset { get; set; }

        /// <summary>
        /// 实时市值
        /// </summary>
        public double RealMarketValue { get; set; }

        /// <summary>
        /// 出入金金额
        /// </summary>
        public double InOutBalance { get; set; }

        /// <summary>
        /// 权利金收入
        /// </summary>
        public double InComeBalance { get; set; }

        /// <summary>
        /// 期权行权冻结金额
        /// </summary>
        public double ExerciseBalance { get; set; }

        /// <summary>
        /// 保证金支出
        /// </summary>
        public double FetchBalance { get; set; }

        /// <summary>
        /// 履保变化金额
        /// </summary>
        public double RiskBalance { get; set; }



    }
}
