/*
 * Meets the IResponse shape with two Parser overloads that are both empty and no data members. An
 * instance therefore holds nothing after parsing, whatever the unpacker or object contains.
 */
using HSUF.Wpf.Core.Sdk;
using System;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Model;

#pragma warning disable 169, 649, 162
namespace FENTEMEX.Opt.Domain.Sdk.Response {
    class F684607_Pub_Response :  IResponse {
    #region SetOutput
        /// <summary>
        /// 设置返回数据
        /// </summary> 
        public  void Parser(Object info){
        } 
    #endregion

    #region Constructor 
        public F684607_Pub_Response() {
            InjectionMethods();  
        } 
    #endregion 
    
    #region Method
        /// <summary>
        /// Nothing is read from the unpacker, so the current row is left as it is and its fields go
        /// unused.
        /// </summary>
        public  void Parser(IT2UnPacker unpacker){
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
