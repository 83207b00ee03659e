/*
 * Exposes an ErrNo property and two Parser overloads that are both empty. Parsing therefore never
 * sets ErrNo, and it stays 0 unless a caller assigns it.
 */
using HSUF.Wpf.Core.Sdk;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Model;

#pragma warning disable 169, 649, 162
namespace FENTEMEX.Opt.Domain.Sdk.Response {
    public class F684798_Pub_Response :  IResponse {
    #region Property
        private int m_ErrNo ;
        public int ErrNo{ get => m_ErrNo; set => m_ErrNo = value; }
    #endregion 

    #region Constructor 
        public F684798_Pub_Response() {
            InjectionMethods();  
        } 
    #endregion 
    
    #region Method
        /// <summary>
        /// The unpacker's current row is left unread, so no returned field reaches this object.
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
