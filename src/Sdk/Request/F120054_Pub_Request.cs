/*
 * Builds the parameters for request 120054. InitParams writes the caller-set MenuId, then three
 * values not held on the instance: the current operator's number and branch, read from
 * HsufContext.CurrOpeartor, and a fixed audit_action. CurrOpeartor is dereferenced without a
 * check, so it must be set before InitParams runs.
 */
using HSUF.Wpf.Core.Sdk;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Response;

#pragma warning disable 169, 649, 162
namespace FENTEMEX.Opt.Domain.Sdk.Request {
    public class F120054_Pub_Request : IRequest< F120054_Pub_Response> {
    #region Property
        public int FunctionNo{get; } = 120054;
        private int m_MenuId ;
        public int MenuId{ get => m_MenuId; set => m_MenuId = value; }
    #endregion 

    #region Constructor 
        public F120054_Pub_Request() {
            InjectionMethods();  
        } 
    #endregion 
    
    #region Method
        public  void InitParams(IT2Packer packer)
        {
            packer.AddField("op_menu_id",(sbyte)'I',MenuId);//菜单功能号
        
            packer.AddField("user_id",(sbyte)'S',HSUF.Framework.HsufContext.CurrOpeartor.OperatorNo);//操作员号
            packer.AddField("branch_no",(sbyte)'I',HSUF.Framework.HsufContext.CurrOpeartor.OperatorBranch);//操作营业部 
            // The audit action is always the char '0' with type code 'C', and this class offers no
            // way to change it.
            packer.AddField("audit_action",(sbyte)'C','0');//审核操作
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
