/*
 * Checks two things against a StandInServer that each test instance starts on a free port: that
 * the locator lists a user's controllers, and that a SelrovoController subclass reaching the
 * server over plain HTTP turns data_request replies into values or SelrovoConnectionException.
 * xUnit builds one instance per test, so Dispose closes only that test's server.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using Selrovo;
using Selrovo.SelrovoConnection;
using SelrovoStandIn;
using Xunit;

namespace Selrovo.Tests
{
    /// <summary>
    /// Locating controllers (L6) and a caller's own SelrovoController (L7), against the stand-in.
    /// </summary>
    public class ControllerTests : IDisposable
    {
        /// <summary>
        /// Port 0 makes the server probe a free loopback port, so each instance listens on its own
        /// port.
        /// </summary>
        private readonly StandInServer _server = new StandInServer(0, Path.Combine(AppContext.BaseDirectory, "data"));

        public void Dispose()
        {
            _server.Dispose();
        }

        /// <summary>
        /// Its connection is an HttpClient aimed at the server's prefix. EstablishRemoteConnection
        /// only returns false, so nothing remote is set up for the tests.
        /// </summary>
        private sealed class HttpController : SelrovoController
        {
            public HttpController(string prefix) : base("35100001", "127.0.0.1", "alice", null)
            {
                Connection = new HttpClient { BaseAddress = new Uri(prefix) };
            }

            public override bool EstablishRemoteConnection(bool useSecondaryServer = false)
            {
                return false;
            }
        }

        [Fact]
        public void LocatorGivesTheUsersControllers()
        {
            SelrovoControllers.LocatorAddress = _server.Prefix + "locator.php";

            var alices = new SelrovoControllers("alice", true);
            Assert.Equal(new[] { "35100001", "35100002" }, alices.Controllers.Select(controller => controller.Id));
            var first = alices.Controllers[0];
            Assert.Equal("127.0.0.1", first.IpAddress);
            Assert.Equal("127.0.0.1", first.FwdServer1);
            Assert.True(first.IsLocal);
            Assert.False(alices.Controllers[1].IsLocal);

            // Without a user name, the lookup gives three controllers, one more than alice's two.
            Assert.Equal(3, new SelrovoControllers().Controllers.Count);

            // Once the server is closed, the locator address refuses connections, and the lookup
            // must surface that as SelrovoConnectionException.
            _server.Dispose();
            Assert.Throws<SelrovoConnectionException>(() => new SelrovoControllers());
        }

        [Fact]
        public void ControllerGetsDataRequestReplies()
        {
            var controller = new HttpController(_server.Prefix);

            // variableget answers with the bare value attribute of the matching state; the sample
            // home holds 21 for this sensor.
            Assert.Equal("21", controller.GetString("id=variableget&DeviceNum=6&serviceId=urn:upnp-org:serviceId:TemperatureSensor1&Variable=CurrentTemperature"));
            // Device 99 is not in the home, so the server's Action falls through to its no-device
            // error text, sent with status 200. The controller must still raise
            // SelrovoConnectionException.
            Assert.Throws<SelrovoConnectionException>(() => controller.GetString("id=lu_action&DeviceNum=99&serviceId=urn:upnp-org:serviceId:SwitchPower1&action=SetTarget"));

            controller.CloseConnection();
            Assert.False(controller.IsConnected());
        }
    }
}
