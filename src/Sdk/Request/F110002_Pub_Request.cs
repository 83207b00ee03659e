/*
 * Carries one integer, BanchNo, for request 110002. InitParams writes it into the caller's packer
 * under the field name branch_no. ToString renders it as a one-key JSON-style string. The
 * constructor only runs an empty InjectionMethods hook, so a new instance starts with BanchNo at
 * 0.
 */
using HSUF.Wpf.Core.Sdk;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using FENTEMEX.Opt.Domain.Sdk.Response;

#pragma warning disable 169, 649, 162
namespace FENTEMEX.Opt.Domain.Sdk.Request {
    public class F110002_Pub_Request : IRequest< F110002_Pub_Response> {
    #region Property
        private int m_BanchNo ;
        public int BanchNo{ get => m_BanchNo; set => m_BanchNo = value; }
        /// <summary>
        /// This is read-only and set by its initializer, so every instance reports the same
        /// function number.
        /// </summary>
        public int FunctionNo{get; } = 110002;
    #endregion 

    #region Constructor 
        public F110002_Pub_Request() {
            InjectionMethods();  
        } 
    #endregion 
    
    #region Method
        public  void InitParams(IT2Packer packer)
        {
            packer.AddField("branch_no",(sbyte)'I',BanchNo);//营业部代码
        }
        public override string ToString() {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("{");
                // The int value is wrapped in quotes, so BanchNo 12 renders as {"BanchNo":"12"}.
                builder.Append("\"" + "BanchNo" + "\":\"" + BanchNo + "\"");
            builder.Append("}");
            return builder.ToString();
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
