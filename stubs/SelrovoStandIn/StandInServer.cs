// STAND-IN, not the real thing: a plain stand-in for a Selrovo home controller (a device that
// commands the home's Z-Wave devices) and for the Selrovo locator server, neither of which can be
// had here. It listens on 127.0.0.1 only and answers from its data folder (user_data.xml, the
// D_*.xml and S_*.xml description files, locator.txt) and from the changes made through it.
// It commands no device: an action only sets the variables its arguments name.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace SelrovoStandIn
{
    public sealed class StandInServer : IDisposable
    {
        private const string Gateway = "urn:micasaverde-com:serviceId:HomeAutomationGateway1";
        private const string NoDevice = "error: no device/service/action";

        private readonly HttpListener _listener = new HttpListener();
        private readonly string _dataFolder;
        private readonly XDocument _home;
        private readonly long _loadTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        private readonly List<string> _requests = new List<string>();
        private int _dataVersion;
        private int _jobId;

        /// <summary>
        /// The address to give the library, e.g. http://127.0.0.1:3480/
        /// </summary>
        public string Prefix { get; private set; }

        /// <summary>
        /// Where each data_request's query is written, if set.
        /// </summary>
        public TextWriter Log { get; set; }

        /// <summary>
        /// The queries of the data_requests received so far, in order.
        /// </summary>
        public string[] Requests
        {
            get { lock (_home) return _requests.ToArray(); }
        }

        /// <summary>
        /// Starts answering on 127.0.0.1 at the given port (0: a free one) from the data folder.
        /// </summary>
        public StandInServer(int port, string dataFolder)
        {
            _dataFolder = dataFolder;
            _home = XDocument.Load(Path.Combine(dataFolder, "user_data.xml"));
            _dataVersion = (int?)_home.Root.Attribute("DataVersion") ?? 1;

            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Prefix = string.Format("http://127.0.0.1:{0}/", port);
            _listener.Prefixes.Add(Prefix);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }

                string reply;
                var status = 200;
                try
                {
                    lock (_home)
                    {
                        reply = Answer(context.Request);
                    }
                    if (reply == null) status = 404;
                }
                catch (Exception e)
                {
                    reply = e.Message;
                    status = 500;
                }
                var bytes = Encoding.UTF8.GetBytes(reply ?? "");
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/plain; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private string Answer(HttpListenerRequest request)
        {
            switch (request.Url.AbsolutePath)
            {
                case "/locator.php":
                    return ReadDataFile("locator.txt");
                case "/data_request":
                    var query = request.Url.Query.TrimStart('?');
                    _requests.Add(query);
                    if (Log != null) Log.WriteLine(query);
                    return DataRequest(request.QueryString);
            }
            return null;
        }

        private string DataRequest(NameValueCollection query)
        {
            switch (query["id"])
            {
                case "user_data":
                    return UserData().ToString();
                case "status":
                    return Status().ToString();
                case "sdata":
                    return SData().ToString();
                case "variableget":
                    var state = State(FindDevice(query["DeviceNum"]), query["serviceId"], query["Variable"]);
                    return state == null ? "" : (string)state.Attribute("value");
                case "lu_action":
                    return Action(query);
                case "scene":
                    return Scene(query);
                case "file":
                    return ReadDataFile(query["parameters"]);
                case "actions":
                    return Actions(FindDevice(query["DeviceNum"]));
            }
            return null;
        }

        private XDocument UserData()
        {
            var userData = new XDocument(_home);
            userData.Root.SetAttributeValue("LoadTime", _loadTime);
            userData.Root.SetAttributeValue("DataVersion", _dataVersion);
            userData.Root.SetAttributeValue("UserData_DataVersion", _dataVersion);
            return userData;
        }

        private XDocument Status()
        {
            return new XDocument(new XElement("root",
                new XAttribute("LoadTime", _loadTime),
                new XAttribute("DataVersion", _dataVersion),
                new XAttribute("UserData_DataVersion", _dataVersion),
                new XElement("devices", Devices().Select(device => new XElement("device",
                    device.Attribute("id"),
                    device.Element("states"))))));
        }

        private XDocument SData()
        {
            var scenes = new XElement(_home.Root.Element("scenes"));
            scenes.Descendants("actions").Remove();
            return new XDocument(new XElement("root",
                new XAttribute("loadtime", _loadTime),
                new XAttribute("dataversion", _dataVersion),
                _home.Root.Element("sections"),
                _home.Root.Element("rooms"),
                scenes,
                new XElement("devices", Devices().Select(device => new XElement("device",
                    device.Attribute("id"),
                    device.Attribute("name"),
                    device.Attribute("room"),
                    ShortCodes(device))))));
        }

        /// <summary>
        /// The device's variables that have a short code in its service description files, as attributes named by it.
        /// </summary>
        private IEnumerable<XAttribute> ShortCodes(XElement device)
        {
            foreach (var service in Services(device))
            {
                var serviceFile = LoadDescription(Value(service, "SCPDURL"));
                if (serviceFile == null) continue;

                foreach (var variable in Named(serviceFile, "stateVariable"))
                {
                    var shortCode = Value(variable, "shortCode");
                    var state = State(device, Value(service, "serviceId"), Value(variable, "name"));
                    if (!string.IsNullOrEmpty(shortCode) && state != null)
                        yield return new XAttribute(shortCode, (string)state.Attribute("value"));
                }
            }
        }

        private string Action(NameValueCollection query)
        {
            var serviceId = query["serviceId"];
            var action = query["action"];
            if (serviceId == Gateway && action == "RunScene")
            {
                var scene = FindScene(query["SceneNum"]);
                if (scene == null) return NoDevice;

                foreach (var step in scene.Descendants("action"))
                {
                    var device = FindDevice((string)step.Attribute("device"));
                    if (device == null) continue;
                    foreach (var argument in step.Elements("argument"))
                    {
                        SetArgument(device, (string)step.Attribute("service"), (string)argument.Attribute("name"), (string)argument.Attribute("value"));
                    }
                }
                return JobReply(serviceId, action);
            }

            if (serviceId == Gateway && (action == "GetVariable" || action == "SetVariable"))
            {
                // The argument DeviceNum names the device, after the DeviceNum of the call itself.
                var device = FindDevice(query.GetValues("DeviceNum").Last());
                if (device == null) return NoDevice;

                if (action == "SetVariable") SetState(device, query["Service"], query["Variable"], query["Value"]);
                var state = State(device, query["Service"], query["Variable"]);
                return JobReply(serviceId, action,
                    new XElement("UDN", (string)device.Attribute("local_udn")),
                    new XElement("Value", state == null ? "" : (string)state.Attribute("value")));
            }

            var target = FindDevice(query["DeviceNum"]);
            if (target == null || serviceId == null) return NoDevice;

            foreach (var name in query.AllKeys.Where(name => name != null))
            {
                SetArgument(target, serviceId, name, query[name]);
            }
            return JobReply(serviceId, action);
        }

        /// <summary>
        /// An argument named new&lt;X&gt; or new&lt;X&gt;Value sets variable X of the device's service (created if absent).
        /// </summary>
        private void SetArgument(XElement device, string serviceId, string name, string value)
        {
            if (!name.StartsWith("new", StringComparison.OrdinalIgnoreCase)) return;

            var variable = name.Substring(3);
            if (variable.Length > 5 && variable.EndsWith("Value")) variable = variable.Substring(0, variable.Length - 5);
            SetState(device, serviceId, variable, value);
        }

        /// <summary>
        /// Sets the variable of the device's service (created if absent).
        /// </summary>
        private void SetState(XElement device, string serviceId, string variable, string value)
        {
            var state = State(device, serviceId, variable);
            if (state == null)
            {
                if (device.Element("states") == null) device.Add(new XElement("states"));
                state = new XElement("state", new XAttribute("service", serviceId), new XAttribute("variable", variable));
                device.Element("states").Add(state);
            }
            state.SetAttributeValue("value", value);
            _dataVersion++;
        }

        /// <summary>
        /// The action's response: its job id, then the values of its out arguments, if any.
        /// </summary>
        private string JobReply(string serviceId, string action, params XElement[] outArguments)
        {
            XNamespace u = serviceId;
            return new XElement(u + string.Format("{0}Response", action),
                new XAttribute(XNamespace.Xmlns + "u", serviceId),
                new XElement("JobID", ++_jobId),
                outArguments).ToString();
        }

        private string Scene(NameValueCollection query)
        {
            var scene = FindScene(query["scene"]);
            if (scene == null) return NoDevice;

            switch (query["action"])
            {
                case "rename":
                    scene.SetAttributeValue("name", query["name"]);
                    if (query["room"] != null) scene.SetAttributeValue("room", query["room"]);
                    _dataVersion++;
                    return "OK";
                case "delete":
                    scene.Remove();
                    _dataVersion++;
                    return "OK";
                case "list":
                    return scene.ToString();
            }
            return null;
        }

        /// <summary>
        /// The device's services from its D_ file, each with the action names of its S_ file.
        /// </summary>
        private string Actions(XElement device)
        {
            if (device == null) return NoDevice;

            return new XElement("root", new XElement("serviceList", Services(device).Select(service =>
            {
                var serviceFile = LoadDescription(Value(service, "SCPDURL"));
                return new XElement("service",
                    new XAttribute("serviceId", Value(service, "serviceId")),
                    new XElement("actionList", serviceFile == null
                        ? Enumerable.Empty<XElement>()
                        : Named(serviceFile, "action").Select(action => new XElement("action", new XAttribute("name", Value(action, "name"))))));
            }))).ToString();
        }

        private IEnumerable<XElement> Devices()
        {
            return _home.Root.Element("devices").Elements("device");
        }

        private XElement FindDevice(string id)
        {
            return Devices().FirstOrDefault(device => (string)device.Attribute("id") == id);
        }

        private XElement FindScene(string id)
        {
            return _home.Root.Element("scenes").Elements("scene").FirstOrDefault(scene => (string)scene.Attribute("id") == id);
        }

        private static XElement State(XElement device, string serviceId, string variable)
        {
            if (device == null || device.Element("states") == null) return null;

            return device.Element("states").Elements("state").FirstOrDefault(state =>
                (string)state.Attribute("service") == serviceId &&
                string.Equals((string)state.Attribute("variable"), variable, StringComparison.OrdinalIgnoreCase));
        }

        private IEnumerable<XElement> Services(XElement device)
        {
            var deviceFile = LoadDescription((string)device.Attribute("device_file"));
            return deviceFile == null ? Enumerable.Empty<XElement>() : Named(deviceFile, "service");
        }

        private static IEnumerable<XElement> Named(XContainer container, string name)
        {
            return container.Descendants().Where(element => element.Name.LocalName == name);
        }

        private static string Value(XElement element, string name)
        {
            return Named(element, name).Select(child => child.Value).FirstOrDefault();
        }

        private XDocument LoadDescription(string fileName)
        {
            var text = ReadDataFile(fileName);
            return string.IsNullOrEmpty(text) ? null : XDocument.Parse(text);
        }

        /// <summary>
        /// The text of a file of the data folder, empty if there is none.
        /// </summary>
        private string ReadDataFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) return "";

            var path = Path.Combine(_dataFolder, Path.GetFileName(fileName));
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }
    }
}
