/*
 * Describes one service entry of a device file: its id, type, SCPD file name, control and event
 * URLs and an optional flag. One constructor reads these from the device file's XML node and loads
 * the referenced service file through SelrovoFiles. The other copies an existing node, sharing its
 * loaded ServiceFile, and sets FromDescription to false on the copy.
 */
using System.Xml.Linq;

namespace SelrovoGenerator
{
    public class ServiceNode : SelrovoCollectionItem
    {
        public string ServiceId { get { return Name; } }
        
        /// <summary>
        /// ClassName is not the actual name of the ServiceNode but the shortened version retrieved from the ServiceFile
        /// </summary>
        public string ClassName { get; private set; }

        /// <summary>
        /// Actual name of this ServiceNode, retrieved from DeviceFile's serviceType
        /// </summary>
        public string ServiceClassName { get; private set; }

        public string ServiceType { get; set; }
        public string ServiceFileName { get; set; }
        public ServiceFile ServiceDescription { get; private set; }
        public string ControlUrl { get; set; }
        public string EventSubUrl { get; set; }
        public bool Optional { get; set; }

        /// <summary>
        /// Takes the text after the last colon; e.g. "urn:x:serviceId:Dimming1" gives "Dimming1",
        /// and an id without colons is returned whole.
        /// </summary>
        private static string RetrieveServiceClassName(string serviceId)
        {
            var strings = serviceId.Split(':');
            return strings[strings.Length - 1];
        }

        //
        //Parse from device file
        //
        internal ServiceNode(XNode serviceNode) : base(serviceNode.GetValue("serviceId"))
        {
            // GetValue searches all descendants and ignores case, so these tags are found even
            // when nested or differently cased, and a missing tag yields null.
            ServiceType = serviceNode.GetValue("serviceType");
            ServiceFileName = serviceNode.GetValue("SCPDURL");

            // RetrieveClassName throws unless SCPDURL names an S_ or D_ XML file, so a node
            // without a usable SCPDURL fails here before any load is attempted.
            ClassName = SelrovoFiles.RetrieveClassName(ServiceFileName);
            ServiceClassName = RetrieveServiceClassName(Name);
            // The service file is loaded while the device node is parsed. LoadFile may download it
            // or return a cached instance, and it returns null when the file cannot be obtained.
            ServiceDescription = (ServiceFile)SelrovoFiles.LoadFile(ServiceFileName);
            ControlUrl = serviceNode.GetValue("controlURL");
            EventSubUrl = serviceNode.GetValue("eventSubURL");
            // Any Optional element, even an empty one, marks the service optional; only its
            // absence gives false.
            Optional = serviceNode.GetValue("Optional") != null;
        }

        //
        //Generated from device file instances
        //
        internal ServiceNode(ServiceNode serviceNode) : base(serviceNode.Name)
        {
            // The copy reuses the same ServiceFile instance instead of loading it again.
            FromDescription = false;
            ServiceType = serviceNode.ServiceType;
            ServiceFileName = serviceNode.ServiceFileName;
            ClassName = serviceNode.ClassName;
            ServiceClassName = serviceNode.ServiceClassName;
            ServiceDescription = serviceNode.ServiceDescription;
            ControlUrl = serviceNode.ControlUrl;
            EventSubUrl = serviceNode.EventSubUrl;
            Optional = serviceNode.Optional;
        }
    }
}
