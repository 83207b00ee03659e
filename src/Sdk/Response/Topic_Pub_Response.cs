/*
 * An IResponse with only a constructor and two empty Parser overloads. It keeps nothing from the
 * unpacker or the object it is given, so both calls have no effect on the instance.
 */
using HSUF.Wpf.Core.Sdk;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Model;

#pragma warning disable 169, 649, 162
namespace FENTEMEX.Opt.Domain.Sdk.Response {
    public class Topic_Pub_Response :  IResponse {
    #region Constructor 
        public Topic_Pub_Response() {
            InjectionMethods();  
        } 
    #endregion 
    
    #region Method
        public  void Parser(IT2UnPacker unpacker){
        }
        public  void Parser(object info){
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
