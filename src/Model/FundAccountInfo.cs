using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace FENTEMEX.Opt.Domain.Model
{
    /// <summary>
    /// 文件名：FundAccountInfo.cs
    /// 文件功能描述：资金账户表
    /// </summary>
    public class FundAccountInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// 当属性值发生改变时激发
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// 触发 INotifyPropertyChanged的 PropertyChanged事件方法
        /// </summary>
        /// <param name="PropertyName">属性名称</param>
        public void OnPropertyChanged(string PropertyName)
        {
            // The null-conditional reads the handler once, so a subscriber that detaches between
            // the check and the call cannot cause a null dereference. With no subscribers nothing
            // is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(PropertyName));
        }
        /// <summary>
        ///
        /// 属性描述：营业部号
        /// 字段属性:
        ///     营业部号【branch_no】; 字段类型【int(10)】; 默认值【】; 是否为空【NO】; 其他【】;
        /// 说明: 营业部号
        /// </summary>
        [UFK(Filed = "branch_no", FiledCN = "营业部号", IsReport = true)]     /* branch_no */
        public int BranchNo
        {
            get { return branch_no; }
            set { branch_no = value; OnPropertyChanged("BranchNo"); OnPropertyChanged("BranchNo"); }
        }
        /// <summary>
        /// Backing fields use the snake_case column names from the UFK attributes, while the
        /// properties and their notification names use PascalCase.
        /// </summary>
        private int branch_no;
        /// <summary>
        ///
        /// 属性描述：客户编号
        /// 字段属性:
        ///     客户编号【client_id】; 字段类型【varchar(10)】; 默认值【】; 是否为空【NO】; 其他【】;
        /// 说明: 客户编号
        /// </summary>
        [UFK(Filed = "client_id", FiledCN = "客户编号", IsReport = true)]     /* client_id */
        public string ClientId
        {
            get { return client_id; }
            set { client_id = value; OnPropertyChanged("ClientId"); OnPropertyChanged("ClientId"); }
        }
        private string client_id;
        /// <summary>
        ///
        /// 属性描述：资产账户
        /// 字段属性:
        ///     资产账户【fund_account】; 字段类型【varchar(16)】; 默认值【】; 是否为空【NO】; 其他【】;
        /// 说明: 资产账户
        /// </summary>
        [UFK(Filed = "fund_account", FiledCN = "资产账户", IsReport = true)]     /* fund_account */
        public string FundAccount
        {
            get { return fund_account; }
            set { fund_account = value; OnPropertyChanged("FundAccount"); OnPropertyChanged("FundAccount"); }
        }
        private string fund_account;
        /// <summary>
        ///
        /// 属性描述：资金卡号
        /// 字段属性:
        ///     资金卡号【fund_card】; 字段类型【varchar(16)】; 默认值【】; 是否为空【NO】; 其他【】;
        /// 说明: 资金卡号
        /// </summary>
        [UFK(Filed = "fund_card", FiledCN = "资金卡号", IsReport = true)]     /* fund_card */
        public string FundCard
        {
            get { return fund_card; }
            set { fund_card = value; OnPropertyChanged("FundCard"); OnPropertyChanged("FundCard"); }
        }
        private string fund_card;
        /// <summary>
        ///
        /// 属性描述：主账标志
        /// 字段属性:
        ///     主账标志【main_flag】; 字段类型【char(1)】; 默认值【】; 是否为空【NO】; 其他【】;
        /// 说明: 主账标志
        /// </summary>
        [UFK(Filed = "main_flag", FiledCN = "主账标志", IsReport = true)]     /* main_flag */
        public char MainFlag
        {
            // The main-account flag is one character from a char(1) column. No allowed values are
            // checked on assignment.
            get { return main_flag; }
            set { main_flag = value; OnPropertyChanged("MainFlag"); OnPropertyChanged("MainFlag"); }
        }
        private char main_flag;
        /// <summary>
        ///
        /// 属性描述：客户分类
        /// 字段属性:
        ///     客户分类【client_group】; 字段类型【int(10)】; 默认值【】; 是否为空【NO】; 其他【】;
        /// 说明: 客户分类
        /// </summary>
        [UFK(Filed = "client_group", FiledCN = "客户分类", IsReport = true)]     /* client_group */
        public int ClientGroup
        {
            get { return client_group; }
            set { client_group = value; OnPropertyChanged("ClientGroup"); OnPropertyChanged("ClientGroup"); }
        }
        private int client_group;
        /// <summary>
        ///
        /// 属性描述：风险级别
        /// 字段属性:
        ///     风险级别【risk_level】; 字段类型【int(10)】; 默认值【】; 是否为空【NO】; 其他【】;
        /// 说明: 风险级别
        /// </summary>
        [UFK(Filed = "risk_level", FiledCN = "风险级别", IsReport = true)]     /* risk_level */
        public int RiskLevel
        {
            get { return risk_level; }
            set { risk_level = value; OnPropertyChanged("RiskLevel"); OnPropertyChanged("RiskLevel"); }
        }
        private int risk_level;
        /// <summary>
        ///
        /// 属性描述：风险截止日期
        /// 字段属性:
        ///     风险截止日期【risk_enddate】; 字段类型【INT(8)】; 默认值【】; 是否为空【NO】; 其他【】;
        /// 说明: 风险截止日期
        /// </summary>
        [UFK(Filed = "risk_enddate", FiledCN = "风险截止日期", IsReport = true)]     /* risk_enddate */
        public int RiskEnddate
        {
            // The date is held as an INT(8) column value, not a DateTime, so comparisons and
            // sorting here are plain integer ones; 0 means it was never assigned.
            get { return risk_enddate; }
            set { risk_enddate = value; OnPropertyChanged("RiskEnddate"); OnPropertyChanged("RiskEnddate"); }
        }
        private int risk_enddate;
        /// <summary>
        ///
        /// 属性描述：客户分组
        /// 字段属性:
        ///     客户分组【room_code】; 字段类型【varchar(10)】; 默认值【】; 是否为空【NO】; 其他【】;
        /// 说明: 客户分组
        /// </summary>
        [UFK(Filed = "room_code", FiledCN = "客户分组", IsReport = true)]     /* room_code */
        public string RoomCode
        {
            get { return room_code; }
            set { room_code = value; OnPropertyChanged("RoomCode"); OnPropertyChanged("RoomCode"); }
        }
        private string room_code;
        /// <summary>
        ///
        /// 属性描述：资产属性
        /// 字段属性:
        ///     资产属性【asset_prop】; 字段类型【char(1)】; 默认值【】; 是否为空【NO】; 其他【】;
        /// 说明: 资产属性：A、一般资产账户;S、专属资产账户;
        ///Q、专门投资客户
        /// </summary>
        [UFK(Filed = "asset_prop", FiledCN = "资产属性", IsReport = true)]     /* asset_prop */
        public char AssetProp
        {
            // Per the column notes, A is a general asset account, S a dedicated asset account and
            // Q a professional investor. The setter does not check for these letters, and the
            // constructor's space is none of them.
            get { return asset_prop; }
            set { asset_prop = value; OnPropertyChanged("AssetProp"); OnPropertyChanged("AssetProp"); }
        }
        private char asset_prop;
        /// <summary>
        ///
        /// 属性描述：费用串
        /// 字段属性:
        ///     费用串【fare_kind_str】; 字段类型【varchar(255)】; 默认值【】; 是否为空【NO】; 其他【】;
        /// 说明: 费用串
        /// </summary>
        [UFK(Filed = "fare_kind_str", FiledCN = "费用串", IsReport = true)]     /* fare_kind_str */
        public string FareKindStr
        {
            // The fee string is stored as given, up to the varchar(255) column width. Nothing here
            // enforces that length.
            get { return fare_kind_str; }
            set { fare_kind_str = value; OnPropertyChanged("FareKindStr"); OnPropertyChanged("FareKindStr"); }
        }
        private string fare_kind_str;         /* fare_kind_str */
        /// <summary>
        ///
        /// 属性描述：允许委托类型
        /// 字段属性:
        ///     允许委托类型【en_entrust_way】; 字段类型【varchar(255)】; 默认值【】; 是否为空【NO】; 其他【】;
        /// 说明: 允许委托类型N、自助委托;E、电话委托
        /// </summary>
        [UFK(Filed = "en_entrust_way", FiledCN = "允许委托类型", IsReport = true)]     /* en_entrust_way */
        public string EnEntrustWay
        {
            // Per the column notes, the permitted entrust ways are codes such as N (self-service)
            // and E (telephone). The property stores the raw string and never parses it.
            get { return en_entrust_way; }
            set { en_entrust_way = value; OnPropertyChanged("EnEntrustWay"); OnPropertyChanged("EnEntrustWay"); }
        }
        private string en_entrust_way;
        /// <summary>
        ///
        /// 属性描述：客户权限
        /// 字段属性:
        ///     客户权限【client_rights】; 字段类型【VARCHAR(255)】; 默认值【】; 是否为空【NO】; 其他【】;
        /// 说明: 客户权限;1、成交和持仓;2、停止开仓;3、停止交易
        /// </summary>
        [UFK(Filed = "client_rights", FiledCN = "客户权限", IsReport = true)]     /* client_rights */
        public string ClientRights
        {
            // Per the column notes, the rights codes are 1 trades and holdings, 2 stop opening, 3
            // stop trading. They are kept as one unparsed string.
            get { return client_rights; }
            set { client_rights = value; OnPropertyChanged("ClientRights"); OnPropertyChanged("ClientRights"); }
        }
        private string client_rights;
        /// <summary>
        ///
        /// 属性描述：客户限制
        /// 字段属性:
        ///     客户限制【restriction】; 字段类型【varchar(255)】; 默认值【】; 是否为空【NO】; 其他【】;
        /// 说明: 客户限制1、停用;2、结息;3、停业
        /// </summary>
        [UFK(Filed = "restriction", FiledCN = "客户限制", IsReport = true)]     /* restriction */
        public string Restriction
        {
            // Per the column notes, the restriction codes are 1 disabled, 2 interest settlement, 3
            // closed. They are kept as one unparsed string, so checking one code is a string
            // search.
            get { return restriction; }
            set { restriction = value; OnPropertyChanged("Restriction"); OnPropertyChanged("Restriction"); }
        }
        private string restriction;
        /// <summary>
        ///
        /// 属性描述：开户日期
        /// 字段属性:
        ///     开户日期【open_date】; 字段类型【INT(8)】; 默认值【】; 是否为空【NO】; 其他【】;
        /// 说明: 开户日期;
        /// </summary>
        [UFK(Filed = "open_date", FiledCN = "开户日期", IsReport = true)]     /* open_date */
        public int OpenDate
        {
            // The opening date uses the same INT(8) integer form as the risk end date and starts
            // at 0.
            get { return open_date; }
            set { open_date = value; OnPropertyChanged("OpenDate"); OnPropertyChanged("OpenDate"); }
        }
        private int open_date;
        /// <summary>
        ///
        /// 属性描述：资产账户状态
        /// 字段属性:
        ///     资产账户状态【FundAccountInfo_status】; 字段类型【char(1)】; 默认值【】; 是否为空【NO】; 其他【】;
        /// 说明: 资产账户状态
        /// </summary>
        [UFK(Filed = "FundAccountInfo_status", FiledCN = "资产账户状态", IsReport = true)]
        public char FundAccountInfoStatus
        {
            get { return FundAccountInfo_status; }
            set { FundAccountInfo_status = value; OnPropertyChanged("FundAccountInfoStatus"); OnPropertyChanged("FundAccountInfoStatus"); }
        }
        private char FundAccountInfo_status;
        /// <summary>
        ///
        /// 属性描述：产品标识
        /// 字段属性:
        ///     产品标识【product_flag】; 字段类型【char(1)】; 默认值【】; 是否为空【NO】; 其他【】;
        /// 说明: 产品标识
        /// </summary>
        [UFK(Filed = "product_flag", FiledCN = "产品标识", IsReport = true)]     /* product_flag */
        public char ProductFlag
        {
            get { return product_flag; }
            set { product_flag = value; OnPropertyChanged("ProductFlag"); OnPropertyChanged("ProductFlag"); }
        }
        private char product_flag;
        /// <summary>
        ///
        /// 属性描述：系统节点号
        /// 字段属性:
        ///     系统节点号【sysnode_id】; 字段类型【int(10)】; 默认值【】; 是否为空【NO】; 其他【】;
        /// 说明: 系统节点号
        /// </summary>
        [UFK(Filed = "sysnode_id", FiledCN = "系统节点号", IsReport = false)]     /* sysnode_id */
        public int SysnodeId
        {
            // The node number is the only field whose UFK attribute has IsReport = false, so
            // report output driven by that flag leaves it out.
            get { return sysnode_id; }
            set { sysnode_id = value; OnPropertyChanged("SysnodeId"); OnPropertyChanged("SysnodeId"); }
        }
        private int sysnode_id;
        /// <summary>
        /// FundAccountInfo
        /// </summary>
        public FundAccountInfo()
        {
            // Every string field starts as an empty string rather than null, matching the NOT NULL
            // columns, so reports and bound screens get text even for a record that was never
            // filled.
            client_id = "";
            fund_account = "";
            fund_card = "";
            // Char fields start as a space, not '\0', so an unset flag shows as blank in a view.
            // The int fields (branch, group, risk level, dates, node) are left at 0.
            main_flag = ' ';
            room_code = "";
            asset_prop = ' ';
            fare_kind_str = "";
            en_entrust_way = "";
            client_rights = "";
            restriction = "";
            // This field name keeps the class-name prefix and the column "FundAccountInfo_status"
            // in its UFK attribute, so a rename here has to stay in step with the attribute.
            FundAccountInfo_status = ' ';
            product_flag = ' ';
        }
    }
}
