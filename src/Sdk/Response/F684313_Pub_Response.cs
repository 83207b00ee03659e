/*
 * Turns unpacker rows into F684313_Pub records collected in an observable list for binding. The
 * constructor creates the list first. Each call to either Parser overload then appends exactly one
 * record, and nothing in this class clears the list, so it keeps growing across calls.
 */
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Model;
using HSUF.Wpf.Core.Sdk;
using System.Collections.ObjectModel;


namespace FENTEMEX.Opt.Domain.Sdk.Response
{
    class F684313_Pub_Response : IResponse
    {
        public ObservableCollection<F684313_Pub> F684313_Pub_List { get; set; }

        /// <summary>
        /// Adds a record that is already built. The cast throws InvalidCastException if info is
        /// some other type, and the list is then left unchanged.
        /// </summary>
        public void Parser(object info)
        {
            F684313_Pub_List.Add((F684313_Pub)info);
        }

        public F684313_Pub_Response()
        {
            // Created here so both Parser overloads can call Add without a null check. If the
            // public setter replaces the list with null, both overloads will throw.
            F684313_Pub_List = new ObservableCollection<F684313_Pub>();
        }

        public void Parser(IT2UnPacker unpacker)
        {
            F684313_Pub c = new F684313_Pub();
            c.StockAccount = unpacker.GetStr("stock_account");
            c.StockCode = unpacker.GetStr("stock_code");
            c.BranchNo = unpacker.GetInt("branch_no");
            c.ExchangeType = unpacker.GetStr("exchange_type");
            c.FundAccount = unpacker.GetStr("fund_account");
            c.ClientId = unpacker.GetStr("client_id");
            c.StockType = unpacker.GetChar("stock_type");
            c.CurrentAmount = unpacker.GetDouble("current_amount");
            c.EnableAmount = unpacker.GetDouble("enable_amount");
            c.EntrustSellAmount = unpacker.GetDouble("entrust_sell_amount");
            c.RealBuyAmount = unpacker.GetDouble("real_buy_amount");
            c.RealSellAmount = unpacker.GetDouble("real_sell_amount");
            c.CirCoveredLockAmount = unpacker.GetDouble("cir_covered_lock_amount");
            c.UncirCoveredLockAmount = unpacker.GetDouble("uncir_covered_lock_amount");
            c.CoveredShortAmount = unpacker.GetDouble("covered_short_amount");
            c.CheckStr = unpacker.GetStr("check_str");
            c.PositionStr = unpacker.GetStr("position_str");
            c.BranchName = unpacker.GetStr("branch_name");
            c.ClientName = unpacker.GetStr("client_name");
            // Appended only after every field is read, so a getter that throws leaves the list
            // unchanged.
            F684313_Pub_List.Add(c);
        }
    }
}
