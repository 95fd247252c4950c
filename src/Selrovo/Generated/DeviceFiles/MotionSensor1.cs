
/*
 * Represents one motion-sensor device that owns two service objects: a general device service and
 * a security-sensor service. The constructors create both after the base SelrovoDevice constructor
 * has run. An update addressed by full service id goes through SetVariable, which forwards it to
 * the matching service object and returns its result. An update addressed by a lowercase short
 * code goes through SetShortCode, which maps the code to a service id and a variable name and then
 * calls SetVariable. Ids or codes that have no case return false.
 */
namespace Selrovo.Generated.DeviceFiles
{
    /// <summary>
    /// A device of device type "MotionSensor1".
    /// </summary>
    public class MotionSensor1 : SelrovoDevice
    {
        /// <summary>
        /// Service "HaDevice1" of type "urn:micasaverde-com:serviceId:HaDevice1".
        /// </summary>
        public Selrovo.Generated.ServiceFiles.HaDevice1Service SHaDevice1 { get; private set; }

        /// <summary>
        /// Service "SecuritySensor1" of type "urn:micasaverde-com:serviceId:SecuritySensor1".
        /// </summary>
        public Selrovo.Generated.ServiceFiles.SecuritySensor1Service SSecuritySensor1 { get; private set; }

        /// <summary>
        /// Each service receives the device's engine and id and its own service id string, which
        /// must match the case label used in SetVariable.
        /// </summary>
        private void InitializeInheritedServices(Selrovo.SelrovoEngine engine, uint deviceId)
        {
            SHaDevice1 = new Selrovo.Generated.ServiceFiles.HaDevice1Service(engine, deviceId, @"urn:micasaverde-com:serviceId:HaDevice1");
            SSecuritySensor1 = new Selrovo.Generated.ServiceFiles.SecuritySensor1Service(engine, deviceId, @"urn:micasaverde-com:serviceId:SecuritySensor1");
        }

        /// <summary>
        /// Ids are compared exactly, and a null id matches no case and returns false. The
        /// ZWaveDevice1 case uses SZWaveDevice1, which this class does not declare and so takes
        /// from SelrovoDevice.
        /// </summary>
        internal override bool SetVariable(string serviceId, string variable, string value)
        {
            switch (serviceId)
            {
                case @"urn:micasaverde-com:serviceId:HaDevice1":
                    return SHaDevice1.SetVariable(variable, value);
                case @"urn:micasaverde-com:serviceId:SecuritySensor1":
                    return SSecuritySensor1.SetVariable(variable, value);
                case @"urn:micasaverde-com:serviceId:ZWaveDevice1":
                    return SZWaveDevice1.SetVariable(variable, value);
            }
            return false;
        }

        /// <summary>
        /// Three of the four codes target SecuritySensor1. Example: ("tripped", "1") becomes
        /// SetVariable(SecuritySensor1 id, "Tripped", "1"), and ("lasttrip", v) sets "LastTrip".
        /// </summary>
        internal override bool SetShortCode(string shortCode, string value)
        {
            switch (shortCode)
            {
                case @"batterylevel":
                    return SetVariable(@"urn:micasaverde-com:serviceId:HaDevice1", @"BatteryLevel", value);
                case @"armed":
                    return SetVariable(@"urn:micasaverde-com:serviceId:SecuritySensor1", @"Armed", value);
                case @"lasttrip":
                    return SetVariable(@"urn:micasaverde-com:serviceId:SecuritySensor1", @"LastTrip", value);
                case @"tripped":
                    return SetVariable(@"urn:micasaverde-com:serviceId:SecuritySensor1", @"Tripped", value);
            }
            return false;
        }

        public MotionSensor1(SelrovoEngine engine, uint deviceId)
            : base(engine, deviceId)
        {
            // This call follows the base constructor, so the service properties are null before
            // it.
            InitializeInheritedServices(engine, deviceId);
        }

        public MotionSensor1(SelrovoEngine engine, uint deviceId, string name, string localUdn, string deviceType, SelrovoRoom room)
            : base(engine, deviceId, name, localUdn, deviceType, room)
        {
            InitializeInheritedServices(engine, deviceId);
        }
    }
}
