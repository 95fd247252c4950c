
/*
 * Represents one remote-control device that owns a single general device service, which the
 * constructors create after the base constructor. SetVariable forwards an update to that service
 * or to the inherited SZWaveDevice1 by exact id and returns that service's result. SetShortCode
 * accepts only "batterylevel".
 */
namespace Selrovo.Generated.DeviceFiles
{
    /// <summary>
    /// A device of device type "RemoteControl1".
    /// </summary>
    public class RemoteControl1 : SelrovoDevice
    {
        /// <summary>
        /// Service "HaDevice1" of type "urn:micasaverde-com:serviceId:HaDevice1".
        /// </summary>
        public Selrovo.Generated.ServiceFiles.HaDevice1Service SHaDevice1 { get; private set; }

        private void InitializeInheritedServices(Selrovo.SelrovoEngine engine, uint deviceId)
        {
            SHaDevice1 = new Selrovo.Generated.ServiceFiles.HaDevice1Service(engine, deviceId, @"urn:micasaverde-com:serviceId:HaDevice1");
        }

        /// <summary>
        /// Any other id, including null, returns false.
        /// </summary>
        internal override bool SetVariable(string serviceId, string variable, string value)
        {
            switch (serviceId)
            {
                case @"urn:micasaverde-com:serviceId:HaDevice1":
                    return SHaDevice1.SetVariable(variable, value);
                case @"urn:micasaverde-com:serviceId:ZWaveDevice1":
                    return SZWaveDevice1.SetVariable(variable, value);
            }
            return false;
        }

        /// <summary>
        /// Example: ("batterylevel", "80") becomes SetVariable(HaDevice1 id, "BatteryLevel", "80").
        /// Any other code, such as "BatteryLevel" in different casing, returns false.
        /// </summary>
        internal override bool SetShortCode(string shortCode, string value)
        {
            switch (shortCode)
            {
                case @"batterylevel":
                    return SetVariable(@"urn:micasaverde-com:serviceId:HaDevice1", @"BatteryLevel", value);
            }
            return false;
        }

        public RemoteControl1(SelrovoEngine engine, uint deviceId)
            : base(engine, deviceId)
        {
            // This runs after the base constructor, so SHaDevice1 is null before it.
            InitializeInheritedServices(engine, deviceId);
        }

        public RemoteControl1(SelrovoEngine engine, uint deviceId, string name, string localUdn, string deviceType, SelrovoRoom room)
            : base(engine, deviceId, name, localUdn, deviceType, room)
        {
            InitializeInheritedServices(engine, deviceId);
        }
    }
}
