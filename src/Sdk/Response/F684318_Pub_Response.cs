/*
 * Maps unpacker rows to F684318_Pub records gathered in an observable list, one record per
 * Parser(IT2UnPacker) call. The list is made in the constructor. Parser(object) adds an already
 * built record by casting it, so both overloads feed the same list, which only grows within this
 * class.
 */
using System.Collections.ObjectModel;
using HSUF.Wpf.Core.Sdk;
using FENTEMEX.Opt.Domain.Sdk.Model;
using HSUCF.Communication;

namespace FENTEMEX.Opt.Domain.Sdk.Response
{
    class F684318_Pub_Response : IResponse
    {
        public ObservableCollection<F684318_Pub> F684318_Pub_List { get; set; }

        public void Parser(object info)
        {
            // The cast throws InvalidCastException for any other type, and the list is then
            // unchanged.
            F684318_Pub_List.Add((F684318_Pub)info);
        }

        public F684318_Pub_Response()
        {
            // Must exist before either Parser runs, since both call Add on it directly.
            F684318_Pub_List = new ObservableCollection<F684318_Pub>();
        }

        public void Parser(IT2UnPacker unpacker)
        {
            F684318_Pub c = new F684318_Pub();
            c.StockAccount = unpacker.GetStr("stock_account");
            c.StockCode = unpacker.GetStr("stock_code");
            c.BranchNo = unpacker.GetInt("branch_no");
            c.ExchangeType = unpacker.GetStr("exchange_type");
            c.FundAccount = unpacker.GetStr("fund_account");
            c.ClientId = unpacker.GetStr("client_id");
            c.MoneyType = unpacker.GetStr("money_type");
            // stock_type is read as a char here, while money_type and exchange_type stay strings.
            c.StockType = unpacker.GetChar("stock_type");
            c.CurrentAmount = unpacker.GetDouble("current_amount");
            c.UncomeBuyAmount = unpacker.GetDouble("uncome_buy_amount");
            c.UncomeSellAmount = unpacker.GetDouble("uncome_sell_amount");
            c.FrozenAmount = unpacker.GetDouble("frozen_amount");
            c.UnfrozenAmount = unpacker.GetDouble("unfrozen_amount");
            c.CorrectAmount = unpacker.GetDouble("correct_amount");
            c.EnableAmount = unpacker.GetDouble("enable_amount");
            c.RealBuyAmount = unpacker.GetDouble("real_buy_amount");
            c.RealBuyBalance = unpacker.GetDouble("real_buy_balance");
            c.RealSellAmount = unpacker.GetDouble("real_sell_amount");
            c.RealSellBalance = unpacker.GetDouble("real_sell_balance");
            c.EntrustSellAmount = unpacker.GetDouble("entrust_sell_amount");
            c.SumBuyAmount = unpacker.GetDouble("sum_buy_amount");
            c.SumBuyBalance = unpacker.GetDouble("sum_buy_balance");
            c.SumSellAmount = unpacker.GetDouble("sum_sell_amount");
            c.SumSellBalance = unpacker.GetDouble("sum_sell_balance");
            // cost_price is copied as delivered; no price is computed here from the buy and sell
            // sums.
            c.CostPrice = unpacker.GetDouble("cost_price");
            c.CheckStr = unpacker.GetStr("check_str");
            c.PositionStr = unpacker.GetStr("position_str");
            c.BranchName = unpacker.GetStr("branch_name");
            c.ClientName = unpacker.GetStr("client_name");
            // Runs last, so a getter that throws leaves no half-filled record in the list.
            F684318_Pub_List.Add(c);
        }
    }
}
