/*
 * Builds one F684323_Pub record per Parser(IT2UnPacker) call from the unpacker's named fields and
 * appends it to an observable list created in the constructor. Parser(object) adds nothing.
 */
using System.Collections.ObjectModel;
using FENTEMEX.Opt.Domain.Sdk.Model;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace FENTEMEX.Opt.Domain.Sdk.Response
{
    public class F684323_Pub_Response : IResponse
    {
        public ObservableCollection<F684323_Pub> F684323_Pub_List { get; set; }

        public void Parser(object info)
        {
        }

        public F684323_Pub_Response()
        {
            // Created up front so Parser can append without a null check.
            F684323_Pub_List = new ObservableCollection<F684323_Pub>();
        }

        public void Parser(IT2UnPacker unpacker)
        {
            F684323_Pub c = new F684323_Pub();
            // Unlike the other responses here, init_date is read as a string and exchange_type as
            // a single char, so the model's property types have to match these getters.
            c.InitDate = unpacker.GetStr("init_date");
            c.SerialNo = unpacker.GetInt("serial_no");
            c.BranchNo = unpacker.GetInt("branch_no");
            c.ExchangeType = unpacker.GetChar("exchange_type");
            c.MoneyType = unpacker.GetStr("money_type");
            c.ClientId = unpacker.GetStr("client_id");
            c.FundAccount = unpacker.GetStr("fund_account");
            c.StockAccount = unpacker.GetStr("stock_account");
            c.StockCode = unpacker.GetStr("stock_code");
            c.StockType = unpacker.GetStr("stock_type");
            c.ClearAmount = unpacker.GetDouble("clear_amount");
            c.SettleAmount = unpacker.GetDouble("settle_amount");
            c.OptCashAmount = unpacker.GetDouble("opt_cash_amount");
            c.short_amount = unpacker.GetDouble("short_amount");
            c.AdvanceAmount = unpacker.GetDouble("advance_amount");
            c.ReportAmount = unpacker.GetDouble("report_amount");
            c.ClearBalance = unpacker.GetDouble("clear_balance");
            c.OptCashBalance = unpacker.GetDouble("opt_cash_balance");
            // date_clear is read as an integer while init_date is a string, so the two dates
            // cannot be compared without a conversion.
            c.DateClear = unpacker.GetInt("date_clear");
            c.PositionStr = unpacker.GetStr("position_str");
            c.ClientName = unpacker.GetStr("client_name");
            c.ReturnAmount = unpacker.GetDouble("return_amount");
            // Added after every read, so a failed read adds nothing.
            F684323_Pub_List.Add(c);
        }
    }
}
