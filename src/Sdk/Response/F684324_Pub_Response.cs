/*
 * Copies the named fields of one unpacker row into a new F684324_Pub record per
 * Parser(IT2UnPacker) call and appends it to an observable list created in the constructor. The
 * record holds begin and current figures, repaid amounts, rates and accrued charges side by side.
 * All of them are read straight from the unpacker; nothing is derived or checked here.
 * Parser(object) does not touch the list.
 */
using System.Collections.ObjectModel;
using FENTEMEX.Opt.Domain.Sdk.Model;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace FENTEMEX.Opt.Domain.Sdk.Response
{
    public class F684324_Pub_Response : IResponse
    {
        public ObservableCollection<F684324_Pub> F684324_Pub_List { get; set; }

        public void Parser(object info)
        {
        }

        public F684324_Pub_Response()
        {
            // Created before any Parser call, since Parser appends to it without checking for
            // null.
            F684324_Pub_List = new ObservableCollection<F684324_Pub>();
        }

        public void Parser(IT2UnPacker unpacker)
        {
            F684324_Pub c = new F684324_Pub();
            c.CompanyNo = unpacker.GetInt("company_no");
            c.InitDate = unpacker.GetInt("init_date");
            c.BranchNo = unpacker.GetInt("branch_no");
            c.ClientId = unpacker.GetStr("client_id");
            c.ClientName = unpacker.GetStr("client_name");
            c.FundAccount = unpacker.GetStr("fund_account");
            // asset_prop, loan_compact_type, loan_compact_status and opt_repaid_mod are read as
            // single chars; the other codes stay strings or ints.
            c.AssetProp = unpacker.GetChar("asset_prop");
            c.ExchangeType = unpacker.GetStr("exchange_type");
            c.StockAccount = unpacker.GetStr("stock_account");
            c.StockCode = unpacker.GetStr("stock_code");
            c.StockType = unpacker.GetStr("stock_type");
            c.MoneyType = unpacker.GetStr("money_type");
            c.BeginBalance = unpacker.GetDouble("begin_balance");
            c.CurrentBalance = unpacker.GetDouble("current_balance");
            c.BeginAmount = unpacker.GetDouble("begin_amount");
            c.CurrentAmount = unpacker.GetDouble("current_amount");
            c.LoanCompactType = unpacker.GetChar("loan_compact_type");
            c.LoanCompactStatus = unpacker.GetChar("loan_compact_status");
            // The real_repaid_* and repaid_compact_* fields are copied separately. No sum or
            // difference between them is formed here, so any outstanding figure is left to the
            // code that reads the record.
            c.RealRepaidBalance = unpacker.GetDouble("real_repaid_balance");
            c.RealRepaidAmount = unpacker.GetDouble("real_repaid_amount");
            c.RealRepaidFine = unpacker.GetDouble("real_repaid_fine");
            c.RealRepaidFare = unpacker.GetDouble("real_repaid_fare");
            c.RealRepaidInterest = unpacker.GetDouble("real_repaid_interest");
            c.RepaidCompactBalance = unpacker.GetDouble("repaid_compact_balance");
            c.RepaidCompactAmount = unpacker.GetDouble("repaid_compact_amount");
            c.RepaidCompactFine = unpacker.GetDouble("repaid_compact_fine");
            c.RepaidCompactFare = unpacker.GetDouble("repaid_compact_fare");
            c.RepaidCompactInterest = unpacker.GetDouble("repaid_compact_interest");
            c.OptRepaidMod = unpacker.GetChar("opt_repaid_mod");
            c.IntegralBalance = unpacker.GetDouble("integral_balance");
            c.FineIntegral = unpacker.GetDouble("fine_integral");
            // interest_rate and fine_rate arrive as doubles and are stored unchanged, with no
            // scaling to or from percentages.
            c.InterestRate = unpacker.GetDouble("interest_rate");
            c.FineRate = unpacker.GetDouble("fine_rate");
            c.SettleInterest = unpacker.GetDouble("settle_interest");
            c.SettleFine = unpacker.GetDouble("settle_fine");
            c.Fare = unpacker.GetDouble("fare");
            c.Interest = unpacker.GetDouble("interest");
            c.Fine = unpacker.GetDouble("fine");
            c.DateClear = unpacker.GetInt("date_clear");
            c.PositionStr = unpacker.GetStr("position_str");
            c.Remark = unpacker.GetStr("remark");
            c.EntrustAmount = unpacker.GetDouble("entrust_amount");
            // uft_sysnode_id and sysnode_id are read into two separate int properties.
            c.UftSysnodeId = unpacker.GetInt("uft_sysnode_id");
            c.HoldAmount = unpacker.GetDouble("hold_amount");
            c.EnableBalance = unpacker.GetDouble("enable_balance");
            c.SysnodeId = unpacker.GetInt("sysnode_id");
            // Added last, so a getter that throws leaves the list unchanged.
            F684324_Pub_List.Add(c);
        }
    }
}
