/*
 * Implements IResponse with two empty Parser overloads, so neither the unpacker nor the object
 * input changes any state. Its one data member, the public field ErrNo, is never assigned in this
 * class.
 */
using HSUF.Wpf.Core.Sdk;
using System;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Model;

#pragma warning disable 169, 649, 162
namespace FENTEMEX.Opt.Domain.Sdk.Response {
    class F684733_Pub_Response :  IResponse {
    #region SetOutput
        /// <summary>
        /// 设置返回数据
        /// </summary> 
        public  void Parser(Object info){
        } 
    #endregion

    #region Constructor 
        public F684733_Pub_Response() {
            InjectionMethods();  
        } 
    #endregion 
    
    #region Method
        public  void Parser(IT2UnPacker unpacker){
        }
        #region private
        

       
 
        
        #endregion

        /// <summary>
        /// This is a plain public field rather than a property, and it stays 0 unless outside code
        /// sets it.
        /// </summary>
        public int ErrNo;
    #endregion 
    
 	#region InjectionMethods
	private void InjectionMethods() {
	}
	#endregion

    }
}
#pragma warning restore 169, 649, 162
