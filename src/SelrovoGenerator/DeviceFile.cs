/*
 * Loads a device description file, resolves the services it lists, and generates a C# device class
 * that exposes each service as a property. Before generation, ParseImplementationDetails can
 * optionally narrow the picture to the state variables and actions a live device reports, adding
 * missing services and variables as it goes. Generate then writes service properties, the
 * SetVariable and SetShortCode dispatchers, and two constructors. ServiceNodes is filled in the
 * constructor and must exist before the other methods run; ImplementedItems stays null unless
 * implementation details were parsed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using CodeGen;
using CollectionsLibrary;
using Selrovo.Generated.ServiceFiles;
using Action = SelrovoGenerator.Action;

namespace SelrovoGenerator
{
    public class DeviceFile : SelrovoFile
    {
        public String DeviceType { get; private set; }
        public ItemsCollection<ServiceNode> ServiceNodes { get; private set; }
        public ItemsCollection<SupportedItem> ImplementedItems { get; private set; }

        /// <summary>
        /// Runs at most once per instance. The first pass takes each "states" child (service plus
        /// variable) from the device node. The second pass, when an engine is configured, asks the
        /// engine for the device's actions, keeping those found in known service descriptions.
        /// </summary>
        internal void ParseImplementationDetails(XNode deviceNode)
        {
            if (ImplementedItems != null) return; // Already parsed!

            ImplementedItems = new ItemsCollection<SupportedItem>();

            foreach (var stateNode in deviceNode.GetChildren("states"))
            {
                var serviceId = stateNode.Attributes("service");
                var name = stateNode.Attributes("variable");

                // A service missing from this file is looked up globally and, if found, added to
                // ServiceNodes so it also gets a property in the generated class. Unknown services
                // are skipped silently.
                var serviceNode = ServiceNodes.GetByName(serviceId);
                if (serviceNode == null)
                {
                    serviceNode = SelrovoFiles.FindServiceNode(serviceId);
                    if (serviceNode == null)
                    {
                        // This service is not defined anywhere.
                        continue;
                    }
                    ServiceNodes.Add(new ServiceNode(serviceNode), false);
                }

                var stateVariable = serviceNode.ServiceDescription.StateVariables.GetByName(name);
                // Variables unknown to the service description are added as strings, so they are
                // generated like described variables.
                if (stateVariable == null)
                {
                    // This state variable is not defined in ServiceDescription, Add it and let ServiceDescription handle State Variables
                    stateVariable = new StateVariable(name, "string");
                    serviceNode.ServiceDescription.StateVariables.Add(stateVariable, false);
                }

                ImplementedItems.Add(new SupportedItem(serviceId, stateVariable), false);
            }

            // The action pass needs both an engine and a numeric "id" attribute; without either,
            // only the state variables are recorded.
            if (SelrovoFiles.Engine == null) return;

            uint deviceId;
            if (!uint.TryParse(deviceNode.Attributes("id"), out deviceId)) return;

            var actionsXml = SelrovoFiles.Engine.Luup_Actions(deviceId, "xml");

            var actionsDoc = XDocument.Parse(actionsXml);
            if (actionsDoc.Root == null) return;
            var serviceList = actionsDoc.Root.Element("serviceList");
            if (serviceList == null) return;
            foreach (var serviceNode in serviceList.Nodes())
            {
                var serviceId = serviceNode.Attributes("serviceId");
                var serviceDescriptionNode = ServiceNodes.GetByName(serviceId);
                // Actions are matched only against services already in ServiceNodes. Actions the
                // description does not define are dropped by the null filter below.
                if (serviceDescriptionNode == null) continue; // This service is not defined in the device file.
                foreach (Action action in serviceNode.GetChildren("actionList")
                    .Select(actionNode => actionNode.Attributes("name"))
                    .Select(actionName => serviceDescriptionNode.ServiceDescription.Actions.GetByName(actionName))
                    .Where(action => action != null))
                {
                    ImplementedItems.Add(new SupportedItem(serviceId, action), false);
                }
            }
        }

        /// <summary>
        /// The basic form takes only engine and device id. The full form also passes name, UDN,
        /// type and room to the base class. InitializeInheritedServices is called only when
        /// numberOfServices is non-zero, because that method is generated only in that case.
        /// </summary>
        private void GenerateConstructor(CodeBlock cb, bool isBasic, int numberOfServices)
        {
            cb.Constructor_Begin("public", ClassName,
                isBasic
                    ? "SelrovoEngine engine, UInt32 deviceId"
                    : "SelrovoEngine engine, UInt32 deviceId, String name, String localUdn, String deviceType, SelrovoRoom room",
                isBasic ? "base(engine, deviceId)" : "base(engine, deviceId, name, localUdn, deviceType, room)");
            cb.Insert(numberOfServices == 0
                ? ""
                : "InitializeInheritedServices(engine, deviceId);");
            cb.Constructor_End();
        }

        /// <summary>
        /// Emits a switch on serviceId that forwards to the matching service property's
        /// SetVariable; unknown service ids return false. The ZWaveDevice1 case is always added
        /// after the file's own services.
        /// </summary>
        private void GenerateSetVariableMethod(CodeBlock cb)
        {
            cb.Method_Begin("internal override", "SetVariable", "String serviceId, String variable, String value",
                "Boolean");
            cb.Switch_Begin("serviceId");
            foreach (ServiceNode serviceNode in ServiceNodes.SortedItems)
            {
                cb.Switch_Case(serviceNode.ServiceId);
                cb.Switch_Case_Return(String.Format("S{0}.SetVariable(variable, value)", serviceNode.ServiceClassName));
            }
            cb.Switch_Case("urn:micasaverde-com:serviceId:ZWaveDevice1");
            cb.Switch_Case_Return("SZWaveDevice1.SetVariable(variable, value)");
            cb.NewLine();
            cb.Switch_Default();
            cb.Switch_Case_Return("false");
            cb.Switch_End();
            cb.Method_End("SetVariable");
        }

        /// <summary>
        /// Emits a switch that maps each state variable's short code to SetVariable with its
        /// service id and variable name. Nothing is emitted when the services have no state
        /// variables at all. Codes are visited in sorted service and variable order, so the first
        /// occurrence of a duplicate code wins; later ones are written only as a warning comment.
        /// </summary>
        private void GenerateSetShortCodeMethod(CodeBlock cb)
        {
            var numberOfStateVariables = ServiceNodes.SortedItems.SelectMany(
                serviceNode => serviceNode.ServiceDescription.StateVariables.SortedItems).Count();

            if (numberOfStateVariables == 0) return;

            cb.Method_Begin("internal override", "SetShortCode", "String shortCode, String value", "Boolean");
            
            cb.Switch_Begin("shortCode");

            var hashSet = new HashSet<String>();
            foreach (ServiceNode serviceNode in ServiceNodes.SortedItems)
            {
                foreach (StateVariable stateVariable in serviceNode.ServiceDescription.StateVariables.SortedItems)
                {
                    // Variables without a short code get no case.
                    if (String.IsNullOrEmpty(stateVariable.ShortCode)) continue;

                    var code = stateVariable.ShortCode;
                    if (hashSet.Contains(code))
                    {
                        cb.NewLine();
                        cb.Comment("WARNING: Duplicate short code found! Commenting out second instance.",
                            String.Format("case \"{0}\": return S{1}.SetVariable(variable, value);", code,
                                serviceNode.ServiceClassName));
                    }
                    else
                    {
                        cb.Switch_Case(code);
                        cb.Switch_Case_Return(String.Format(@"SetVariable(""{0}"", ""{1}"", value)",
                            serviceNode.ServiceId, stateVariable.Name));
                        hashSet.Add(code);
                    }
                }
            }
            cb.Switch_Default();
            cb.InsertIndented("return false;");
            cb.Switch_End();
            cb.Method_End("SetShortCode");
        }

        /// <summary>
        /// Writes the generated class to &lt;generateFolder&gt;/DeviceFiles/&lt;ClassName&gt;.cs.
        /// The header lists ImplementedItems when present, followed by service properties,
        /// InitializeInheritedServices, both dispatchers, and the constructors.
        /// </summary>
        internal void Generate(String generateFolder)
        {
            CodeBlock cb = CodeBlock.NewCodeFile("Sample Author", "2014");
            cb.Using("System");
            cb.Using("Selrovo.Generated.ServiceFiles");
            cb.NewLine();

            cb.Namespace_Begin("Selrovo.Generated.DeviceFiles");
            cb.Comment(string.Format("Generated from {0}", Filename));
            cb.ChildClass(ClassName, "SelrovoDevice");

            if (ImplementedItems != null)
            {
                cb.Comment("This device only implements following Actions and State Variables from",
                "referenced Service Descriptions.",
                "",
                "Following information was gathered from USER_DATA and LU_ACTIONS calls",
                "for existing devices from Vera Engine specified during code generation.");
                foreach (SupportedItem supportedItem in ImplementedItems.SortedItems)
                {
                    cb.CommentSingle(supportedItem.Type, supportedItem.Name);
                }
                cb.NewLine();
            }
            
            // Counted while InitializeInheritedServices is emitted, so the constructors generated
            // afterwards call it only when it exists. This is why the constructors come after the
            // services region.
            int numberOfServices = 0;

            if (ServiceNodes.Count() > 0)
            {
                cb.Region_Begin("Inherited ServiceNodes");
                cb.NewLine();
                foreach (ServiceNode serviceNode in ServiceNodes.SortedItems)
                {
                    if (!serviceNode.FromDescription)
                    {
                        cb.Comment("WARNING: This service definition was not found in the device file.",
                            "However an action or state variable from this Service was returned by",
                            "USER_DATA xml.");
                    }
                    cb.Insert(String.Format("public {0}Service S{1} {{ get; private set; }}", serviceNode.ClassName, serviceNode.ServiceClassName));
                    cb.NewLine();
                }
                cb.Method_Begin("private", "InitializeInheritedServices", "SelrovoEngine engine, UInt32 deviceId");
                foreach (ServiceNode serviceNode in ServiceNodes.SortedItems)
                {
                    cb.Insert(String.Format(@"S{0} = new {1}Service(engine, deviceId, ""{2}"");", serviceNode.ServiceClassName, serviceNode.ClassName, serviceNode.ServiceId));
                    numberOfServices++;
                }
                cb.Method_End("InitializeInheritedServices");
                cb.Region_End("Inherited ServiceNodes");

                GenerateSetVariableMethod(cb);
                
                GenerateSetShortCodeMethod(cb);
            }

            cb.Region_Begin("Constructor(s)");
            
            GenerateConstructor(cb, true, numberOfServices);

            cb.NewLine();

            // The full constructor is compiled only when USE_SDATA or USE_USERDATA is defined in
            // the generated project.
            cb.Insert("#if USE_SDATA || USE_USERDATA");
            
            GenerateConstructor(cb, false, numberOfServices);

            cb.Insert("#endif");

            cb.Region_End("Constructor(s)");

            cb.Class_End();
            cb.Namespace_End();

            cb.WriteToFile(System.IO.Path.Combine(generateFolder, "DeviceFiles", string.Format("{0}.cs", ClassName)));
        }

        /// <summary>
        /// Reads deviceType and builds one ServiceNode per child of device/serviceList.
        /// </summary>
        private void ParseDeviceFile(XDocument deviceFile)
        {
            if (deviceFile == null) throw new ArgumentNullException("deviceFile");
            DeviceType = deviceFile.Root.GetNode("device").GetValue("deviceType");
            ServiceNodes = new ItemsCollection<ServiceNode>();

            foreach (XNode serviceNode in deviceFile.Root.GetNode("device").GetChildren("serviceList"))
            {
                ServiceNodes.Add(new ServiceNode(serviceNode), false);
            }
        }
        /// <summary>
        /// Rejects files not classified as device files. Any XmlException from loading or parsing
        /// is replaced by one with a generic message.
        /// </summary>
        public DeviceFile(string filename)
            : base(filename)
        {
            if (SelrovoFiles.TypeOfSelrovoFile(filename) != SelrovoFiles.Types.DeviceFile)
                throw new InvalidOperationException(string.Format("[{0}] is not a Service File! Expecting S_*.xml", FullFilename));
            try
            {
                ParseDeviceFile(XDocument.Load(FullFilename));
            }
            catch (System.Xml.XmlException)
            {
                throw new System.Xml.XmlException("Could not parse Xml file!");
            }
        }
    }
}
