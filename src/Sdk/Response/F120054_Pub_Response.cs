/*
 * Builds the user-menu list: each call to the unpacker-based Parser reads function_id and menu_id
 * into a new F120054_Pub and appends it to F120054_Pub_List, which the constructor creates empty.
 */
using System;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using FENTEMEX.Opt.Domain.Sdk.Model;


namespace FENTEMEX.Opt.Domain.Sdk.Response
{
    /// <summary>
    /// 用户菜单响应包
    /// </summary>
	public class F120054_Pub_Response : IResponse
    {
        /// <summary>
        /// 用户菜单信息
        /// </summary>
        private ObservableCollection<F120054_Pub> f120054PubList;

        /// <summary>
        /// 用户菜单记录集
        /// </summary>
        public ObservableCollection<F120054_Pub> F120054_Pub_List
        { 
            get
            {
                return f120054PubList;
            }
            set
            {
                f120054PubList = value;
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
	    public F120054_Pub_Response()
        {
            F120054_Pub_List = new ObservableCollection<F120054_Pub>();
        }

		/// <summary>
		/// 解包
		/// </summary>
		/// <param name="unpacker">解包实例</param>
        public void Parser(IT2UnPacker unpacker)
        {
            var mrs = new F120054_Pub();
                // function_id is stored in the model's FuncitonId property as named; menu_id goes
                // to MenuId.
                mrs.FuncitonId = unpacker.GetInt("function_id");
                mrs.MenuId = unpacker.GetInt("menu_id");
            // One record is added per call, so N calls leave N entries in arrival order; for
            // example, three calls give a list of three pairs.
            F120054_Pub_List.Add(mrs);
            
        }
        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="info"></param>
        public void Parser(Object info)
        {
            
        }
    
    }
}
