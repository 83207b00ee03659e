/*
 * Builds F684729_Pub_List from unpacker rows, one F684729_Pub with an index id and name per
 * Parser(IT2UnPacker) call, read from the current row. The overload taking an object does nothing,
 * and its argument is ignored.
 */
using HSUF.Wpf.Core.Sdk;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Model;

#pragma warning disable 169, 649, 162
namespace FENTEMEX.Opt.Domain.Sdk.Response {
    class F684729_Pub_Response :  IResponse {
    #region Property
        private  ObservableCollection<F684729_Pub> m_F684729_Pub_List ;
        public ObservableCollection<F684729_Pub> F684729_Pub_List{ get => m_F684729_Pub_List; set => m_F684729_Pub_List = value; }
    #endregion 

    #region Constructor 
        public F684729_Pub_Response() {
            InjectionMethods();  
            // The list exists from construction onward, so the first Parser call can add to it
            // directly; a null assigned through the setter would make Add throw.
            F684729_Pub_List =new ObservableCollection<F684729_Pub>();            
        } 
    #endregion 
    
    #region Method
        public  void Parser(object info){
        }
        public  void Parser(IT2UnPacker unpacker){
            F684729_Pub m=new F684729_Pub();
    		  m.IndexId=unpacker.GetStr("index_id");//指数代码
		  m.IndexName=unpacker.GetStr("index_name");//指数名称
            // Rows are appended in call order with no duplicate check, so repeated index ids
            // appear more than once.
            F684729_Pub_List.Add(m);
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
