
/*
 * Represents one scene device that owns a single scene service, created in the constructors after
 * the base constructor. SetVariable routes updates by exact service id to that service or to the
 * inherited SZWaveDevice1, and returns false for other ids. This class does not override
 * SetShortCode, so short codes are handled by SelrovoDevice.
 */
namespace Selrovo.Generated.DeviceFiles
{
    /// <summary>
    /// A device of device type "Scene1".
    /// </summary>
    public class Scene1 : SelrovoDevice
    {
        /// <summary>
        /// Service "Scene1" of type "urn:micasaverde-com:serviceId:Scene1".
        /// </summary>
        public Selrovo.Generated.ServiceFiles.Scene1Service SScene1 { get; private set; }

        private void InitializeInheritedServices(Selrovo.SelrovoEngine engine, uint deviceId)
        {
            SScene1 = new Selrovo.Generated.ServiceFiles.Scene1Service(engine, deviceId, @"urn:micasaverde-com:serviceId:Scene1");
        }

        /// <summary>
        /// A null or unmatched id returns false. SZWaveDevice1 is not declared here, so it comes
        /// from SelrovoDevice.
        /// </summary>
        internal override bool SetVariable(string serviceId, string variable, string value)
        {
            switch (serviceId)
            {
                case @"urn:micasaverde-com:serviceId:Scene1":
                    return SScene1.SetVariable(variable, value);
                case @"urn:micasaverde-com:serviceId:ZWaveDevice1":
                    return SZWaveDevice1.SetVariable(variable, value);
            }
            return false;
        }

        public Scene1(SelrovoEngine engine, uint deviceId)
            : base(engine, deviceId)
        {
            // This call follows the base constructor, so SScene1 is null until it runs.
            InitializeInheritedServices(engine, deviceId);
        }

        public Scene1(SelrovoEngine engine, uint deviceId, string name, string localUdn, string deviceType, SelrovoRoom room)
            : base(engine, deviceId, name, localUdn, deviceType, room)
        {
            InitializeInheritedServices(engine, deviceId);
        }
    }
}
