/*
 * Collects F684326_Pub records in an observable list made in the constructor, appending one record
 * per Parser(IT2UnPacker) call. Parser(object) adds nothing.
 */
using System.Collections.ObjectModel;
using HSUF.Wpf.Core.Sdk;
using FENTEMEX.Opt.Domain.Sdk.Model;
using HSUCF.Communication;

namespace FENTEMEX.Opt.Domain.Sdk.Response
{
    class F684326_Pub_Response : IResponse
    {
        public ObservableCollection<F684326_Pub> F684326_Pub_List { get; set; }

        public void Parser(object info)
        {
        }

        public F684326_Pub_Response()
        {
            F684326_Pub_List = new ObservableCollection<F684326_Pub>();
        }

        public void Parser(IT2UnPacker unpacker)
        {
            F684326_Pub c = new F684326_Pub();
            c.FundAccount = unpacker.GetStr("fund_account");

            // The sysnode_id field is stored in the UfkSysnodeID property; only this field and
            // fund_account are read from the unpacker.
            c.UfkSysnodeID = unpacker.GetInt("sysnode_id");
            F684326_Pub_List.Add(c);
        }
    }
}
