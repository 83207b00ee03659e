/*
 * Carries one integer, ConfigNo, for request 110006, and InitParams copies it into the caller's
 * packer as the field config_no. Nothing checks the value, so an instance whose ConfigNo was never
 * set sends 0.
 */
using HSUF.Wpf.Core.Sdk;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Response;

#pragma warning disable 169, 649, 162
namespace FENTEMEX.Opt.Domain.Sdk.Request {
    public class F110006_Pub_Request : IRequest< F110006_Pub_Response> {
    #region Property
        private int m_ConfigNo ;
        public int ConfigNo{ get => m_ConfigNo; set => m_ConfigNo = value; }
        public int FunctionNo{get; } = 110006;
    #endregion 

    #region Constructor 
        public F110006_Pub_Request() {
            InjectionMethods();  
        } 
    #endregion 
    
    #region Method
        public  void InitParams(IT2Packer packer)
        {
            // The 'I' type code is cast to sbyte and paired with an int value. The packer is used
            // without a null check, so a null packer throws here.
            packer.AddField("config_no",(sbyte)'I',ConfigNo);//配置节点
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
