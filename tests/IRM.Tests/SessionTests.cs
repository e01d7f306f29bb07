using System;
using System.Web.Services.Protocols;
using System.Xml;
using Xunit;

namespace IRM.Tests
{
    public class SessionTests
    {
        public SessionTests()
        {
            Stand.Ready();
        }

        [Fact]
        public void HostLoginIsSavedAndReplayedByReLogin()
        {
            IRMSession session = new IRMSession();
            session.ServerNamePort = Stand.ServerNamePort;
            session.HostLogin("ext1", "scanner", "scan", "scanpw", Stand.DataSource, "", "en");
            session.SerializeConnectionInfo();

            IRMSession replayed = Stand.Saved();
            Assert.True(replayed.IsHostLogin);
            Assert.Equal("scan", replayed.HostUserName);
            // The server answers for the host's user.
            Assert.Equal(9, IRMUtils.FPCPermissions(102, 2, replayed));
        }

        [Fact]
        public void AnEndedServiceIsSeenAsExpiredAndReLoginRenewsIt()
        {
            Stand.SaveLogin();
            IRMSession session = Stand.Saved();
            session.FilePlanComponentController.irmHeader.serviceId = "ended";
            SoapException e = Assert.ThrowsAny<SoapException>(() => session.FilePlanComponentController.getFilePlanComponentById(100));
            Assert.True(session.Expired(e.Message));
            Assert.True(session.ReLogin());
            Assert.Contains(">Finance<", session.FilePlanComponentController.getFilePlanComponentById(100));
        }
    }
}
