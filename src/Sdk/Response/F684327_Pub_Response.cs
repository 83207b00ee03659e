/*
 * Collects rows read from an unpacker into F684327_Pub_List. Each call to Parser(IT2UnPacker)
 * reads the unpacker's current row by field name into a new F684327_Pub and appends it, so the
 * caller moves between rows and calls once per row. The Object overload does nothing. Four order
 * fields are not read from the row but set to fixed values.
 */
using HSUF.Wpf.Core.Sdk;
using System;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Model;

#pragma warning disable 169, 649, 162
namespace FENTEMEX.Opt.Domain.Sdk.Response {
    class F684327_Pub_Response :  IResponse {
    #region Property
        private  ObservableCollection<F684327_Pub> m_F684327_Pub_List ;
        public ObservableCollection<F684327_Pub> F684327_Pub_List{ get => m_F684327_Pub_List; set => m_F684327_Pub_List = value; }
    #endregion 

    #region SetOutput
        /// <summary>
        /// Object input is ignored; the list is filled only from unpacked rows.
        /// </summary>
        /// <summary>
        /// 设置返回数据
        /// </summary> 
        public  void Parser(Object info){
        } 
    #endregion

    #region Constructor 
        public F684327_Pub_Response() {
            InjectionMethods();  
            // The list is created before any Parser call can run, so Add finds it ready unless a
            // caller has set the property to null.
            F684327_Pub_List =new ObservableCollection<F684327_Pub>();            
        } 
    #endregion 
    
    #region Method
        public  void Parser(IT2UnPacker unpacker){
            // Each call builds a new object, so rows share no state, but parsing the same row
            // twice adds two entries.
            F684327_Pub m=new F684327_Pub();
    		  m.FundAccount=unpacker.GetStr("fund_account");//资金账号
		  m.ClientId=unpacker.GetStr("client_id");//客户编码
		  m.ClientName=unpacker.GetStr("client_name");//姓名
		  // EntrustNo, EntrustType, EntrustProp and EntrustBs are constants, not row data. The
		  // field notes say the client keys orders by session id and always sends OTE orders with
		  // flag '2'.
		  m.EntrustNo=0;//委托号,这个字段只有在返回合约的时候才有，客户端统一使用根据sessionId来处理，所以此处的合同序号恒为0
		  m.EntrustType=' ';//委托类别,这个字段只有在返回合约的时候才有，客户端统一使用根据sessionId来处理，所以此处的委托类别恒为空格
		  m.EntrustProp="OTE";//委托属性，客户端统一使用OTE普通下单
		  m.EntrustBs='2';//卖章买章标志，客户端统一写死为2
		  m.BranchNo=unpacker.GetInt("branch_no");//营业部
		  m.StockAccount=unpacker.GetStr("stock_account");//股东帐户
		  m.ExchangeType=unpacker.GetStr("exchange_type");//交易市场
		  m.OptionCode=unpacker.GetStr("option_code");//期权代码
		  m.OptionName=unpacker.GetStr("option_name");//期权名称
		  m.StockType=unpacker.GetChar("stock_type");//证券类别
		  m.StockCode=unpacker.GetStr("stock_code");//标的证券代码
		  m.EntrustAmount=unpacker.GetDouble("entrust_amount");//委托数量
		  m.IncomeBalance=unpacker.GetDouble("income_balance");//资金余额
		  m.SysnodeId=unpacker.GetInt("sysnode_id");//功能节点
		  m.UftSysnodeId=unpacker.GetInt("uft_sysnode_id");//Uft节点
		  // The *_t error fields are copied as ordinary data, and nothing here checks ErrorNoT, so
		  // a row carrying an error code is still added.
		  m.ErrorNoT=unpacker.GetInt("error_no_t");//返回码
		  m.ErrorInfoT=unpacker.GetStr("error_info_t");//返回码描述
		  m.ErrorPathInfoT=unpacker.GetStr("error_pathinfo_t");//传送路径
            // Adding to the ObservableCollection raises CollectionChanged once per row, on
            // whatever thread calls Parser.
            F684327_Pub_List.Add(m);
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
