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
            // Touching Stand runs its static constructor, which clears the user's settings and
            // starts the server before any session is built.
            Stand.Ready();
        }

        [Fact]
        public void HostLoginIsSavedAndReplayedByReLogin()
        {
            IRMSession session = new IRMSession();
            session.ServerNamePort = Stand.ServerNamePort;
            session.HostLogin("ext1", "scanner", "scan", "scanpw", Stand.DataSource, "", "en");
            // Saving here is what Stand.Saved reads back. Without it the replay would see no
            // connection or an older one.
            session.SerializeConnectionInfo();

            IRMSession replayed = Stand.Saved();
            Assert.True(replayed.IsHostLogin);
            Assert.Equal("scan", replayed.HostUserName);
            // The server answers for the host's user, who has no rights listed for folders.
            Assert.Equal(9, IRMUtils.FPCPermissions(102, 2, replayed));
            Assert.Equal(0, IRMUtils.FPCPermissions(100, 1, replayed));
        }

        [Fact]
        public void AnEndedServiceIsSeenAsExpiredAndReLoginRenewsIt()
        {
            Stand.SaveLogin();
            IRMSession session = Stand.Saved();
            // An unknown service id makes the server refuse the call with a SoapException,
            // standing for a session the server has ended.
            session.FilePlanComponentController.irmHeader.serviceId = "ended";
            SoapException e = Assert.ThrowsAny<SoapException>(() => session.FilePlanComponentController.getFilePlanComponentById(100));
            Assert.True(session.Expired(e.Message));
            // ReLogin must restore a working header on this same controller, since the next call
            // reuses it unchanged.
            Assert.True(session.ReLogin());
            Assert.Contains(">Finance<", session.FilePlanComponentController.getFilePlanComponentById(100));
            // Every controller sends its service id, so the stand-in refuses these only as not served.
            foreach (Action call in new Action[] { () => session.RecordsOperationsController.addReservation("<Reservation />", 0),
                () => session.SecurityController.getEffectiveAttributePermissions(1), () => session.ToolsController.getAuditActionList("<List />") })
                Assert.False(session.Expired(Assert.ThrowsAny<SoapException>(call).Message));
        }
    }
}
