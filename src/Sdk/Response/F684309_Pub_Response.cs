/*
 * Holds the result of the option combination margin query as a bindable list. Each call to Parser
 * builds one F684309_Pub from named fields of the T2 unpacker and appends it to F684309_Pub_List.
 * Parser reads fields only by name, so the row it copies is whichever one the unpacker is
 * positioned on when called. The constructor creates the list first, so Parser can append without
 * a null check.
 */
using FENTEMEX.Opt.Domain.Converter;
using System.Collections.ObjectModel;
using FENTEMEX.Opt.Domain.Sdk.Model;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace FENTEMEX.Opt.Domain.Sdk.Response {
    /// <summary>
    /// 期权组合保证金信息查询
    /// </summary>
    public class F684309_Pub_Response : HSUF.Wpf.Core.Sdk.IResponse {

        /// <summary>
        /// Backing store for the list; null only if a caller assigns null through the setter.
        /// </summary>
        private ObservableCollection<F684309_Pub> _F684309_Pub_List;
        /// <summary>
        /// 期权组合保证金信息列表
        /// </summary>
        public ObservableCollection<F684309_Pub> F684309_Pub_List {
            get { return _F684309_Pub_List; }
            // A replacement list receives later records, while earlier ones stay in the old
            // collection; a null value makes the next Parser call throw NullReferenceException.
            set { _F684309_Pub_List = value; }
        }

        public F684309_Pub_Response() {
            F684309_Pub_List = new ObservableCollection<F684309_Pub>();
        }
        
        /// <summary>
        /// Copies twenty-six fields into one new record and appends it, so duplicate rows become
        /// separate, equal entries.
        /// </summary>
        public void Parser(HSUCF.Communication.IT2UnPacker unpacker) {
             F684309_Pub c = new F684309_Pub();
            c.OptcombId = (unpacker.GetStr("optcomb_id"));
            c.BranchNo = (unpacker.GetInt("branch_no"));
            c.FundAccount = (unpacker.GetStr("fund_account"));
            c.ClientId = (unpacker.GetStr("client_id"));
            c.StockAccount = (unpacker.GetStr("stock_account"));
            c.ExchangeType = (unpacker.GetStr("exchange_type"));
            c.OptcombCode = (unpacker.GetStr("optcomb_code"));
            c.ComponentCount = (unpacker.GetInt("component_count"));
            c.FirstOptionCode = (unpacker.GetStr("first_option_code"));
            c.FirstOptholdType = (unpacker.GetChar("first_opthold_type"));
            c.SecondOptionCode = (unpacker.GetStr("second_option_code"));
            c.SecondOptholdType = (unpacker.GetChar("second_opthold_type"));
            c.CurrentAmount = (unpacker.GetDouble("current_amount"));
            c.EnableAmount = (unpacker.GetDouble("enable_amount"));
            c.RealCombAmount = (unpacker.GetDouble("real_comb_amount"));
            c.RealSplitAmount = (unpacker.GetDouble("real_split_amount"));
            c.EntrustSplitAmount = (unpacker.GetDouble("entrust_split_amount"));
            c.CombBailBalance = (unpacker.GetDouble("comb_bail_balance"));
            c.CombRealBailBalance = (unpacker.GetDouble("comb_real_bail_balance"));
            c.CheckStr = (unpacker.GetStr("check_str"));
            c.PositionStr = (unpacker.GetStr("position_str"));
            c.BranchName = (unpacker.GetStr("branch_name"));
            c.ClientName = (unpacker.GetStr("client_name"));
            c.RealSplitMargin = (unpacker.GetDouble("real_split_margin"));
            // The date comes through GetInt, so it stays a plain integer and is not turned into a
            // DateTime.
            c.ExeBeginDate=(unpacker.GetInt("exe_begin_date"));
            c.RealUsedExchMargin = (unpacker.GetDouble("real_used_exch_margin"));
             // Adding to an ObservableCollection raises CollectionChanged, so any bound view
             // updates once per parsed record.
             F684309_Pub_List.Add(c);
        }
    }
}
