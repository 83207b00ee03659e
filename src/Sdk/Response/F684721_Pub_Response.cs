/*
 * Gathers index id and name pairs into F684721_Pub_List. Each Parser(IT2UnPacker) call reads the
 * unpacker's current row by field name into one F684721_Pub and appends it. The object overload is
 * empty, so only unpacker input fills the list.
 */
using HSUF.Wpf.Core.Sdk;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Model;

#pragma warning disable 169, 649, 162
namespace FENTEMEX.Opt.Domain.Sdk.Response {
    class F684721_Pub_Response :  IResponse {
    #region Property
        private  ObservableCollection<F684721_Pub> m_F684721_Pub_List ;
        public ObservableCollection<F684721_Pub> F684721_Pub_List{ get => m_F684721_Pub_List; set => m_F684721_Pub_List = value; }
    #endregion 

    #region Constructor 
        public F684721_Pub_Response() {
            InjectionMethods();  
            // The list is created here so Parser can append at once; assigning null through the
            // setter would make the next Add throw.
            F684721_Pub_List =new ObservableCollection<F684721_Pub>();            
        } 
    #endregion 
    
    #region Method
        public  void Parser(object info){
        }
        public  void Parser(IT2UnPacker unpacker){
            // Only index_id and index_name are read, and any other columns in the row are ignored.
            F684721_Pub m=new F684721_Pub();
    		  m.IndexId=unpacker.GetStr("index_id");//指数代码
		  m.IndexName=unpacker.GetStr("index_name");//指数名称
            F684721_Pub_List.Add(m);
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
