using System.Collections.Generic;
using FENTEMEX.Opt.Domain.Sdk.Request;
using HSUF.Wpf.Core;
using HSUF.Wpf.Core.Sdk;
using Xunit;

namespace FENTEMEX.Opt.Domain.Tests
{
    public class BackOfficeRequestTests
    {
        [Fact]
        public void RequestGetsTheRowsOfItsPackedFieldsOrTheRowError()
        {
            var backOffice = new BackOffice();
            backOffice.AddRow(684117, new Dictionary<string, object> { ["fund_account"] = "1001", ["create_time"] = 93000000, ["real_risk_degree"] = 0.42 });
            backOffice.AddRow(684117, new Dictionary<string, object> { ["fund_account"] = "1001", ["create_time"] = 100000000, ["real_risk_degree"] = 0.5 });
            backOffice.AddRow(684117, new Dictionary<string, object> { ["fund_account"] = "1002", ["create_time"] = 93000000, ["real_risk_degree"] = 0.9 });
            backOffice.AddRow(684117, new Dictionary<string, object> { ["fund_account"] = "1003", ["error_no"] = 17, ["error_info"] = "account frozen" });
            var api = new ApiHandler(backOffice);

            var rows = api.Execute(new F684117_Pub_Request { FundAccount = "1001", ENBRANCHNO = ",8," }).F684117_Pub_List;

            Assert.Equal(2, rows.Count);
            Assert.All(rows, r => Assert.Equal("1001", r.FundAccount));
            Assert.Equal(100000000, rows[1].CreateTime);
            Assert.Equal(0.42, rows[0].RealRiskDegree);
            var error = Assert.Throws<HsufException>(() => api.Execute(new F684117_Pub_Request { FundAccount = "1003" }));
            Assert.Equal("account frozen", error.Message);
        }
    }
}
