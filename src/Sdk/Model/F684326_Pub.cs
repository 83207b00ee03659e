/*
 * Carries two values for an option contract plan detail, a fund account string and a node number,
 * as plain get/set properties with no checks; FundAccount starts null and UfkSysnodeID starts at 0
 * until set.
 */
namespace FENTEMEX.Opt.Domain.Sdk.Model
{
    /// <summary>
    /// FENTEMEX.Opt.Domain.F684326_Pub 期权合约计划信息明细 数据模型
    /// </summary>
    public class F684326_Pub
    {
        
private string fundAccount;


        /// <summary>
        /// 资金账户
        /// </summary>
        public string FundAccount
        {
            get{return fundAccount;}
            set{fundAccount=value;}
            
        }


private int ufkSysnodeID;


        /// <summary>
        /// 本地委托系统节点
        /// </summary>
        public int UfkSysnodeID
        {
            get{return ufkSysnodeID;}
            set{ufkSysnodeID=value;}
            
        }

    }
}
