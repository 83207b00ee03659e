/*
 * Holds the result of the option account query as an observable list of F684311_Pub records.
 * Parser(IT2UnPacker) copies the current unpacker row into a new record and appends it.
 * Parser(object) appends an already built record after a cast. The constructor creates the shared
 * list, and both overloads rely on it being non-null. Quota fields come in two parallel groups
 * suffixed SH and SZ, and several properties ending in T are filled from the same field as their
 * counterpart without the suffix.
 */
using FENTEMEX.Opt.Domain.Converter;
using System.Collections.ObjectModel;
using FENTEMEX.Opt.Domain.Sdk.Model;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace FENTEMEX.Opt.Domain.Sdk.Response {
    /// <summary>
    /// 期权账户信息查询
    /// </summary>
    internal class F684311_Pub_Response : HSUF.Wpf.Core.Sdk.IResponse {

        private ObservableCollection<F684311_Pub> _F684311_Pub_List;
        /// <summary>
        /// 期权账户信息列表
        /// </summary>
        public ObservableCollection<F684311_Pub> F684311_Pub_List {
            // Gives out the live collection, so what callers do to it affects this response
            // directly.
            get { return _F684311_Pub_List; }
            set { _F684311_Pub_List = value; }
        }
        #region IResponse 成员

        /// <summary>
        /// Throws InvalidCastException for an object that is not an F684311_Pub, and appends null
        /// as an entry.
        /// </summary>
        public void Parser(object info) {
            this.F684311_Pub_List.Add((F684311_Pub)info);
        }

        #endregion

        /// <summary>
        /// Must run before any Parser call, because both overloads add to this list without
        /// checking it.
        /// </summary>
        public F684311_Pub_Response() {
            F684311_Pub_List = new ObservableCollection<F684311_Pub>();
        }
        
        /// <summary>
        /// Reads each field by name with the Get method matching the property type and appends one
        /// record, so each call adds exactly one entry.
        /// </summary>
        public void Parser(HSUCF.Communication.IT2UnPacker unpacker) {
             F684311_Pub c = new F684311_Pub();
            c.ClientId = (unpacker.GetStr("client_id"));
            c.FundAccount = (unpacker.GetStr("fund_account"));
            c.MoneyType = (unpacker.GetStr("money_type"));
            c.BranchNo = (unpacker.GetInt("branch_no"));
            c.AssetProp = (unpacker.GetChar("asset_prop"));
            c.OrganFlag = (unpacker.GetChar("organ_flag"));
            // Money figures such as balances and margins are read with GetDouble and stored as
            // double values with no rounding.
            c.CurrentBalance = (unpacker.GetDouble("current_balance"));
            c.EnableBalance = (unpacker.GetDouble("enable_balance"));
            c.CashBalance = (unpacker.GetDouble("cash_balance"));
            c.CheckBalance = (unpacker.GetDouble("check_balance"));
            c.FrozenBalance = (unpacker.GetDouble("frozen_balance"));
            c.UnfrozenBalance = (unpacker.GetDouble("unfrozen_balance"));
            c.EntrustBuyBalance = (unpacker.GetDouble("entrust_buy_balance"));
            c.RealBuyBalance = (unpacker.GetDouble("real_buy_balance"));
            c.RealSellBalance = (unpacker.GetDouble("real_sell_balance"));
            c.UncomeBuyBalance = (unpacker.GetDouble("uncome_buy_balance"));
            c.UncomeSellBalance = (unpacker.GetDouble("uncome_sell_balance"));
            c.UncomeCorrectBalance = (unpacker.GetDouble("uncome_correct_balance"));
            c.CorrectBalance = (unpacker.GetDouble("correct_balance"));
            c.ForegiftBalance = (unpacker.GetDouble("foregift_balance"));
            c.MortgageBalance = (unpacker.GetDouble("mortgage_balance"));
            c.CheckStr = (unpacker.GetStr("check_str"));
            c.PositionStr = (unpacker.GetStr("position_str"));
            c.BranchName = (unpacker.GetStr("branch_name"));
            c.ClientName = (unpacker.GetStr("client_name"));
            c.MobileTel = (unpacker.GetStr("mobile_tel"));
            c.CompanyNo = (unpacker.GetInt("company_no"));
            c.ClientGroup = (unpacker.GetInt("client_group"));
            c.RoomCode = (unpacker.GetInt("room_code"));
            c.OptlabelTypeStr = (unpacker.GetStr("optlabel_type_str"));
            // The SH group, from this level through EndDate, matches the SZ group that follows: a
            // level string, a quota, a used quota, an uncome buy balance, an enable quota and an
            // end date.
            c.OptLevelSH = (unpacker.GetStr("opt_level_sh"));
            c.PurQuotaSH = (unpacker.GetDouble("pur_quota_sh"));
            c.UsedPurQuotaSH = (unpacker.GetDouble("used_pur_quota_sh"));
            c.UncomeBuyBalanceSH = (unpacker.GetDouble("uncome_buy_balance_sh"));
            c.EnablePurQuotaSH = (unpacker.GetDouble("enable_pur_quota_sh"));
            // The SH group's date comes from end_date and the SZ group's from end_date_t, and both
            // stay integers.
            c.EndDate=(unpacker.GetInt("end_date"));
            c.OptLevelSZ = (unpacker.GetStr("opt_level_sz"));
            c.PurQuotaSZ = (unpacker.GetDouble("pur_quota_sz"));
            c.UsedPurQuotaSZ=(unpacker.GetDouble("used_pur_quota_sz"));
            c.UncomeBuyBalanceSZ = (unpacker.GetDouble("uncome_buy_balance_sz"));
            c.EnablePurQuotaSZ = (unpacker.GetDouble("enable_pur_quota_sz"));
            c.EndDateT=(unpacker.GetInt("end_date_t"));
            c.RealMargin = (unpacker.GetDouble("real_margin"));
            c.HedgeRealMargin = (unpacker.GetDouble("hedge_real_margin"));
            c.EnableMargin = (unpacker.GetDouble("enable_margin"));
            c.OptTotalMargin = (unpacker.GetDouble("opt_total_margin"));
            c.HedgeRealExchMargin = (unpacker.GetDouble("hedge_real_exch_margin"));
            // Each property without the T suffix and its T-suffixed partner are read from one
            // field: real_risk_degree, hedge_real_risk_degree and hedge_real_exch_risk_degree each
            // fill two properties with equal values.
            c.RealRiskDegree = (unpacker.GetDouble("real_risk_degree"));
            c.RealRiskDegreeT= (unpacker.GetDouble("real_risk_degree"));
            c.HedgeRealRiskDegree= (unpacker.GetDouble("hedge_real_risk_degree"));
            c.HedgeRealRiskDegreeT = (unpacker.GetDouble("hedge_real_risk_degree"));
            c.HedgeRealExchRiskDegree = (unpacker.GetDouble("hedge_real_exch_risk_degree"));
            c.HedgeRealExchRiskDegreeT=(unpacker.GetDouble("hedge_real_exch_risk_degree"));
            c.TotalAsset = (unpacker.GetDouble("total_asset"));
            c.RealMarketValue = (unpacker.GetDouble("real_market_value"));
            // InOutBalance and InComeBalance come from inout_balance and income_balance, and
            // ExerciseBalance below comes from exercise_income, so the property names do not
            // always match the field keys.
            c.InOutBalance = (unpacker.GetDouble("inout_balance"));
            c.InComeBalance = (unpacker.GetDouble("income_balance"));
            c.ExerciseBalance = (unpacker.GetDouble("exercise_income"));
            c.FetchBalance = (unpacker.GetDouble("fetch_balance"));
            c.RiskBalance = (unpacker.GetDouble("risk_balance"));
             // Appending raises CollectionChanged once per record on the ObservableCollection.
             F684311_Pub_List.Add(c);
        }
    }
}
