/*
 * Turns rows read from an unpacker into F684328_Pub records in F684328_Pub_List.
 * Parser(IT2UnPacker) handles one row per call: it reads 23 named fields from the current position
 * and appends the result, leaving movement between rows to the caller. The Object overload is
 * empty, so only unpacker input fills the list.
 */
using HSUF.Wpf.Core.Sdk;
using System;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Model;

#pragma warning disable 169, 649, 162
namespace FENTEMEX.Opt.Domain.Sdk.Response {
    class F684328_Pub_Response :  IResponse {
    #region Property
        private  ObservableCollection<F684328_Pub> m_F684328_Pub_List ;
        public ObservableCollection<F684328_Pub> F684328_Pub_List{ get => m_F684328_Pub_List; set => m_F684328_Pub_List = value; }
    #endregion 

    #region SetOutput
        /// <summary>
        /// Receives nothing from an object source; the record list is filled only by the unpacker
        /// overload.
        /// </summary>
        /// <summary>
        /// 设置返回数据
        /// </summary> 
        public  void Parser(Object info){
        } 
    #endregion

    #region Constructor 
        public F684328_Pub_Response() {
            InjectionMethods();  
            // The list is built in the constructor, so the first Parser call can append without a
            // null check.
            F684328_Pub_List =new ObservableCollection<F684328_Pub>();            
        } 
    #endregion 
    
    #region Method
        public  void Parser(IT2UnPacker unpacker){
            F684328_Pub m=new F684328_Pub();
    		  // InitDate and CurrTime are stored as plain ints; no conversion to a date or time
    		  // type happens here.
    		  m.InitDate=unpacker.GetInt("init_date");//业务日期
		  m.CurrTime=unpacker.GetInt("curr_time");//落实时间
		  m.ClientId=unpacker.GetStr("client_id");//客户编号
		  m.FundAccount=unpacker.GetStr("fund_account");//资金账户
		  m.ClientName=unpacker.GetStr("client_name");//姓名
		  m.BranchNo=unpacker.GetInt("branch_no");//营业部代码
		  m.StockAccount=unpacker.GetStr("stock_account");//股东账户
		  m.ExchangeType=unpacker.GetStr("exchange_type");//交易市场
		  m.OptionCode=unpacker.GetStr("option_code");//期权代码
		  // OptionType and OptexeStgKind come through GetChar, and amounts and prices through
		  // GetDouble. AmountPerHand is the one quantity read as an int.
		  m.OptionType=unpacker.GetChar("option_type");//期权合约类型
		  m.StockCode=unpacker.GetStr("stock_code");//标的证券
		  m.AgreementId=unpacker.GetStr("agreement_id");//合约编码
		  m.OptexeStgKind=unpacker.GetChar("optexe_stg_kind");//行权限制类型
		  m.OptexeStgValue=unpacker.GetDouble("optexe_stg_value");//行权限制价
		  m.AgreeAmount=unpacker.GetDouble("agree_amount");//合约持仓量
		  m.EnableAmount=unpacker.GetDouble("enable_amount");//可用合约持仓量
		  m.CreditBalance=unpacker.GetDouble("credit_balance");//冻结权利金
		  m.HoldAmount=unpacker.GetDouble("hold_amount");//合约当前持仓量
		  m.LastPrice=unpacker.GetDouble("last_price");//最新价格
		  m.ExercisePrice=unpacker.GetDouble("exercise_price");//行权价
		  m.AmountPerHand=unpacker.GetInt("amount_per_hand");//合约单位
		  m.BfareBalance=unpacker.GetDouble("bfare_balance");//昨日权利金
		  m.Remark=unpacker.GetStr("remark");//备注
            // Each call only appends and never clears the list, so parsing the same result twice
            // doubles its contents.
            F684328_Pub_List.Add(m);
        }
        #region private
        

       
 
        
        #endregion

    #endregion 
    
 	#region InjectionMethods
	private void InjectionMethods() {
	}
	#endregion

    }
}
#pragma warning restore 169, 649, 162
