/*
 * Carries one integer, SubsysId, for request 110131. InitParams adds it to the given packer as
 * subsys_id, and FunctionNo is fixed by its initializer. A fresh instance sends 0 unless SubsysId
 * is set first.
 */
using HSUF.Wpf.Core.Sdk;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Response;

#pragma warning disable 169, 649, 162
namespace FENTEMEX.Opt.Domain.Sdk.Request {
    public class F110131_Pub_Request : IRequest< F110131_Pub_Response> {
    #region Property
        public int FunctionNo{get; } = 110131;
        private int m_SubsysId ;
        public int SubsysId{ get => m_SubsysId; set => m_SubsysId = value; }
    #endregion 

    #region Constructor 
        public F110131_Pub_Request() {
            InjectionMethods();  
        } 
    #endregion 
    
    #region Method
        public  void InitParams(IT2Packer packer)
        {
            // The key written is subsys_id, not the property name, and it is the only field this
            // request places in the packer.
            packer.AddField("subsys_id",(sbyte)'I',SubsysId);//初始化子系统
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
