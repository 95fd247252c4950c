/*
 * Models a DoorSensor1 device with the HaDevice1 and SecuritySensor1 services, built after the
 * base constructor for the same engine and device id. Updates come in by full service id through
 * SetVariable or by short code through SetShortCode. SetShortCode rewrites the code as a service
 * id and variable and calls SetVariable, so both paths return the target service's own result.
 */
namespace Selrovo.Generated.DeviceFiles
{
    using Selrovo.Generated.ServiceFiles;
    public class DoorSensor1 : SelrovoDevice
    {
        private HaDevice1Service haDevice1;
        private SecuritySensor1Service securitySensor1;
        public HaDevice1Service SHaDevice1
        {
            get
            {
                return this.haDevice1;
            }
            private set
            {
                this.haDevice1 = value;
            }
        }

        public SecuritySensor1Service SSecuritySensor1
        {
            get
            {
                return this.securitySensor1;
            }
            private set
            {
                this.securitySensor1 = value;
            }
        }

        void InitializeInheritedServices(SelrovoEngine engine, uint deviceId)
        {
            this.SHaDevice1 = new HaDevice1Service(engine, deviceId, "urn:micasaverde-com:serviceId:HaDevice1");
            this.SSecuritySensor1 = new SecuritySensor1Service(engine, deviceId, "urn:micasaverde-com:serviceId:SecuritySensor1");
        }

        /// <summary>
        /// Three ids are accepted: the two services here and ZWaveDevice1 through the inherited
        /// SZWaveDevice1. A null or any other id returns false.
        /// </summary>
        internal override bool SetVariable(string serviceId, string variable, string value)
        {
            switch (serviceId)
            {
                case "urn:micasaverde-com:serviceId:HaDevice1": return this.SHaDevice1.SetVariable(variable, value);
                case "urn:micasaverde-com:serviceId:SecuritySensor1": return this.SSecuritySensor1.SetVariable(variable, value);
                case "urn:micasaverde-com:serviceId:ZWaveDevice1": return this.SZWaveDevice1.SetVariable(variable, value);
                default: return false;
            }
        }

        /// <summary>
        /// Three of the four codes target SecuritySensor1: "armed" sets Armed, "lasttrip" sets
        /// LastTrip and "tripped" sets Tripped. For example, SetShortCode("tripped", v) returns
        /// whatever SSecuritySensor1.SetVariable("Tripped", v) returns. Unknown or differently
        /// cased codes return false.
        /// </summary>
        internal override bool SetShortCode(string shortCode, string value)
        {
            switch (shortCode)
            {
                case "batterylevel": return this.SetVariable("urn:micasaverde-com:serviceId:HaDevice1", "BatteryLevel", value);
                case "armed": return this.SetVariable("urn:micasaverde-com:serviceId:SecuritySensor1", "Armed", value);
                case "lasttrip": return this.SetVariable("urn:micasaverde-com:serviceId:SecuritySensor1", "LastTrip", value);
                case "tripped": return this.SetVariable("urn:micasaverde-com:serviceId:SecuritySensor1", "Tripped", value);
                default: return false;
            }
        }

        /// <summary>
        /// Both constructors wait until the base constructor has finished before creating the
        /// services.
        /// </summary>
        public DoorSensor1(SelrovoEngine engine, uint deviceId) : base(engine, deviceId, null, null)
        {
            this.InitializeInheritedServices(engine, deviceId);
        }

        public DoorSensor1(SelrovoEngine engine, uint deviceId, string name, string localUdn, string deviceType, SelrovoRoom room) : base(engine, deviceId, name, localUdn, deviceType, room)
        {
            this.InitializeInheritedServices(engine, deviceId);
        }
    }
}
