/*
 * Copies the named fields of one unpacker row into a new F684316_Pub record and appends it to an
 * observable list created in the constructor. Each Parser(IT2UnPacker) call adds exactly one
 * entry. Parser(object) leaves the list untouched.
 */
using System.Collections.ObjectModel;
using FENTEMEX.Opt.Domain.Sdk.Model;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace FENTEMEX.Opt.Domain.Sdk.Response
{
    public class F684316_Pub_Response : IResponse
    {
        public ObservableCollection<F684316_Pub> F684316_Pub_List { get; set; }

        public void Parser(object info)
        {
        }

        public F684316_Pub_Response()
        {
            // Initialised in the constructor so Parser can append without checking for null.
            F684316_Pub_List = new ObservableCollection<F684316_Pub>();
        }

        public void Parser(IT2UnPacker unpacker)
        {
            // A fresh record is built on each call, so each row becomes its own list entry and
            // earlier entries are never overwritten.
            F684316_Pub c = new F684316_Pub();
            // Dates such as init_date, date_clear and deliver_date are read as integers, not as
            // DateTime, so any date formatting has to happen outside this class.
            c.InitDate = unpacker.GetInt("init_date");
            c.ExchangeType = unpacker.GetStr("exchange_type");
            c.CompanyNo = unpacker.GetInt("company_no");
            c.MoneyType = unpacker.GetStr("money_type");
            // Code-like flags (business_type, option_type, opthold_type, entrust_bs,
            // notice_status) are read as single chars, while stock_type here is read as a string.
            // The model's property types must match these getters.
            c.BusinessType = unpacker.GetChar("business_type");
            c.BranchNo = unpacker.GetInt("branch_no");
            c.BranchName = unpacker.GetStr("branch_name");
            c.FundAccount = unpacker.GetStr("fund_account");
            c.ClientId = unpacker.GetStr("client_id");
            c.ClientName = unpacker.GetStr("client_name");
            c.StockAccount = unpacker.GetStr("stock_account");
            c.OptionCode = unpacker.GetStr("option_code");
            c.OptionType = unpacker.GetChar("option_type");
            c.OptholdType = unpacker.GetChar("opthold_type");
            c.StockCode = unpacker.GetStr("stock_code");
            c.StockType = unpacker.GetStr("stock_type");
            c.StockName = unpacker.GetStr("stock_name");
            c.EntrustBs = unpacker.GetChar("entrust_bs");
            c.SeatNo = unpacker.GetStr("seat_no");
            c.HoldAmount = unpacker.GetDouble("hold_amount");
            c.SysStdMargin = unpacker.GetDouble("sys_std_margin");
            c.ExerciseAmount = unpacker.GetDouble("exercise_amount");
            c.ExercisePrice = unpacker.GetDouble("exercise_price");
            c.ExerciseBalance = unpacker.GetDouble("exercise_balance");
            c.SettleAmount = unpacker.GetDouble("settle_amount");
            c.SettleBalance = unpacker.GetDouble("settle_balance");
            c.ExefrozenBalance = unpacker.GetDouble("exefrozen_balance");
            c.FrozenBalance = unpacker.GetDouble("frozen_balance");
            c.NoticeStatus = unpacker.GetChar("notice_status");
            c.Remark = unpacker.GetStr("remark");
            c.BusinessRemark = unpacker.GetStr("business_remark");
            c.DateClear = unpacker.GetInt("date_clear");
            c.DeliverDate = unpacker.GetInt("deliver_date");
            c.PositionStr = unpacker.GetStr("position_str");
            // Added only after all fields are read, so a getter that throws leaves the list as it
            // was.
            F684316_Pub_List.Add(c);
        }
    }
}
