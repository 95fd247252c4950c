using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Selrovo.Generated;

namespace Selrovo {
    /// <summary>
    /// Talks to one HA server and holds the sections, rooms, scenes and devices it reported.
    /// </summary>
    public class SelrovoEngine {
        /// <summary>
        /// Gateway service used by RunScene, which addresses the gateway rather than a device.
        /// </summary>
        const string HomeAutomationGateway = "urn:micasaverde-com:serviceId:HomeAutomationGateway1";

        readonly SelrovoItemCollection<SelrovoSection> _mSections = new SelrovoItemCollection<SelrovoSection>();
        readonly SelrovoItemCollection<SelrovoRoom> _mRooms = new SelrovoItemCollection<SelrovoRoom>();
        readonly SelrovoItemCollection<SelrovoScene> _mScenes = new SelrovoItemCollection<SelrovoScene>();
        readonly SelrovoItemCollection<SelrovoDevice> _mDevices = new SelrovoItemCollection<SelrovoDevice>();

        /// <summary>
        /// Address of the HA server, e.g. http://127.0.0.1:3480/
        /// </summary>
        readonly string _mHttpPrefix;

        public SelrovoSection[] Sections { get { return _mSections.Items; } }

        public SelrovoRoom[] Rooms { get { return _mRooms.Items; } }

        public SelrovoScene[] Scenes { get { return _mScenes.Items; } }

        public SelrovoDevice[] Devices { get { return _mDevices.Items; } }

        /// <summary>
        /// Send a data_request: each name is followed by its value, a null value is left out.
        /// </summary>
        string Request(params string[] namesAndValues) {
            var query = new List<string>();
            // Names and values come in pairs. A trailing name with no value is dropped, so ("id",
            // "x", "a", null, "b") sends only id=x.
            for(var i = 0; i + 1 < namesAndValues.Length; i += 2) {
                if(namesAndValues[i + 1] != null) {
                    // Only values are escaped; names go out as written.
                    query.Add(string.Format("{0}={1}", namesAndValues[i], Uri.EscapeDataString(namesAndValues[i + 1])));
                }
            }
            // No leading '?' is added here, because HttpGetString puts it after data_request.
            return HttpConnection.HttpGetString(_mHttpPrefix, string.Join("&", query));
        }

        /// <summary>
        /// Request user_data, status or sdata; a null parameter is left out.
        /// </summary>
        string HomeRequest(string id, string outputFormat, string loadTime, string dataVersion, string timeout, string minimumDelay) {
            return Request("id", id, "output_format", outputFormat, "LoadTime", loadTime, "DataVersion", dataVersion, "Timeout", timeout, "MinimumDelay", minimumDelay);
        }

        /// <summary>
        /// Request the whole home: sections, rooms, scenes and devices with their states.
        /// </summary>
        public string Luup_UserData(string outputFormat = "xml", string loadTime = null, string dataVersion = null, string timeout = null, string minimumDelay = null) {
            // The reply format defaults to xml, which PopulateWithUserData reads.
            return HomeRequest("user_data", outputFormat, loadTime, dataVersion, timeout, minimumDelay);
        }

        /// <summary>
        /// Request the states of the devices.
        /// </summary>
        public string Luup_Status(string outputFormat, string loadTime, string dataVersion, string timeout, string minimumDelay) {
            return HomeRequest("status", outputFormat, loadTime, dataVersion, timeout, minimumDelay);
        }

        /// <summary>
        /// Request the summary of the home, the devices' variables under their short codes.
        /// </summary>
        public string Luup_SData(string outputFormat, string loadTime, string dataVersion, string timeout, string minimumDelay) {
            return HomeRequest("sdata", outputFormat, loadTime, dataVersion, timeout, minimumDelay);
        }

        public string Luup_VariableGet(UInt32 deviceId, string serviceId, string variable) {
            return Request("id", "variableget", "DeviceNum", deviceId.ToString(), "serviceId", serviceId, "Variable", variable);
        }

        /// <summary>
        /// Run an action of a device's service; each argument is "name=value", an empty one is left out.
        /// </summary>
        public string Luup_CallAction(UInt32 deviceId, string serviceId, string action, params string[] arguments) {
            // The fixed arguments come first, and lu_action replies are requested as xml.
            var query = new List<string> { "id", "lu_action", "output_format", "xml", "DeviceNum", deviceId.ToString(), "serviceId", serviceId, "action", action };
            foreach(var argument in arguments.Where(argument => !string.IsNullOrEmpty(argument))) {
                // Every non-empty argument must contain '='. It is split at the first one, so
                // "a=b=c" sends a with value "b=c".
                var separator = argument.IndexOf('=');
                query.Add(argument.Substring(0, separator));
                query.Add(argument.Substring(separator + 1));
            }
            return Request(query.ToArray());
        }

        public string Luup_RunScene(UInt32 sceneId) {
            return Request("id", "lu_action", "serviceId", HomeAutomationGateway, "action", "RunScene", "SceneNum", sceneId.ToString());
        }

        public string Luup_SceneRename(UInt32 sceneId, string name, string room) {
            // A null name or room is left out of the request.
            return Request("id", "scene", "action", "rename", "scene", sceneId.ToString(), "name", name, "room", room);
        }

        public string Luup_SceneDelete(UInt32 sceneId) {
            return Request("id", "scene", "action", "delete", "scene", sceneId.ToString());
        }

        public string Luup_SceneList(UInt32 sceneId) {
            return Request("id", "scene", "action", "list", "scene", sceneId.ToString());
        }

        /// <summary>
        /// Request a file of the HA server, e.g. a device or service description file.
        /// </summary>
        public string Luup_File(string fileName) {
            return Request("id", "file", "parameters", fileName);
        }

        /// <summary>
        /// Request the services of a device with the actions of each.
        /// </summary>
        public string Luup_Actions(UInt32 deviceId, string outputFormat) {
            return Request("id", "actions", "DeviceNum", deviceId.ToString(), "output_format", outputFormat);
        }

        internal void AddDevice(SelrovoDevice device) {
            _mDevices.Add(device, false);
        }

        static UInt32 IdOf(XNode node) {
            // UInt32.Parse throws for non-numeric text and for negative values, which stops the
            // whole population loop.
            return UInt32.Parse(node.Attributes("id"));
        }

        /// <summary>
        /// The children of the root's element with the given name whose id is not known yet.
        /// </summary>
        static IEnumerable<XNode> NewItems<T>(XElement root, string name, SelrovoItemCollection<T> known) where T : SelrovoItem {
            // The filter is lazy, so each node is checked when reached. An id added earlier in the
            // same loop is therefore already known.
            return root.GetChildren(name).Where(node => known.Find(IdOf(node)) == null);
        }

        /// <summary>
        /// The room of a scene or device; one of room 0 or of an unknown room goes to room 0.
        /// </summary>
        SelrovoRoom RoomOf(XNode node) {
            UInt32 id;
            // A missing, non-numeric or unknown room id falls through to room 0.
            var room = UInt32.TryParse(node.Attributes("room"), out id) ? _mRooms.Find(id) : null;
            if(room != null) return room;

            room = _mRooms.Find(0);
            if(room == null) {
                // Room 0 is created only on first need, and later calls reuse it.
                room = new SelrovoRoom(this, 0, "No room", null);
                _mRooms.Add(room, false);
            }
            return room;
        }

        /// <summary>
        /// The order matters: rooms look up their section, and scenes look up their room, so each
        /// kind must exist before the next.
        /// </summary>
        void PopulateWithItems(XElement root) {
            foreach(var node in NewItems(root, "sections", _mSections)) {
                _mSections.Add(new SelrovoSection(this, IdOf(node), node.Attributes("name")), false);
            }
            foreach(var node in NewItems(root, "rooms", _mRooms)) {
                UInt32 sectionId;
                // A room whose section is missing or unknown is kept, with a null section.
                var section = UInt32.TryParse(node.Attributes("section"), out sectionId) ? _mSections.Find(sectionId) : null;
                _mRooms.Add(new SelrovoRoom(this, IdOf(node), node.Attributes("name"), section), false);
            }
            foreach(var node in NewItems(root, "scenes", _mScenes)) {
                _mScenes.Add(new SelrovoScene(this, IdOf(node), node.Attributes("name"), RoomOf(node)), false);
            }
        }

        /// <summary>
        /// Make the sections, rooms, scenes and typed devices of a user_data reply, then set the devices' states.
        /// </summary>
        public void PopulateWithUserData(XDocument userData) {
            // Items are made before devices so that RoomOf finds the rooms of this reply.
            PopulateWithItems(userData.Root);
            foreach(var node in NewItems(userData.Root, "devices", _mDevices)) {
                SelrovoDeviceCreator.Create(this, IdOf(node), node.Attributes("name"), node.Attributes("local_udn"), node.Attributes("device_type"), RoomOf(node));
            }
            // States are applied to every known device, including those made by earlier calls.
            UpdateValuesFromStatus(userData);
        }

        /// <summary>
        /// Set each state of a status reply on the known device with that id.
        /// </summary>
        public void UpdateValuesFromStatus(XDocument status) {
            foreach(var node in status.Root.GetChildren("devices")) {
                var device = _mDevices.Find(IdOf(node));
                // A device that is not known is skipped, not created.
                if(device == null) continue;

                foreach(var state in ((XElement)node).GetChildren("states")) {
                    // An unknown service or variable makes SetVariable return false, and that
                    // result is ignored.
                    device.SetVariable(state.Attributes("service"), state.Attributes("variable"), state.Attributes("value"));
                }
            }
        }

        /// <summary>
        /// Make the sections, rooms, scenes and devices of an sdata reply not known yet, then set their values.
        /// sdata holds no device type: its new devices are plain SelrovoDevices.
        /// </summary>
        public void PopulateWithSdata(XDocument sdata) {
            PopulateWithItems(sdata.Root);
            foreach(var node in NewItems(sdata.Root, "devices", _mDevices)) {
                // No assignment is needed, because the constructor adds the device to the engine
                // and its room.
                new SelrovoDevice(this, IdOf(node), node.Attributes("name"), RoomOf(node));
            }
            UpdateValuesFromSData(sdata);
        }

        /// <summary>
        /// Set each attribute of each device of an sdata reply through the short codes of the known device with that id.
        /// </summary>
        public void UpdateValuesFromSData(XDocument sdata) {
            foreach(var node in sdata.Root.GetChildren("devices")) {
                var device = _mDevices.Find(IdOf(node));
                if(device == null) continue;

                // Every attribute, including id and name, is offered as a short code. A device
                // ignores the codes it does not know.
                foreach(var attribute in ((XElement)node).Attributes()) {
                    device.SetShortCode(attribute.Name.LocalName, attribute.Value);
                }
            }
        }

        public SelrovoEngine(string httpPrefix) {
            // The prefix is stored as given and must end in '/' for HttpGetString.
            _mHttpPrefix = httpPrefix;
        }
    }
}
