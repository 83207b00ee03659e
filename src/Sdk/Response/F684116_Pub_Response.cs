/*
 * Collects records carrying company, exchange, margin and risk figures: the constructor creates
 * F684116_Pub_List, the unpacker-based Parser builds one F684116_Pub per call and appends it, and
 * the object overload appends a record built elsewhere. The class is internal, having no access
 * modifier.
 */
using System;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using FENTEMEX.Opt.Domain.Sdk.Model;

namespace FENTEMEX.Opt.Domain.Sdk.Response
{
    class F684116_Pub_Response : IResponse
    {
        private ObservableCollection<F684116_Pub> f684116PubList;

        public ObservableCollection<F684116_Pub> F684116_Pub_List
        {
            get { return f684116PubList; }
            set
            {
                f684116PubList = value;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
	    public F684116_Pub_Response()
            {
                F684116_Pub_List = new ObservableCollection<F684116_Pub>();
            }

		/// <summary>
		/// 解包
		/// </summary>
		/// <param name="unpacker">解包用实例</param>
		public void Parser(IT2UnPacker unpacker)
        {
            var mrs = new F684116_Pub();
            mrs.CompanyNo = unpacker.GetInt("company_no");
            mrs.ExchangeType = unpacker.GetStr("exchange_type");
            mrs.CreateTime = unpacker.GetInt("create_time");
            // The four margin and risk fields are read as doubles, so they carry binary
            // floating-point rounding rather than exact decimal values.
            mrs.OptTotalMargin = unpacker.GetDouble("opt_total_margin");
            mrs.MarginBalance = unpacker.GetDouble("margin_balance");
            mrs.RiskDegree = unpacker.GetDouble("risk_degree");
            mrs.EnableMargin = unpacker.GetDouble("enable_margin");
            F684116_Pub_List.Add(mrs);
        }
        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="info"></param>
        public void Parser(Object info)
        {
            // Throws InvalidCastException for any other type; a null argument is appended as a
            // null entry.
            F684116_Pub_List.Add((F684116_Pub)info);
        }


    }
}
