/*
 * Collects account records into F684734_Pub_List. Each Parser(IT2UnPacker) call reads eight fields
 * from the unpacker's current row into a new F684734_Pub and appends it. The object overload is
 * empty, so only the unpacker overload adds entries, and the list is created in the constructor
 * before either can run.
 */
using HSUF.Wpf.Core.Sdk;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Model;

#pragma warning disable 169, 649, 162
namespace FENTEMEX.Opt.Domain.Sdk.Response {
    public class F684734_Pub_Response :  IResponse {
    #region Property
        private  ObservableCollection<F684734_Pub> m_F684734_Pub_List ;
        public ObservableCollection<F684734_Pub> F684734_Pub_List{ get => m_F684734_Pub_List; set => m_F684734_Pub_List = value; }
    #endregion 

    #region Constructor 
        public F684734_Pub_Response() {
            InjectionMethods();  
            F684734_Pub_List =new ObservableCollection<F684734_Pub>();            
        } 
    #endregion 
    
    #region Method
        public  void Parser(object info){
        }
        public  void Parser(IT2UnPacker unpacker){
            F684734_Pub m=new F684734_Pub();
    		  // BranchNo and CompanyNo come through GetInt and OptCmpacctType through GetChar; the
    		  // rest are strings, all looked up by these exact field names.
    		  m.BranchNo=unpacker.GetInt("branch_no");//营业部代码
		  m.CompanyNo=unpacker.GetInt("company_no");//公司代码
		  m.ExchangeType=unpacker.GetStr("exchange_type");//交易市场
		  m.OptCmpacctType=unpacker.GetChar("opt_cmpacct_type");//期权结算帐户属性
		  m.StockAccount=unpacker.GetStr("stock_account");//股东账户
		  m.SeatNo=unpacker.GetStr("seat_no");//交易席位
		  m.ClientId=unpacker.GetStr("client_id");//客户编号
		  m.FundAccount=unpacker.GetStr("fund_account");//资金账户
            // Rows are appended without checking for an existing FundAccount or StockAccount, so
            // repeated rows stay as duplicates.
            F684734_Pub_List.Add(m);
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
