/*
 * Runs the Selrovo library end to end against a StandInServer loaded from the data folder of the
 * build output. The tests cover loading the home through UserData and SummaryData, polling changed
 * values, typed getters and checked setters, action arguments, scenes, and the exceptions for bad
 * values and failed requests. Each test instance starts its own server, so changes made in one
 * test never reach another. A change sent through a second SelrovoEngine reaches the first
 * engine's objects only through Poll or a Get call. The server's request log lets tests check what
 * was sent, and that a throwing setter sent nothing.
 */
using System;
using System.IO;
using System.Linq;
using Selrovo;
using Selrovo.Generated;
using Selrovo.Generated.DeviceFiles;
using Selrovo.Generated.ServiceFiles;
using Selrovo.SelrovoConnection;
using SelrovoStandIn;
using Xunit;

namespace Selrovo.Tests
{
    /// <summary>
    /// The library's jobs (L1-L5) against the stand-in controller with its sample home.
    /// </summary>
    public class LibraryTests : IDisposable
    {
        private const string SwitchPower = "urn:upnp-org:serviceId:SwitchPower1";
        private const string TemperatureSensor = "urn:upnp-org:serviceId:TemperatureSensor1";

        /// <summary>
        /// Port 0 gives each test instance a fresh home on its own free port.
        /// </summary>
        private readonly StandInServer _controller = new StandInServer(0, Path.Combine(AppContext.BaseDirectory, "data"));

        public void Dispose()
        {
            _controller.Dispose();
        }

        /// <summary>
        /// Loads the home with UserData on a new engine and returns the first device of type T.
        /// userData is handed out so the test can poll or reach the engine.
        /// </summary>
        private T Load<T>(out UserData userData) where T : SelrovoDevice
        {
            userData = new UserData(new SelrovoEngine(_controller.Prefix));
            // First throws InvalidOperationException if the sample home has no device of type T.
            return userData.Engine.Devices.OfType<T>().First();
        }

        [Fact]
        public void UserDataLoadsTheHomeWithTypedDevices()
        {
            var engine = new SelrovoEngine(_controller.Prefix);
            // Only the constructor's loading matters here; the UserData object itself is not kept.
            new UserData(engine);

            var home = Assert.Single(engine.Sections);
            Assert.Equal(new[] { "Living room", "Garden" }, home.Rooms.Select(room => room.Name));
            var livingRoom = engine.Rooms.First(room => room.Id == 1);
            Assert.Equal("Evening", Assert.Single(livingRoom.Scenes).Name);

            var lamp = Assert.IsType<BinaryLight1>(engine.Devices.Single(device => device.Id == 4));
            Assert.Equal("Lamp", lamp.Name);
            Assert.Same(livingRoom, lamp.Room);
            Assert.Contains(lamp, livingRoom.Devices);
            // The lamp's Status comes from the states loaded with user_data, with no variableget
            // sent.
            Assert.False(lamp.SSwitchPower1.Status);
            Assert.IsType<TemperatureSensor1>(engine.Devices.Single(device => device.Id == 6));

            // A device of room 0 goes to the room 0 that the engine makes.
            var network = Assert.IsType<ZWaveNetwork>(engine.Devices.Single(device => device.Id == 1));
            Assert.Equal(0u, network.Room.Id);

            // The values came with user_data: no further request.
            Assert.Single(_controller.Requests);
        }

        [Fact]
        public void PollBringsValuesChangedOnTheController()
        {
            UserData userData;
            var lamp = Load<BinaryLight1>(out userData);
            // Target starts false from user_data.
            Assert.False(lamp.SSwitchPower1.Target);

            // A separate engine sends the action, so the lamp object learns of it only through
            // Poll. The server turns newTargetValue into variable Target by dropping the new
            // prefix and the trailing Value. It then stores 1 and raises its data version.
            new SelrovoEngine(_controller.Prefix).Luup_CallAction(4, SwitchPower, "SetTarget", "newTargetValue=1");
            userData.Poll();

            Assert.True(lamp.SSwitchPower1.Target);
        }

        [Fact]
        public void SummaryDataBringsValuesThroughShortCodes()
        {
            UserData userData;
            var sensor = Load<TemperatureSensor1>(out userData);
            var summary = new SummaryData(userData.Engine);

            // newCurrentTemperature has no Value suffix, so the server sets CurrentTemperature
            // itself. sdata then carries the value as an attribute named by the variable's short
            // code.
            new SelrovoEngine(_controller.Prefix).Luup_CallAction(6, TemperatureSensor, "SetCurrentTemperature", "newCurrentTemperature=30");
            summary.Poll();

            Assert.Equal(30, sensor.STemperatureSensor1.CurrentTemperature);
            // The value must come within sdata itself, so the log may hold no variableget query.
            Assert.DoesNotContain(_controller.Requests, query => query.StartsWith("id=variableget"));

            // sdata holds no device type: an engine that starts from it makes plain devices.
            var engine = new SelrovoEngine(_controller.Prefix);
            new SummaryData(engine);
            Assert.Equal(typeof(SelrovoDevice), engine.Devices.Single(device => device.Id == 6).GetType());
            Assert.Equal("Thermometer", engine.Devices.Single(device => device.Id == 6).Name);
        }

        [Fact]
        public void GetReadsTheVariableAndThePropertyKeepsIt()
        {
            UserData userData;
            var sensor = Load<TemperatureSensor1>(out userData);
            new SelrovoEngine(_controller.Prefix).Luup_CallAction(6, TemperatureSensor, "SetCurrentTemperature", "newCurrentTemperature=25");

            // The property still holds the 21 loaded with user_data. GetCurrentTemperature asks
            // the controller, gets 25 and updates the property too, as the third assert shows.
            Assert.Equal(21, sensor.STemperatureSensor1.CurrentTemperature);
            Assert.Equal(25, sensor.STemperatureSensor1.GetCurrentTemperature());
            Assert.Equal(25, sensor.STemperatureSensor1.CurrentTemperature);
        }

        [Fact]
        public void SetTargetChangesTheControllerAndCheckedSettersThrowBeforeAnyRequest()
        {
            UserData userData;
            var lamp = Load<BinaryLight1>(out userData);

            lamp.SSwitchPower1.SetTarget(true);
            Assert.Equal("1", userData.Engine.Luup_VariableGet(4, SwitchPower, "Target"));

            var sensor = userData.Engine.Devices.OfType<TemperatureSensor1>().First();
            // The request count taken before the bad calls must stay the same, which shows each
            // check throws before anything is sent.
            var sent = _controller.Requests.Length;
            Assert.Throws<ArgumentOutOfRangeException>(() => sensor.STemperatureSensor1.SetCurrentTemperature(4001));
            Assert.Throws<ArgumentOutOfRangeException>(() => sensor.STemperatureSensor1.SetApplication("Kitchen"));
            Assert.Throws<ArgumentNullException>(() => sensor.STemperatureSensor1.SetApplication(""));
            // 601 is one past the 600-second top named below.
            Assert.Throws<ArgumentOutOfRangeException>(() => lamp.SHaDevice1.SetPollMinDelay(601));
            Assert.Equal(sent, _controller.Requests.Length);

            // The polling delay takes its whole documented range, 0..600 seconds.
            lamp.SHaDevice1.SetPollMinDelay(600);
            Assert.Equal(600, lamp.SHaDevice1.GetPollMinDelay());
        }

        [Fact]
        public void ActionsSendEachArgumentGivenAndGetVariableReadsTheValue()
        {
            var engine = new SelrovoEngine(_controller.Prefix);
            // The devices are built directly with SelrovoDeviceCreator, without loading user_data.
            // Only the logged queries are checked, so the server's home need not match these
            // objects.
            var hall = new SelrovoRoom(engine, 1, "Hall", null);
            var doorLock = (DoorLock1)SelrovoDeviceCreator.Create(engine, 4, "Front door", null, "urn:schemas-micasaverde-com:device:DoorLock:1", hall);
            var keypad = (Keypad1)SelrovoDeviceCreator.Create(engine, 5, "Keypad", null, "urn:schemas-micasaverde-com:device:Keypad:1", hall);

            // The reply holds a job, not a number: only the requests are looked at.
            Record.Exception(() => doorLock.SDoorLock1.SetPin(null, "Alice", "1234", 3));
            Assert.EndsWith("&newPin=1234&UserCode=3", _controller.Requests.Last());
            Record.Exception(() => doorLock.SDoorLock1.SetPinValidityDate(3, null, null, null, 31));
            // UserCode is directly followed by slotID, so the three nulls between them added
            // nothing to the query: an argument not given is left out.
            Assert.EndsWith("&UserCode=3&slotID=31", _controller.Requests.Last());
            Record.Exception(() => doorLock.SDoorLock1.SetPinValidityWeekly(3, 127, null, null, null, null, null, 51));
            // Likewise, the five nulls after DayOfWeek send nothing before slotID.
            Assert.EndsWith("&DayOfWeek=127&slotID=51", _controller.Requests.Last());
            Record.Exception(() => keypad.SKeypad1.SetPin(null, "Bob", "4321", 4));
            Assert.EndsWith("&newPin=4321&UserCode=4", _controller.Requests.Last());
            Record.Exception(() => keypad.SKeypad1.SetPinValidityDate(4, null, null, null, 32));
            Assert.EndsWith("&UserCode=4&slotID=32", _controller.Requests.Last());
            Record.Exception(() => keypad.SKeypad1.SetPinValidityWeekly(4, 127, null, null, null, null, null, 52));
            Assert.EndsWith("&DayOfWeek=127&slotID=52", _controller.Requests.Last());

            // The service is built for device 0, and its SetVariable names the target device 6
            // through its own DeviceNum argument.
            var gateway = new HomeAutomationGateway1Service(engine, 0, "urn:micasaverde-com:serviceId:HomeAutomationGateway1");
            gateway.SetVariable(6, "uuid:6", TemperatureSensor, "CurrentTemperature", "22");
            // The colon of the UDN goes out percent-encoded as %3A.
            Assert.Contains("&DeviceNum=6&UDN=uuid%3A6&", _controller.Requests.Last());

            string udn, value;
            // The server ignores the UDN argument. GetVariable answers with the device's local_udn
            // from the home and with the 22 just stored under the Service and Variable arguments.
            gateway.GetVariable(6, out udn, TemperatureSensor, "CurrentTemperature", out value);
            Assert.Equal("uuid:4d494342-5342-5645-0006-000002b0a3b1", udn);
            Assert.Equal("22", value);
        }

        [Fact]
        public void DimmableLightHasTheHomesLevelAndSetsItsTarget()
        {
            UserData userData;
            var dimmer = Load<DimmableLight1>(out userData);
            // Device 5's level of 60 comes from the sample home's user_data.
            Assert.Equal(60, dimmer.SDimming1.LoadLevelStatus);

            dimmer.SDimming1.SetLoadLevelTarget(40);
            Assert.Equal("40", userData.Engine.Luup_VariableGet(5, "urn:upnp-org:serviceId:Dimming1", "LoadLevelTarget"));

            var sent = _controller.Requests.Length;
            // 101 must be refused before any request leaves, as the unchanged count below shows.
            Assert.Throws<ArgumentOutOfRangeException>(() => dimmer.SDimming1.SetLoadLevelTarget(101));
            Assert.Equal(sent, _controller.Requests.Length);
        }

        [Fact]
        public void AvMiscSendsVolumeUp()
        {
            UserData userData;
            var tv = Load<AvMisc1>(out userData);

            tv.SVolume1.Up();

            // The exact query fixes the order: id, output_format=xml, DeviceNum, the encoded
            // serviceId, then action. Up has no arguments, so nothing follows action.
            Assert.Equal("id=lu_action&output_format=xml&DeviceNum=7&serviceId=urn%3Amicasaverde-com%3AserviceId%3AVolume1&action=Up",
                _controller.Requests.Last());
        }

        [Fact]
        public void ScenesRunRenameListAndDelete()
        {
            var engine = new SelrovoEngine(_controller.Prefix);
            new UserData(engine);
            var scene = Assert.Single(engine.Scenes);

            // The server's RunScene walks every action of the scene and applies its new-prefixed
            // arguments, which sets the lamp's Target.
            scene.Luup_RunScene();
            Assert.Equal("1", engine.Luup_VariableGet(4, SwitchPower, "Target"));

            // An unescaped & would split the name across two query keys, so this name tests the
            // encoding. The listed XML then shows it as &amp;.
            Assert.Equal("OK", scene.Luup_SceneRename("Night & day", "2"));
            var listed = scene.Luup_SceneList();
            Assert.Contains("name=\"Night &amp; day\"", listed);
            Assert.Contains("room=\"2\"", listed);

            Assert.Equal("OK", scene.Luup_SceneDelete());
            // A fresh engine reloads user_data to show that the delete changed the server's home,
            // not only the local objects.
            var reloaded = new SelrovoEngine(_controller.Prefix);
            new UserData(reloaded);
            Assert.Empty(reloaded.Scenes);
        }

        [Fact]
        public void UnparsableValuesAndFailedRequestsRaiseTheLibrarysExceptions()
        {
            UserData userData;
            var sensor = Load<TemperatureSensor1>(out userData);
            var engine = userData.Engine;

            // The server stores any text, so warm reaches the typed getter, which must fail with
            // SelrovoFormatException.
            engine.Luup_CallAction(6, TemperatureSensor, "SetCurrentTemperature", "newCurrentTemperature=warm");
            Assert.Throws<SelrovoFormatException>(() => sensor.STemperatureSensor1.GetCurrentTemperature());

            // Device 99 gets the server's no-device error text, which the engine must report as
            // SelrovoConnectionException.
            Assert.Throws<SelrovoConnectionException>(() => engine.Luup_CallAction(99, SwitchPower, "SetTarget", "newTargetValue=1"));

            // Closing the server mid-test turns the next request into a connection failure. The
            // later Dispose closes the listener a second time.
            _controller.Dispose();
            Assert.Throws<SelrovoConnectionException>(() => engine.Luup_VariableGet(4, SwitchPower, "Status"));
        }

        [Fact]
        public void SectionsAndDeviceCreatorKeepTheirRules()
        {
            var engine = new SelrovoEngine(_controller.Prefix);
            var home = new SelrovoSection(engine, 1, "Home");
            var garden = new SelrovoRoom(engine, 2, "Garden", new SelrovoSection(engine, 2, "Outside"));
            // garden already belongs to the Outside section through its constructor, so adding it
            // to home must throw.
            Assert.Throws<InvalidOperationException>(() => home.AddRoom(garden));

            // A device type that SelrovoDeviceCreator does not know gives a plain SelrovoDevice.
            var unknown = SelrovoDeviceCreator.Create(engine, 9, "Gadget", null, "urn:schemas-example:device:Gadget:1", garden);
            Assert.Equal(typeof(SelrovoDevice), unknown.GetType());
            // A known type with a null room is refused with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => SelrovoDeviceCreator.Create(engine, 10, "Lamp", null, "urn:schemas-upnp-org:device:BinaryLight:1", null));
        }
    }
}
