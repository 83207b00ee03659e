/*
 * Collects branch records: the constructor creates F120061_Pub_List, the unpacker-based Parser
 * reads one branch per call into a new F120061_Pub and appends it, and the object overload appends
 * a prebuilt record.
 */
using System;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using FENTEMEX.Opt.Domain.Sdk.Model;


namespace FENTEMEX.Opt.Domain.Sdk.Response
{
    /// <summary>
    /// 分支机构表响应包
    /// </summary>
	public class F120061_Pub_Response : IResponse
    {
        /// <summary>
        /// 分支机构
        /// </summary>
        private ObservableCollection<F120061_Pub> f120061PubList;
        /// <summary>
        /// 构造函数
        /// </summary>
	    public F120061_Pub_Response()
			{
                F120061_Pub_List = new ObservableCollection<F120061_Pub>();
			}
        /// <summary>
        /// 分支机构记录集
        /// </summary>
        public ObservableCollection<F120061_Pub> F120061_Pub_List
        {
            get
            {
                return f120061PubList;
            }
            set
            {
                f120061PubList = value;
            }
        }

        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="unpacker"></param>
        public void Parser(IT2UnPacker unpacker)
        {
            var mrs = new F120061_Pub();
                mrs.UpBranchNo = unpacker.GetInt("up_branch_no");
                mrs.BranchNo = unpacker.GetInt("branch_no");
                mrs.BranchName = unpacker.GetStr("branch_name");
                // company_no arrives as an int but the model keeps it as text, so a value of 12 is
                // stored as the string 12.
                mrs.CompanyNo=unpacker.GetInt("company_no").ToString();
                
            F120061_Pub_List.Add(mrs);
        }
        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="info"></param>
        public void Parser(Object info)
        {
            // The cast fails with InvalidCastException for any other type; a null argument is
            // appended as a null entry.
            F120061_Pub_List.Add((F120061_Pub) info);
        }
    
    
    }
}
