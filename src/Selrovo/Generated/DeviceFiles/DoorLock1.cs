/*
 * Models a DoorLock1 device with the DoorLock1 service and the HaDevice1 service, both created
 * after the base constructor for the same engine and device id. SetVariable dispatches by full
 * service id. SetShortCode turns three short codes into updates on those services and passes them
 * back through SetVariable.
 */
namespace Selrovo.Generated.DeviceFiles
{
    using Selrovo.Generated.ServiceFiles;

    public class DoorLock1 : SelrovoDevice
    {
        private DoorLock1Service doorLock1;
        private HaDevice1Service haDevice1;
        public DoorLock1Service SDoorLock1
        {
            get
            {
                return this.doorLock1;
            }
            private set
            {
                this.doorLock1 = value;
            }
        }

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

        void InitializeInheritedServices(SelrovoEngine engine, uint deviceId)
        {
            this.SDoorLock1 = new DoorLock1Service(engine, deviceId, "urn:micasaverde-com:serviceId:DoorLock1");
            this.SHaDevice1 = new HaDevice1Service(engine, deviceId, "urn:micasaverde-com:serviceId:HaDevice1");
        }

        /// <summary>
        /// A null or unmatched service id takes the default branch and returns false. ZWaveDevice1
        /// goes to the inherited SZWaveDevice1 member.
        /// </summary>
        internal override bool SetVariable(string serviceId, string variable, string value)
        {
            switch (serviceId)
            {
                case "urn:micasaverde-com:serviceId:DoorLock1": return this.SDoorLock1.SetVariable(variable, value);
                case "urn:micasaverde-com:serviceId:HaDevice1": return this.SHaDevice1.SetVariable(variable, value);
                case "urn:micasaverde-com:serviceId:ZWaveDevice1": return this.SZWaveDevice1.SetVariable(variable, value);
                default: return false;
            }
        }

        /// <summary>
        /// The code "locked" writes the DoorLock1 variable Status, not a variable named Locked, so
        /// SetShortCode("locked", v) is the same as SetVariable(DoorLock1 id, "Status", v).
        /// "pincodes" writes PinCodes on the same service.
        /// </summary>
        internal override bool SetShortCode(string shortCode, string value)
        {
            switch (shortCode)
            {
                case "pincodes": return this.SetVariable("urn:micasaverde-com:serviceId:DoorLock1", "PinCodes", value);
                case "locked": return this.SetVariable("urn:micasaverde-com:serviceId:DoorLock1", "Status", value);
                case "batterylevel": return this.SetVariable("urn:micasaverde-com:serviceId:HaDevice1", "BatteryLevel", value);
                default: return false;
            }
        }

        /// <summary>
        /// Passes null to the base for the two arguments after deviceId. In both constructors the
        /// services are built afterwards.
        /// </summary>
        public DoorLock1(SelrovoEngine engine, uint deviceId) : base(engine, deviceId, null, null)
        {
            this.InitializeInheritedServices(engine, deviceId);
        }

        public DoorLock1(SelrovoEngine engine, uint deviceId, string name, string localUdn, string deviceType, SelrovoRoom room) : base(engine, deviceId, name, localUdn, deviceType, room)
        {
            this.InitializeInheritedServices(engine, deviceId);
        }
    }
}
