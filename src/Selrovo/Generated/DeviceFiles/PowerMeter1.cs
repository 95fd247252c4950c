
/*
 * Represents one power-meter device that owns an energy-metering service and a general device
 * service, both created in the constructors after the base constructor. SetVariable routes an
 * update to the service object whose id matches exactly and returns that service's result.
 * SetShortCode accepts five lowercase codes, turns each into a service id and a variable name, and
 * passes it through SetVariable, so both entry points end at the same service objects. Unmatched
 * ids and codes give false.
 */
namespace Selrovo.Generated.DeviceFiles
{
    /// <summary>
    /// A device of device type "PowerMeter1".
    /// </summary>
    public class PowerMeter1 : SelrovoDevice
    {
        /// <summary>
        /// Service "EnergyMetering1" of type "urn:micasaverde-com:serviceId:EnergyMetering1".
        /// </summary>
        public Selrovo.Generated.ServiceFiles.EnergyMetering1Service SEnergyMetering1 { get; private set; }

        /// <summary>
        /// Service "HaDevice1" of type "urn:micasaverde-com:serviceId:HaDevice1".
        /// </summary>
        public Selrovo.Generated.ServiceFiles.HaDevice1Service SHaDevice1 { get; private set; }

        /// <summary>
        /// Both services share the device's engine and id. Each id string here must stay identical
        /// to its case label in SetVariable for updates to arrive.
        /// </summary>
        private void InitializeInheritedServices(Selrovo.SelrovoEngine engine, uint deviceId)
        {
            SEnergyMetering1 = new Selrovo.Generated.ServiceFiles.EnergyMetering1Service(engine, deviceId, @"urn:micasaverde-com:serviceId:EnergyMetering1");
            SHaDevice1 = new Selrovo.Generated.ServiceFiles.HaDevice1Service(engine, deviceId, @"urn:micasaverde-com:serviceId:HaDevice1");
        }

        /// <summary>
        /// A null or differently cased id matches nothing and returns false. SZWaveDevice1 is not
        /// declared here, so it is inherited from SelrovoDevice.
        /// </summary>
        internal override bool SetVariable(string serviceId, string variable, string value)
        {
            switch (serviceId)
            {
                case @"urn:micasaverde-com:serviceId:EnergyMetering1":
                    return SEnergyMetering1.SetVariable(variable, value);
                case @"urn:micasaverde-com:serviceId:HaDevice1":
                    return SHaDevice1.SetVariable(variable, value);
                case @"urn:micasaverde-com:serviceId:ZWaveDevice1":
                    return SZWaveDevice1.SetVariable(variable, value);
            }
            return false;
        }

        /// <summary>
        /// Four of the five codes target EnergyMetering1, and the code's casing differs from the
        /// variable name. Example: ("kwh", "3.2") becomes SetVariable(EnergyMetering1 id, "KWH",
        /// "3.2"), and "wholehouse" sets "WholeHouse".
        /// </summary>
        internal override bool SetShortCode(string shortCode, string value)
        {
            switch (shortCode)
            {
                case @"kwh":
                    return SetVariable(@"urn:micasaverde-com:serviceId:EnergyMetering1", @"KWH", value);
                case @"pulse":
                    return SetVariable(@"urn:micasaverde-com:serviceId:EnergyMetering1", @"Pulse", value);
                case @"watts":
                    return SetVariable(@"urn:micasaverde-com:serviceId:EnergyMetering1", @"Watts", value);
                case @"wholehouse":
                    return SetVariable(@"urn:micasaverde-com:serviceId:EnergyMetering1", @"WholeHouse", value);
                case @"batterylevel":
                    return SetVariable(@"urn:micasaverde-com:serviceId:HaDevice1", @"BatteryLevel", value);
            }
            return false;
        }

        public PowerMeter1(SelrovoEngine engine, uint deviceId)
            : base(engine, deviceId)
        {
            // This runs after the base constructor, so the services exist only from this point on.
            InitializeInheritedServices(engine, deviceId);
        }

        public PowerMeter1(SelrovoEngine engine, uint deviceId, string name, string localUdn, string deviceType, SelrovoRoom room)
            : base(engine, deviceId, name, localUdn, deviceType, room)
        {
            InitializeInheritedServices(engine, deviceId);
        }
    }
}
