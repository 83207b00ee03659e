/*
 * Holds the result of the option ordinary order query as an observable list of F684312_Pub
 * records. Parser copies about sixty named fields from the unpacker's current row into a new
 * record. When the record's entrust_prop equals "OML", Parser then replaces the option name read
 * from the server with the result of OptcombCodeConverter applied to the option code. The record
 * is appended only after that step, so the list never shows a record before its name is final.
 */
using System;
using System.Text;
using FENTEMEX.Opt.Domain.Converter;
using System.Collections.ObjectModel;
using FENTEMEX.Opt.Domain.Sdk.Model;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace FENTEMEX.Opt.Domain.Sdk.Response {
    /// <summary>
    /// 期权普通委托单查询
    /// </summary>
    internal class F684312_Pub_Response : HSUF.Wpf.Core.Sdk.IResponse {

        /// <summary>
        /// Backing field for the order list, created in the constructor and replaceable through the
        /// public setter.
        /// </summary>
        private ObservableCollection<F684312_Pub> _F684312_Pub_List;
        /// <summary>
        /// 期权委托单信息列表
        /// </summary>
        public ObservableCollection<F684312_Pub> F684312_Pub_List {
            get { return _F684312_Pub_List; }
            set { _F684312_Pub_List = value; }
        }

        /// <summary>
        /// The list must exist before Parser runs, because Parser appends without a null check.
        /// </summary>
        public F684312_Pub_Response() {
            F684312_Pub_List = new ObservableCollection<F684312_Pub>();
        }
        
        /// <summary>
        /// Each call reads one order row by field name, applies the name conversion when it is
        /// needed, and appends exactly one record.
        /// </summary>
        public void Parser(HSUCF.Communication.IT2UnPacker unpacker) {
             F684312_Pub c = new F684312_Pub();
            // Dates and times such as init_date, curr_date, curr_time and report_time are read
            // with GetInt and kept as integers, not parsed into DateTime values.
            c.InitDate = (unpacker.GetInt("init_date"));
            c.CurrDate = (unpacker.GetInt("curr_date"));
            c.CurrTime = (unpacker.GetInt("curr_time"));
            c.EntrustNo = (unpacker.GetInt("entrust_no"));
            c.OpBranchNo = (unpacker.GetInt("op_branch_no"));
            c.OperatorNo = (unpacker.GetStr("operator_no"));
            c.OpEntrustWay = (unpacker.GetChar("op_entrust_way"));
            c.OpStation = (unpacker.GetStr("op_station"));
            c.BatchNo = (unpacker.GetInt("batch_no"));
            c.BranchNo = (unpacker.GetInt("branch_no"));
            c.FundAccount = (unpacker.GetStr("fund_account"));
            c.ClientId = (unpacker.GetStr("client_id"));
            c.ExchangeType = (unpacker.GetStr("exchange_type"));
            c.StockAccount = (unpacker.GetStr("stock_account"));
            c.ReportAccount = (unpacker.GetStr("report_account"));
            c.SeatNo = (unpacker.GetStr("seat_no"));
            c.OptionType = (unpacker.GetChar("option_type"));
            c.OptionCode = (unpacker.GetStr("option_code"));
            c.OptcombId = (unpacker.GetStr("optcomb_id"));
            c.StockCode = (unpacker.GetStr("stock_code"));
            c.StockType = (unpacker.GetChar("stock_type"));
            c.EntrustBs = (unpacker.GetChar("entrust_bs"));
            c.EntrustOc = (unpacker.GetChar("entrust_oc"));
            c.CoveredFlag = (unpacker.GetChar("covered_flag"));
            // Quantities and prices such as entrust_amount and opt_entrust_price are read as
            // double values.
            c.EntrustAmount = (unpacker.GetDouble("entrust_amount"));
            c.OptEntrustPrice = (unpacker.GetDouble("opt_entrust_price"));
            c.EntrustType = (unpacker.GetChar("entrust_type"));
            // EntrustProp is read as a string because the branch below compares it by value with
            // "OML".
            c.EntrustProp = (unpacker.GetStr("entrust_prop"));
            c.EntrustSrc = (unpacker.GetChar("entrust_src"));
            c.ReportTime = (unpacker.GetInt("report_time"));
            c.ReportNo = (unpacker.GetInt("report_no"));
            c.JoinReportNo = (unpacker.GetInt("join_report_no"));
            c.RecordNo = (unpacker.GetInt("record_no"));
            c.BusinessAmount = (unpacker.GetDouble("business_amount"));
            c.WithdrawAmount = (unpacker.GetDouble("withdraw_amount"));
            c.OptBusinessPrice = (unpacker.GetDouble("opt_business_price"));
            c.BusinessBalance = (unpacker.GetDouble("business_balance"));
            c.ClearBalance = (unpacker.GetDouble("clear_balance"));
            c.PrevBalance = (unpacker.GetDouble("prev_balance"));
            c.ReportBs = (unpacker.GetChar("report_bs"));
            c.StoreUnit = (unpacker.GetInt("store_unit"));
            c.ReportUnit = (unpacker.GetInt("report_unit"));
            c.ErrorNo = (unpacker.GetInt("error_no"));
            c.EntrustStatus = (unpacker.GetChar("entrust_status"));
            c.MoneyType = (unpacker.GetStr("money_type"));
            c.ClientGroup = (unpacker.GetInt("client_group"));
            c.RoomCode = (unpacker.GetInt("room_code"));
            c.CancelSerialno = (unpacker.GetStr("cancel_serialno"));
            c.FareKind = (unpacker.GetInt("fare_kind"));
            c.LoginPbu = (unpacker.GetStr("login_pbu"));
            c.PositionStr = (unpacker.GetStr("position_str"));
            c.BranchName = (unpacker.GetStr("branch_name"));
            c.ClientName = (unpacker.GetStr("client_name"));
            // This value from option_name is final only when EntrustProp is not "OML"; otherwise
            // the conversion below replaces it.
            c.OptionName = (unpacker.GetStr("option_name"));
            c.ReleaseMargin = (unpacker.GetDouble("release_margin"));
            c.RealUncomeRelsmargin = (unpacker.GetDouble("real_uncome_relsmargin"));
            c.TreatAmount = (unpacker.GetDouble("treat_amount"));
            c.SysnodeId = (unpacker.GetInt("sysnode_id"));
            c.UftSysnodeId = (unpacker.GetInt("uft_sysnode_id"));
            //对期权合约进行转换
            if (c.EntrustProp == "OML")
            {
                // Runs only for "OML" orders: a new converter is created on each call, and its
                // Convert result for OptionCode replaces OptionName, so the original option_name
                // value is lost for those records.
                OptcombCodeConverter OptName = new OptcombCodeConverter();
                c.OptionName = OptName.Convert(c.OptionCode);
            }

            // The record is appended last, so CollectionChanged handlers see the converted name
            // and never the one read from option_name.
            F684312_Pub_List.Add(c);
        }
    }
}
