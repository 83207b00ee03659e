/*
 * Collects current-date records: the constructor creates F120110_Pub_List, and each call to either
 * Parser appends one F120110_Pub, read from curr_date by the unpacker overload or cast from the
 * argument by the object overload.
 */
using System;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using FENTEMEX.Opt.Domain.Sdk.Model;

namespace FENTEMEX.Opt.Domain.Sdk.Response
{
    /// <summary>
    /// 获得日期响应包
    /// </summary>
    public class F120110_Pub_Response : IResponse
    {
        /// <summary>
        /// 日期集合
        /// </summary>
        private ObservableCollection<F120110_Pub> f120110PubList;
        /// <summary>
        /// 无参构造函数
        /// </summary>
		public F120110_Pub_Response()
        {
            F120110_Pub_List = new ObservableCollection<F120110_Pub>();
        }

        /// <summary>
        /// 获得日期记录集
        /// </summary>
        public ObservableCollection<F120110_Pub> F120110_Pub_List
        {
            get
            {
                return f120110PubList;
            }
            set
            {
                f120110PubList = value;
            }
        }

		/// <summary>
		/// 解包
		/// </summary>
		/// <param name="unpacker">解包用实例</param>
		public void Parser(IT2UnPacker unpacker)
        {
            var mrs = new F120110_Pub();
                // The date is kept as the integer the unpacker returns; no conversion to DateTime
                // happens here.
                mrs.CurrDate = unpacker.GetInt("curr_date");  
            F120110_Pub_List.Add(mrs);
        }
        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="info"></param>
        public void Parser(Object info)
        {
            // Throws InvalidCastException if info is not an F120110_Pub; a null info is appended
            // as null.
            F120110_Pub_List.Add((F120110_Pub) info);
        }
    
    
    }
}
