/*
 * Holds a single license record, not a list. Each Parser call replaces License, so the last call
 * wins. The unpacker overload builds the record from license_str, and the object overload takes a
 * ready F691105_Pub.
 */
using HSUF.Wpf.Core.Sdk;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Model;

#pragma warning disable 169, 649, 162
namespace FENTEMEX.Opt.Domain.Sdk.Response {
    public class F691105_Pub_Response :  IResponse {
    #region Property
        private  F691105_Pub m_License ;
        public F691105_Pub License{ get => m_License; set => m_License = value; }
    #endregion 

    #region Constructor 
        public F691105_Pub_Response() {
            InjectionMethods();  
            // License starts null, so code that reads it before any Parser call must handle null.
            License=null;             
        } 
    #endregion 
    
    #region Method
        public  void Parser(IT2UnPacker unpacker){
               F691105_Pub m=new F691105_Pub();
    		    m.LicenseStr=unpacker.GetStr("license_str");//网点授权信息
                  License=m;
        }
        public  void Parser(object info){
              // This is a direct cast: an info of another type throws InvalidCastException, and a
              // null info sets License back to null.
              License=(F691105_Pub)info;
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
