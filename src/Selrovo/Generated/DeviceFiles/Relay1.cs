
/*
 * Represents one relay device that owns a general device service and a switch-power service, both
 * created in the constructors after the base constructor. SetVariable sends an update to the
 * service object whose id matches exactly. SetShortCode translates a lowercase code into a service
 * id and a variable and calls SetVariable, so each result comes from the chosen service. Unknown
 * ids or codes return false.
 */
namespace Selrovo.Generated.DeviceFiles
{
    /// <summary>
    /// A device of device type "Relay1".
    /// </summary>
    public class Relay1 : SelrovoDevice
    {
        /// <summary>
        /// Service "HaDevice1" of type "urn:micasaverde-com:serviceId:HaDevice1".
        /// </summary>
        public Selrovo.Generated.ServiceFiles.HaDevice1Service SHaDevice1 { get; private set; }

        /// <summary>
        /// Service "SwitchPower1" of type "urn:upnp-org:serviceId:SwitchPower1".
        /// </summary>
        public Selrovo.Generated.ServiceFiles.SwitchPower1Service SSwitchPower1 { get; private set; }

        /// <summary>
        /// The switch-power id uses the upnp-org prefix, unlike the micasaverde-com prefix of the
        /// other service. The same string must appear in SetVariable's case label.
        /// </summary>
        private void InitializeInheritedServices(Selrovo.SelrovoEngine engine, uint deviceId)
        {
            SHaDevice1 = new Selrovo.Generated.ServiceFiles.HaDevice1Service(engine, deviceId, @"urn:micasaverde-com:serviceId:HaDevice1");
            SSwitchPower1 = new Selrovo.Generated.ServiceFiles.SwitchPower1Service(engine, deviceId, @"urn:upnp-org:serviceId:SwitchPower1");
        }

        /// <summary>
        /// Comparison is exact, so a switch-power id written with the micasaverde-com prefix would
        /// return false. SZWaveDevice1 comes from SelrovoDevice because this class does not declare
        /// it.
        /// </summary>
        internal override bool SetVariable(string serviceId, string variable, string value)
        {
            switch (serviceId)
            {
                case @"urn:micasaverde-com:serviceId:HaDevice1":
                    return SHaDevice1.SetVariable(variable, value);
                case @"urn:upnp-org:serviceId:SwitchPower1":
                    return SSwitchPower1.SetVariable(variable, value);
                case @"urn:micasaverde-com:serviceId:ZWaveDevice1":
                    return SZWaveDevice1.SetVariable(variable, value);
            }
            return false;
        }

        /// <summary>
        /// Example: ("status", "1") becomes SetVariable(SwitchPower1 id, "Status", "1"), and the
        /// value is forwarded as given.
        /// </summary>
        internal override bool SetShortCode(string shortCode, string value)
        {
            switch (shortCode)
            {
                case @"batterylevel":
                    return SetVariable(@"urn:micasaverde-com:serviceId:HaDevice1", @"BatteryLevel", value);
                case @"status":
                    return SetVariable(@"urn:upnp-org:serviceId:SwitchPower1", @"Status", value);
            }
            return false;
        }

        public Relay1(SelrovoEngine engine, uint deviceId)
            : base(engine, deviceId)
        {
            // This follows the base constructor, so the services are null until it returns.
            InitializeInheritedServices(engine, deviceId);
        }

        public Relay1(SelrovoEngine engine, uint deviceId, string name, string localUdn, string deviceType, SelrovoRoom room)
            : base(engine, deviceId, name, localUdn, deviceType, room)
        {
            InitializeInheritedServices(engine, deviceId);
        }
    }
}
