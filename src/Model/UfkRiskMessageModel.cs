/*
 * Holds one message as a bindable object: each property setter stores into its private field and
 * calls RaisePropertyChanged from ObservableObject. Only IndexNo, BranchNo, FundAccount,
 * ClientName and MsgContent carry UFK column metadata, while MsgKind and BankNo have none. A new
 * instance starts with IndexNo at 1, MsgKind at a space and its string fields empty.
 */
using System;
using HSUCF.WPF.Core;

namespace FENTEMEX.Opt.Domain.Model
{
    /// <summary>
    /// 消息定义模型
    /// </summary>
    public class UfkRiskMessageModel  : ObservableObject
    {
        #region  私有变量
       /// <summary>
       /// msgkind starts as a single space character, set in the constructor.
       /// </summary>
       private char msgkind;
       /// <summary>
       /// The field initializer runs before the constructor body, so IndexNo reads 1 on a new
       /// instance even though the constructor never touches it.
       /// </summary>
       private int indexno = 1;
       private int branch_no;
       private string fund_account;
       private string client_name;
       private string msgcontent;
       private string bank_no;
       
        #endregion
        /// <summary>
        /// MsgKind carries no UFK attribute, unlike most of the properties after it.
        /// </summary>
        public char MsgKind
        {
            get { return msgkind; }
            set
            {
                msgkind = value;
                RaisePropertyChanged(()=> MsgKind);
            }
        }

        [UFK(Width = 80, Filed = "indexno", FiledCN = "序列编号", IsReport = true )]
        public int IndexNo
        {
            get { return indexno; } 
            set { indexno = value;RaisePropertyChanged(()=>IndexNo);} 
        }

        [UFK(Width = 80, Filed = "branch_no", FiledCN = "分支机构", IsReport = true)]
        public int BranchNo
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
        [UFK(Width = 80, Filed = "client_name", FiledCN = "客户姓名", IsReport = true )]
        public String ClientName
        {
            get { return client_name; } 
            set { client_name = value;RaisePropertyChanged(()=>ClientName);} 
        }
        [UFK(Width = 80, Filed = "msgcontent", FiledCN = "消息内容", IsReport = true )]
        public String MsgContent
        {
            get { return msgcontent; } 
            set { msgcontent = value;RaisePropertyChanged(()=>MsgContent);} 
        }
        /// <summary>
        /// BankNo has no UFK attribute either.
        /// </summary>
        public String BankNo
        {
            get { return bank_no; } 
            set { bank_no = value;RaisePropertyChanged(()=>BankNo);} 
        }
        /// <summary>
        /// branch_no is not set here, so BranchNo starts at 0.
        /// </summary>
        public UfkRiskMessageModel()
        {
			this.msgkind=' ';
			this.fund_account = "";
			this.client_name = "";
			this.msgcontent = "";
			this.bank_no = "";
        }
    }
}
