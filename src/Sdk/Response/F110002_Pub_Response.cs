/*
 * Collects user-control records: each call to the unpacker-based Parser reads one record's named
 * fields into a new F110002_Pub and appends it to F110002_Pub_List, while the object overload
 * appends a record built elsewhere. The constructor creates the empty list, so either parser can
 * be called straight away.
 */
using System;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using FENTEMEX.Opt.Domain.Sdk.Model;


namespace FENTEMEX.Opt.Domain.Sdk.Response
{
    /// <summary>
    /// 用户控制表响应包F110002_Pub
    /// </summary>
	public class F110002_Pub_Response : IResponse
    {
        /// <summary>
        /// 用户控制记录
        /// </summary>
        private ObservableCollection<F110002_Pub> f110002PubList;

        /// <summary>
        /// 用户控制表记录集
        /// </summary>
        public ObservableCollection<F110002_Pub> F110002_Pub_List
        { 
            get
            {
                return f110002PubList;
            }
            set
            {
                f110002PubList = value;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
	    public F110002_Pub_Response()
			{
			// Created here so both parsers can append without a null check; assigning null through
			// the setter later would make them throw.
			F110002_Pub_List = new ObservableCollection<F110002_Pub>();
			}
		/// <summary>
		/// 解包
		/// </summary>	 
		/// <param name="unpacker"></param>	
        public void Parser(IT2UnPacker unpacker)
        {
            var mrs = new F110002_Pub();
                mrs.MainBrancNo = unpacker.GetInt("branch_no");
                mrs.CompanyNo = unpacker.GetInt("company_no");
                mrs.CompanyName = unpacker.GetStr("company_name");
                mrs.UserId = unpacker.GetStr("user_id");
                mrs.InitDate = unpacker.GetInt("init_date");
                mrs.SysStatus = unpacker.GetChar("sys_status");
                mrs.SystemName = unpacker.GetStr("system_name");


           F110002_Pub_List.Add(mrs);
        }
        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="info"></param>
        public void Parser(Object info)
        {
            // The cast throws InvalidCastException for any other type; a null argument passes the
            // cast and is added as a null entry.
            F110002_Pub_List.Add((F110002_Pub) info);
        }
    
    
    }
}
