/*
 * Holds one record as a bindable object. It has the same data fields, UFK column metadata and
 * constructor defaults as OptbizprocessdetailInfo, but lacks its selection flag and operation
 * column. Each property setter stores into its private field and then calls RaisePropertyChanged
 * from ObservableObject, naming that property. The constructor fills every string field with a
 * non-null value, while ordinal and branch_no stay at 0.
 */
using System;
using HSUCF.WPF.Core;

namespace FENTEMEX.Opt.Domain.Model
{
    /// <summary>
    /// 智能备忘模型
    /// </summary>
    public class RiskMemoMsgModel  : ObservableObject
    {
        #region  私有变量
        
        [UFK(Width = 40, Filed = "checkboxcolumn", FiledCN = "选择列", HeadTempKey ="AllChecked", 
            CellTempKey= "CheckedColumn",IsReport=false )]
       private String init_date;
       private String opt_model_type;
       private String model_code;
       private String model_name;
       /// <summary>
       /// ordinal and branch_no are the only int fields; the constructor does not set them, so both
       /// start at 0.
       /// </summary>
       private int ordinal;
       private String node_name;
       private int branch_no;
       private String fund_account;
       private String client_id;
       private String client_name;
       private String routine_operation;
       private String op_content;
       private String custom_operator;
       private String target_view;
       private String trigger_condition;
       private String touch_time;
       private String touch_date;
       private String create_time;
       /// <summary>
       /// deal_status is a single char; the constructor sets it to '0'.
       /// </summary>
       private Char deal_status;
       
        #endregion

        /// <summary>
        /// Every property in this class sets IsReport = true, and none names a cell or header
        /// template key.
        /// </summary>
        [UFK(Width = 80, Filed = "init_date", FiledCN = "交易日期", IsReport = true )]
        public String InitDate
        {
            get { return init_date; } 
            // Each setter stores the value and then calls RaisePropertyChanged unconditionally, so
            // assigning an unchanged value still makes the call.
            set { init_date = value;RaisePropertyChanged(()=>InitDate);} 
        }
        [UFK(Width = 80, Filed = "opt_model_type", FiledCN = "模板类型", IsReport = true )]
        public String OptModelType
        {
            get { return opt_model_type; } 
            set { opt_model_type = value;RaisePropertyChanged(()=>OptModelType);} 
        }
        [UFK(Width = 80, Filed = "model_code", FiledCN = "模板代码", IsReport = true )]
        public String ModelCode
        {
            get { return model_code; } 
            set { model_code = value;RaisePropertyChanged(()=>ModelCode);} 
        }
        [UFK(Width = 80, Filed = "model_name", FiledCN = "模板名称", IsReport = true )]
        public String ModelName
        {
            get { return model_name; } 
            set { model_name = value;RaisePropertyChanged(()=>ModelName);} 
        }
        [UFK(Width = 80, Filed = "ordinal", FiledCN = "节点编号", IsReport = true )]
        public Int32 Ordinal
        {
            get { return ordinal; } 
            set { ordinal = value;RaisePropertyChanged(()=>Ordinal);} 
        }
        [UFK(Width = 80, Filed = "node_name", FiledCN = "节点名称", IsReport = true )]
        public String NodeName
        {
            get { return node_name; } 
            set { node_name = value;RaisePropertyChanged(()=>NodeName);} 
        }
        [UFK(Width = 80, Filed = "branch_no", FiledCN = "分支机构", IsReport = true )]
        public Int32 BranchNo
        {
            get { return branch_no; } 
            set { branch_no = value;RaisePropertyChanged(()=>BranchNo);} 
        }
        [UFK(Width = 80, Filed = "fund_account", FiledCN = "资产账户", IsReport = true )]
        public String FundAccount
        {
            get { return fund_account; } 
            set { fund_account = value;RaisePropertyChanged(()=>FundAccount);} 
        }
        [UFK(Width = 80, Filed = "client_id", FiledCN = "客户编号", IsReport = true )]
        public String ClientId
        {
            get { return client_id; } 
            set { client_id = value;RaisePropertyChanged(()=>ClientId);} 
        }
        [UFK(Width = 80, Filed = "client_name", FiledCN = "客户姓名", IsReport = true )]
        public String ClientName
        {
            get { return client_name; } 
            set { client_name = value;RaisePropertyChanged(()=>ClientName);} 
        }
        /// <summary>
        /// RoutineOperator reads and writes routine_operation, and Filed uses that field name
        /// rather than the property name.
        /// </summary>
        [UFK(Width = 80, Filed = "routine_operation", FiledCN = "常规操作", IsReport = true )]
        public String RoutineOperator
        {
            get { return routine_operation; } 
            set { routine_operation = value;RaisePropertyChanged(()=>RoutineOperator);} 
        }
        /// <summary>
        /// Width 120 makes this the widest column; most use 80.
        /// </summary>
        [UFK(Width = 120, Filed = "op_content", FiledCN = "操作说明", IsReport = true )]
        public String OpContent
        {
            get { return op_content; } 
            set { op_content = value;RaisePropertyChanged(()=>OpContent);} 
        }
        [UFK(Width = 80, Filed = "custom_operator", FiledCN = "自定义操作", IsReport = true )]
        public String CustomOperator
        {
            get { return custom_operator; } 
            set { custom_operator = value;RaisePropertyChanged(()=>CustomOperator);} 
        }
        /// <summary>
        /// MenuSite is backed by target_view, and its Filed key is target_view, so the property
        /// name does not appear in the metadata.
        /// </summary>
        [UFK(Width = 80, Filed = "target_view", FiledCN = "目标菜单", IsReport = true )]
        public String MenuSite
        {
            get { return target_view; } 
            set { target_view = value;RaisePropertyChanged(()=>MenuSite);} 
        }
        /// <summary>
        /// Width is 100 for the trigger-condition column.
        /// </summary>
        [UFK(Width = 100, Filed = "trigger_condition", FiledCN = "节点触发条件", IsReport = true )]
        public String TriggerCondition
        {
            get { return trigger_condition; } 
            set { trigger_condition = value;RaisePropertyChanged(()=>TriggerCondition);} 
        }
        [UFK(Width = 80, Filed = "touch_time", FiledCN = "触发时间", IsReport = true )]
        public String TouchTime
        {
            get { return touch_time; } 
            set { touch_time = value;RaisePropertyChanged(()=>TouchTime);} 
        }
        [UFK(Width = 80, Filed = "touch_date", FiledCN = "交易日期", IsReport = true )]
        public String TouchDate
        {
            get { return touch_date; } 
            set { touch_date = value;RaisePropertyChanged(()=>TouchDate);} 
        }
        [UFK(Width = 80, Filed = "create_time", FiledCN = "创建时间", IsReport = true )]
        public String CreateTime
        {
            get { return create_time; } 
            set { create_time = value;RaisePropertyChanged(()=>CreateTime);} 
        }
        [UFK(Width = 80, Filed = "deal_status", FiledCN = "处理状态", IsReport = true )]
        public Char DealStatus
        {
            get { return deal_status; } 
            set { deal_status = value;RaisePropertyChanged(()=>DealStatus);} 
        }
        /// <summary>
        /// Gives every string field a non-null starting value, so string properties return text
        /// rather than null on a new instance. The two int fields keep their default of 0.
        /// </summary>
        public RiskMemoMsgModel()
        {
			this.init_date = "";
			this.opt_model_type = "";
			this.model_code = "";
			this.model_name = "";
			this.node_name = "";
			this.fund_account = "";
			this.client_id = "";
			this.client_name = "";
			this.routine_operation = "";
			this.op_content = "";
			this.custom_operator = "";
			this.target_view = "";
			this.trigger_condition = "";
			this.touch_time = "";
			this.touch_date = "";
			// create_time alone starts as the six-character text "000000" instead of an empty
			// string.
			this.create_time = "000000";
			// deal_status starts at the character '0', not at the char default of '\0'.
			this.deal_status = '0';
        }
    }
}
