/*
 * Collects margin and risk records per fund account: the constructor creates F684117_Pub_List,
 * each call to the unpacker-based Parser reads one record into a new F684117_Pub and appends it,
 * and the object overload appends a prebuilt record.
 */
using System;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using FENTEMEX.Opt.Domain.Sdk.Model;

namespace FENTEMEX.Opt.Domain.Sdk.Response
{
    public class F684117_Pub_Response : IResponse
    {
        private ObservableCollection<F684117_Pub> f684117PubList;

        public ObservableCollection<F684117_Pub> F684117_Pub_List
        {
            get { return f684117PubList; }
            set
            {
                f684117PubList = value;
            }
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        public F684117_Pub_Response()
            {
                F684117_Pub_List = new ObservableCollection<F684117_Pub>();
            }

		/// <summary>
		/// 解包
		/// </summary>
		/// <param name="unpacker">解包用实例</param>
		public void Parser(IT2UnPacker unpacker)
        {
            var mrs = new F684117_Pub();
            mrs.FundAccount = unpacker.GetStr("fund_account");
            mrs.CreateTime = unpacker.GetInt("create_time");
            // Both the ordinary and the hedge margin and risk-degree values are read as doubles,
            // so they carry binary floating-point rounding.
            mrs.OptTotalMargin = unpacker.GetDouble("opt_total_margin");
            mrs.RealMargin = unpacker.GetDouble("real_margin");
            mrs.RealRiskDegree = unpacker.GetDouble("real_risk_degree");
            mrs.HedgeRealMargin = unpacker.GetDouble("hedge_real_margin");
            mrs.HedgeRealRiskDegree = unpacker.GetDouble("hedge_real_risk_degree");
            F684117_Pub_List.Add(mrs);
        }

        /// <summary>
        /// 解包
        /// </summary>
        /// <param name="info"></param>
        public void Parser(Object info)
        {
            // The cast throws InvalidCastException if info is not an F684117_Pub; a null info is
            // added as a null entry.
            F684117_Pub_List.Add((F684117_Pub)info);
        }
    }
}
