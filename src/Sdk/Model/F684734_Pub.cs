/*
 * Carries the fields of one pushed message as a plain data object: each public property reads and
 * writes a private backing field with no validation and no change notification, unlike the
 * ObservableObject-based models. The constructor fills the string fields with empty strings and
 * the char field with a space, leaving the two int fields at 0.
 */
namespace FENTEMEX.Opt.Domain.Sdk.Model
{
    /// <summary>
    /// 校验密钥文件服务器A1模式下载推送
    /// </summary>
    public class F684734_Pub
    {
        /// <summary>
        /// 公司类型
        /// </summary>
        private int company_no;
        /// <summary>
        /// 公司类型
        /// </summary>
        public int CompanyNo
        {
            get
            {

                return company_no;
            }
            set
            {

                company_no = value;

            }
        }
        /// <summary>
        /// 交易类别
        /// </summary>
        private string exchange_type;
        /// <summary>
        /// 交易类别(沪交所:SH深交所:SZ中金所(多空自主):70中金所(单空自主):74大商所:09上期所:57郑商所:06上海金:18)
        /// </summary>
        public string ExchangeType
        {
            get
            {

                return exchange_type;
            }
            set
            {

                exchange_type = value;

            }
        }
        /// <summary>
        /// 合约持仓量和账户保证金限额调整类别
        /// </summary>
        private char opt_cmpacct_type;
        /// <summary>
        /// 合约持仓量和账户保证金限额调整类别
        /// </summary>
        public char OptCmpacctType
        {
            get
            {

                return opt_cmpacct_type;
            }
            set
            {

                opt_cmpacct_type = value;

            }
        }
        /// <summary>
        /// 证券账号
        /// </summary>
        private string stock_account;
        /// <summary>
        /// 证券账号
        /// </summary>
        public string StockAccount
        {
            get
            {

                return stock_account;
            }
            set
            {

                stock_account = value;

            }
        }
        /// <summary>
        /// 席位号
        /// </summary>
        private string seat_no;
        /// <summary>
        /// 席位号
        /// </summary>
        public string SeatNo
        {
            get
            {

                return seat_no;
            }
            set
            {

                seat_no = value;

            }
        }
        /// <summary>
        /// 营业部代码
        /// </summary>
        private int branch_no;
        /// <summary>
        /// 营业部代码
        /// </summary>
        public int BranchNo
        {
            get
            {

                return branch_no;
            }
            set
            {

                branch_no = value;

            }
        }
        /// <summary>
        /// 客户代码
        /// </summary>
        private string client_id;
        /// <summary>
        /// 客户代码
        /// </summary>
        public string ClientId
        {
            get
            {

                return client_id;
            }
            set
            {

                client_id = value;

            }
        }
        /// <summary>
        /// 资金账号
        /// </summary>
        private string fund_account;
        /// <summary>
        /// 资金账号
        /// </summary>
        public string FundAccount
        {
            get
            {

                return fund_account;
            }
            set
            {

                fund_account = value;

            }
        }
        /// <summary>
        /// Initialising the strings avoids null for callers reading an unfilled object; a setter
        /// can still store null, since none of them checks its argument.
        /// </summary>
        public F684734_Pub()
        {
            exchange_type = "";
            opt_cmpacct_type = ' ';
            stock_account = "";
            seat_no = "";
            client_id = "";
            fund_account = "";
        }
    }
}
