/*
 * Holds one fund-account description as a FundAccountInfo from the Domain.Model namespace rather
 * than an Sdk model type: the constructor creates it, and the unpacker-based Parser copies
 * seventeen named fields into it. The class is internal, as it has no access modifier.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using FENTEMEX.Opt.Domain.Model;

namespace FENTEMEX.Opt.Domain.Sdk.Response
{
    class F144032_Pub_Response : IResponse
    {
        private FundAccountInfo fundAccountInfo;

        /// <summary>
        /// 构造函数
        /// </summary>
	    public F144032_Pub_Response()
            {
                // Created up front because Parser writes into fundaccount directly; replacing it
                // with null through the setter would make Parser throw NullReferenceException.
                fundaccount = new FundAccountInfo();
            }
        /// <summary>
        /// 资金账号信息
        /// </summary>
        public FundAccountInfo fundaccount {
            get { return fundAccountInfo; }
            set
            {
                fundAccountInfo = value;
            }
        }

        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="unpacker"></param>
        public void Parser(IT2UnPacker unpacker)
        {
            // Each call overwrites the same object, so only the most recent row's values survive;
            // each field is read as a char, int or string according to the unpacker call used.
            fundaccount.AssetProp = unpacker.GetChar("asset_prop");
            fundaccount.BranchNo = unpacker.GetInt("branch_no");
            fundaccount.ClientGroup = unpacker.GetInt("client_group");
            fundaccount.ClientId = unpacker.GetStr("client_id");
            fundaccount.ClientRights = unpacker.GetStr("client_rights");
            fundaccount.EnEntrustWay = unpacker.GetStr("en_entrust_way");
            fundaccount.FareKindStr = unpacker.GetStr("fare_kind_str");
            fundaccount.FundAccount = unpacker.GetStr("fund_account");
            // The fundacct_status field is stored in the FundAccountInfoStatus property.
            fundaccount.FundAccountInfoStatus = unpacker.GetChar("fundacct_status");
            fundaccount.FundCard = unpacker.GetStr("fund_card");
            fundaccount.MainFlag = unpacker.GetChar("main_flag");
            fundaccount.OpenDate = unpacker.GetInt("open_date");
            fundaccount.ProductFlag = unpacker.GetChar("product_flag");
            fundaccount.Restriction = unpacker.GetStr("restriction");
            fundaccount.RiskEnddate = unpacker.GetInt("risk_enddate");
            fundaccount.RiskLevel = unpacker.GetInt("risk_level");
            fundaccount.RoomCode = unpacker.GetStr("room_code");
        }
        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="info"></param>
        public void Parser(object info)
        {
        }
    }
    
}
