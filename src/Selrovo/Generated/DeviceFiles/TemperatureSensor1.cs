
/*
 * Represents one temperature-sensor device that owns a general device service and a temperature
 * service, both created in the constructors after the base constructor. SetVariable sends an
 * update to the service whose id matches exactly and returns its result. SetShortCode maps a
 * lowercase code to a service id and a variable name and then calls SetVariable. Unmatched ids and
 * codes give false.
 */
namespace Selrovo.Generated.DeviceFiles
{
    /// <summary>
    /// A device of device type "TemperatureSensor1".
    /// </summary>
    public class TemperatureSensor1 : SelrovoDevice
    {
        /// <summary>
        /// Service "HaDevice1" of type "urn:micasaverde-com:serviceId:HaDevice1".
        /// </summary>
        public Selrovo.Generated.ServiceFiles.HaDevice1Service SHaDevice1 { get; private set; }

        /// <summary>
        /// Service "TemperatureSensor1" of type "urn:upnp-org:serviceId:TemperatureSensor1".
        /// </summary>
        public Selrovo.Generated.ServiceFiles.TemperatureSensor1Service STemperatureSensor1 { get; private set; }

        /// <summary>
        /// The temperature service id uses the upnp-org prefix, and it must equal the case label in
        /// SetVariable.
        /// </summary>
        private void InitializeInheritedServices(Selrovo.SelrovoEngine engine, uint deviceId)
        {
            SHaDevice1 = new Selrovo.Generated.ServiceFiles.HaDevice1Service(engine, deviceId, @"urn:micasaverde-com:serviceId:HaDevice1");
            STemperatureSensor1 = new Selrovo.Generated.ServiceFiles.TemperatureSensor1Service(engine, deviceId, @"urn:upnp-org:serviceId:TemperatureSensor1");
        }

        /// <summary>
        /// A null id, or one that differs in prefix or casing, returns false. SZWaveDevice1 is
        /// inherited from SelrovoDevice.
        /// </summary>
        internal override bool SetVariable(string serviceId, string variable, string value)
        {
            switch (serviceId)
            {
                case @"urn:micasaverde-com:serviceId:HaDevice1":
                    return SHaDevice1.SetVariable(variable, value);
                case @"urn:upnp-org:serviceId:TemperatureSensor1":
                    return STemperatureSensor1.SetVariable(variable, value);
                case @"urn:micasaverde-com:serviceId:ZWaveDevice1":
                    return SZWaveDevice1.SetVariable(variable, value);
            }
            return false;
        }

        /// <summary>
        /// The code name differs from the variable name. Example: ("temperature", "21.5") becomes
        /// SetVariable(TemperatureSensor1 id, "CurrentTemperature", "21.5"), with the value passed
        /// on unchanged.
        /// </summary>
        internal override bool SetShortCode(string shortCode, string value)
        {
            switch (shortCode)
            {
                case @"batterylevel":
                    return SetVariable(@"urn:micasaverde-com:serviceId:HaDevice1", @"BatteryLevel", value);
                case @"temperature":
                    return SetVariable(@"urn:upnp-org:serviceId:TemperatureSensor1", @"CurrentTemperature", value);
            }
            return false;
        }

        public TemperatureSensor1(SelrovoEngine engine, uint deviceId)
            : base(engine, deviceId)
        {
            // This follows the base constructor, so both services are null until it returns.
            InitializeInheritedServices(engine, deviceId);
        }

        public TemperatureSensor1(SelrovoEngine engine, uint deviceId, string name, string localUdn, string deviceType, SelrovoRoom room)
            : base(engine, deviceId, name, localUdn, deviceType, room)
        {
            InitializeInheritedServices(engine, deviceId);
        }
    }
}
