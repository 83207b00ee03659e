/*
 * Satisfies IResponse without reading anything: both Parser overloads are empty and ErrNo is never
 * set here.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace FENTEMEX.Opt.Domain.Sdk.Response
{
    public class F684325_Pub_Response : IResponse
    {
        public int ErrNo { get; set; }

        public void Parser(IT2UnPacker unpacker)
        {
        }

        public void Parser(object info)
        {
        }
    }
}
