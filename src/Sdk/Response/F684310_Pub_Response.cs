/*
 * Holds the result of the option position query as an observable list of F684310_Pub records.
 * Records arrive in two ways: Parser(object) appends an object built elsewhere, and
 * Parser(IT2UnPacker) builds a record from named fields of the unpacker's current row. Both append
 * to the same list, which the constructor creates before either can run. Fields are read by name,
 * so the row copied depends on where the caller has positioned the unpacker.
 */
using FENTEMEX.Opt.Domain.Converter;
using System.Collections.ObjectModel;
using FENTEMEX.Opt.Domain.Sdk.Model;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace FENTEMEX.Opt.Domain.Sdk.Response {
    /// <summary>
    /// 期权持仓信息查询
    /// </summary>
    internal class F684310_Pub_Response : HSUF.Wpf.Core.Sdk.IResponse {

        private ObservableCollection<F684310_Pub> _F684310_Pub_List;
        /// <summary>
        /// 期权持仓信息列表
        /// </summary>
        public ObservableCollection<F684310_Pub> F684310_Pub_List {
            // Returns the live collection rather than a copy, so callers that change it change the
            // response's own record list.
            get { return _F684310_Pub_List; }
            set { _F684310_Pub_List = value; }
        }
        #region IResponse 成员

        /// <summary>
        /// The cast throws InvalidCastException when info is some other type, and a null info is
        /// appended as a null entry.
        /// </summary>
        public void Parser(object info) {
            this.F684310_Pub_List.Add((F684310_Pub)info);
        }

        #endregion

        /// <summary>
        /// Creating the list here keeps it non-null for both Parser overloads unless a caller
        /// replaces it through the setter.
        /// </summary>
        public F684310_Pub_Response() {
            F684310_Pub_List = new ObservableCollection<F684310_Pub>();
        }
        
        /// <summary>
        /// Builds one record per call, taking each value with the Get method that matches the
        /// property type: GetStr, GetInt, GetChar or GetDouble.
        /// </summary>
        public void Parser(HSUCF.Communication.IT2UnPacker unpacker) {
             F684310_Pub c = new F684310_Pub();

            c.OptionCode = (unpacker.GetStr("option_code"));
            c.ExchangeType = (unpacker.GetStr("exchange_type"));
            c.StockAccount = (unpacker.GetStr("stock_account"));
            c.OptionType = (unpacker.GetChar("option_type"));
            c.StockCode = (unpacker.GetStr("stock_code"));
            c.StockType = (unpacker.GetChar("stock_type"));
            c.ClientId = (unpacker.GetStr("client_id"));
            c.BranchNo = (unpacker.GetInt("branch_no"));
            c.FundAccount = (unpacker.GetStr("fund_account"));
            c.MoneyType = (unpacker.GetStr("money_type"));
            c.OptholdType = (unpacker.GetChar("opthold_type"));
            c.CurrentAmount = (unpacker.GetDouble("current_amount"));
            c.UncomeOpenAmount = (unpacker.GetDouble("uncome_open_amount"));
            c.UncomeDropAmount = (unpacker.GetDouble("uncome_drop_amount"));
            c.FrozenAmount = (unpacker.GetDouble("frozen_amount"));
            c.UnFrozenAmount = (unpacker.GetDouble("unfrozen_amount"));
            c.OptcombUsedAmount = (unpacker.GetDouble("optcomb_used_amount"));
            c.CorrectAmount = (unpacker.GetDouble("correct_amount"));
            c.EnableAmount = (unpacker.GetDouble("enable_amount"));
            c.RealOpenAmount = (unpacker.GetDouble("real_open_amount"));
            c.RealDropAmount = (unpacker.GetDouble("real_drop_amount"));
            c.RealBuyBalance = (unpacker.GetDouble("real_buy_balance"));
            c.RealSellBalance = (unpacker.GetDouble("real_sell_balance"));
            c.EntrustDropAmount = (unpacker.GetDouble("entrust_drop_amount"));
            c.SumOpenAmount = (unpacker.GetDouble("sum_open_amount"));
            c.SumDropAmount = (unpacker.GetDouble("sum_drop_amount"));
            c.SumBuyBalance = (unpacker.GetDouble("sum_buy_balance"));
            c.SumSellBalance = (unpacker.GetDouble("sum_sell_balance"));
            c.UsedPurQuota = (unpacker.GetDouble("used_pur_quota"));
            c.OptCostPrice = (unpacker.GetDouble("opt_cost_price"));
            c.CheckStr = (unpacker.GetStr("check_str"));
            c.PositionStr = (unpacker.GetStr("position_str"));
            c.HedgeAmount = (unpacker.GetDouble("hedge_amount"));
            // The property names differ from the field keys here: MarginBalance comes from
            // duty_used_bail and RealMargin from real_used_bail.
            c.MarginBalance = (unpacker.GetDouble("duty_used_bail"));
            c.RealMargin = (unpacker.GetDouble("real_used_bail"));
            c.HedgeRealExchMargin = (unpacker.GetDouble("hedge_real_used_exch_margin"));
            c.BranchName = (unpacker.GetStr("branch_name"));
            c.ClientName = (unpacker.GetStr("client_name"));
            c.ActualValuePer = (unpacker.GetDouble("actual_value_per"));
            // ActualValuePerT is read from the same actual_value_per field, so after parsing both
            // properties hold the same number.
            c.ActualValuePerT = (unpacker.GetDouble("actual_value_per"));
            c.RiskFlag = (unpacker.GetChar("risk_flag"));
            c.MarketValue = (unpacker.GetDouble("market_value"));
            // EndDate is kept as the integer the unpacker returns, with no date conversion.
            c.EndDate=(unpacker.GetInt("end_date"));
            c.AmountPerHand = (unpacker.GetInt("amount_per_hand"));
            c.Flag = (unpacker.GetChar("flag"));

             // The record is added only after every field is set, so CollectionChanged handlers
             // see a fully filled position.
             F684310_Pub_List.Add(c);
        }
    }
}
