/*
 * Holds an ErrNo property, but both Parser overloads are empty. ErrNo keeps its default of 0
 * unless a caller sets it directly.
 */
using HSUF.Wpf.Core.Sdk;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Model;

#pragma warning disable 169, 649, 162
namespace FENTEMEX.Opt.Domain.Sdk.Response {
    class F690701_Pub_Response :  IResponse {
    #region Property
        private int m_ErrNo ;
        public int ErrNo{ get => m_ErrNo; set => m_ErrNo = value; }
    #endregion 

    #region Constructor 
        public F690701_Pub_Response() {
            InjectionMethods();  
        } 
    #endregion 
    
    #region Method
        /// <summary>
        /// No fields are taken from the unpacker here, so nothing from the row reaches this object.
        /// </summary>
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
