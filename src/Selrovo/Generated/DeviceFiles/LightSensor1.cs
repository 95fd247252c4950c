
/*
 * Represents one light-sensor device as a SelrovoDevice that owns two service objects, which the
 * constructors build once the base constructor has finished. Variable updates arrive either as a
 * full service id plus a variable name through SetVariable, or as a short code through
 * SetShortCode. SetShortCode turns the code into a service id and a variable, then goes through
 * SetVariable. SetVariable picks the service object by exact id, hands the update to it and
 * returns that service's result, so an unknown id or code yields false.
 */
namespace Selrovo.Generated.DeviceFiles
{
    /// <summary>
    /// A device of device type "LightSensor1".
    /// </summary>
    public class LightSensor1 : SelrovoDevice
    {
        /// <summary>
        /// Service "HaDevice1" of type "urn:micasaverde-com:serviceId:HaDevice1".
        /// </summary>
        public Selrovo.Generated.ServiceFiles.HaDevice1Service SHaDevice1 { get; private set; }

        /// <summary>
        /// Service "LightSensor1" of type "urn:micasaverde-com:serviceId:LightSensor1".
        /// </summary>
        public Selrovo.Generated.ServiceFiles.LightSensor1Service SLightSensor1 { get; private set; }

        /// <summary>
        /// Both services get the same engine and device id as the device. The id string given to
        /// each one must equal its case label in SetVariable, or updates for that service never
        /// reach it.
        /// </summary>
        private void InitializeInheritedServices(Selrovo.SelrovoEngine engine, uint deviceId)
        {
            SHaDevice1 = new Selrovo.Generated.ServiceFiles.HaDevice1Service(engine, deviceId, @"urn:micasaverde-com:serviceId:HaDevice1");
            SLightSensor1 = new Selrovo.Generated.ServiceFiles.LightSensor1Service(engine, deviceId, @"urn:micasaverde-com:serviceId:LightSensor1");
        }

        /// <summary>
        /// Matching is ordinal and case-sensitive, so a null or differently cased id falls through
        /// to false. SZWaveDevice1 is not declared in this class, so it is inherited from
        /// SelrovoDevice.
        /// </summary>
        internal override bool SetVariable(string serviceId, string variable, string value)
        {
            switch (serviceId)
            {
                case @"urn:micasaverde-com:serviceId:HaDevice1":
                    return SHaDevice1.SetVariable(variable, value);
                case @"urn:micasaverde-com:serviceId:LightSensor1":
                    return SLightSensor1.SetVariable(variable, value);
                case @"urn:micasaverde-com:serviceId:ZWaveDevice1":
                    return SZWaveDevice1.SetVariable(variable, value);
            }
            return false;
        }

        /// <summary>
        /// Example: ("light", "250") becomes SetVariable(LightSensor1 id, "CurrentLevel", "250"),
        /// and the value string is passed on unchanged. Codes must be lowercase, so "Light" returns
        /// false.
        /// </summary>
        internal override bool SetShortCode(string shortCode, string value)
        {
            switch (shortCode)
            {
                case @"batterylevel":
                    return SetVariable(@"urn:micasaverde-com:serviceId:HaDevice1", @"BatteryLevel", value);
                case @"light":
                    return SetVariable(@"urn:micasaverde-com:serviceId:LightSensor1", @"CurrentLevel", value);
            }
            return false;
        }

        public LightSensor1(SelrovoEngine engine, uint deviceId)
            : base(engine, deviceId)
        {
            // This runs after the base constructor, so both service properties stay null until it
            // returns.
            InitializeInheritedServices(engine, deviceId);
        }

        public LightSensor1(SelrovoEngine engine, uint deviceId, string name, string localUdn, string deviceType, SelrovoRoom room)
            : base(engine, deviceId, name, localUdn, deviceType, room)
        {
            InitializeInheritedServices(engine, deviceId);
        }
    }
}
