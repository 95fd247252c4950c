/*
 * Models a DimmableLight1 device with four services: EnergyMetering1, HaDevice1, Dimming1 and
 * SwitchPower1. After the base constructor, InitializeInheritedServices creates one service object
 * per id for the same engine and device id. An update reaches a service either by full id through
 * SetVariable or by one of seven short codes in SetShortCode. SetShortCode names the target
 * service and variable and then calls SetVariable, so the short-code path returns exactly the
 * service's own result.
 */
namespace Selrovo.Generated.DeviceFiles
{
    using Selrovo.Generated.ServiceFiles;
    public class DimmableLight1 : SelrovoDevice
    {
        private EnergyMetering1Service energyMetering1;
        private HaDevice1Service haDevice1;
        /// <summary>
        /// Dimming1 and SwitchPower1 are separate objects. A level update and a status update
        /// therefore go to different services, and this class never copies one into the other.
        /// </summary>
        private Dimming1Service dimming1;
        private SwitchPower1Service switchPower1;
        public EnergyMetering1Service SEnergyMetering1
        {
            get
            {
                return this.energyMetering1;
            }
            private set
            {
                this.energyMetering1 = value;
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

        public Dimming1Service SDimming1
        {
            get
            {
                return this.dimming1;
            }
            private set
            {
                this.dimming1 = value;
            }
        }

        public SwitchPower1Service SSwitchPower1
        {
            get
            {
                return this.switchPower1;
            }
            private set
            {
                this.switchPower1 = value;
            }
        }

        void InitializeInheritedServices(SelrovoEngine engine, uint deviceId)
        {
            this.SEnergyMetering1 = new EnergyMetering1Service(engine, deviceId, "urn:micasaverde-com:serviceId:EnergyMetering1");
            this.SHaDevice1 = new HaDevice1Service(engine, deviceId, "urn:micasaverde-com:serviceId:HaDevice1");
            this.SDimming1 = new Dimming1Service(engine, deviceId, "urn:upnp-org:serviceId:Dimming1");
            this.SSwitchPower1 = new SwitchPower1Service(engine, deviceId, "urn:upnp-org:serviceId:SwitchPower1");
        }

        /// <summary>
        /// Five ids are handled: the four services created here, plus ZWaveDevice1 through the
        /// inherited SZWaveDevice1 member. Any other id, including null, returns false.
        /// </summary>
        internal override bool SetVariable(string serviceId, string variable, string value)
        {
            switch (serviceId)
            {
                case "urn:micasaverde-com:serviceId:EnergyMetering1": return this.SEnergyMetering1.SetVariable(variable, value);
                case "urn:micasaverde-com:serviceId:HaDevice1": return this.SHaDevice1.SetVariable(variable, value);
                case "urn:upnp-org:serviceId:Dimming1": return this.SDimming1.SetVariable(variable, value);
                case "urn:upnp-org:serviceId:SwitchPower1": return this.SSwitchPower1.SetVariable(variable, value);
                case "urn:micasaverde-com:serviceId:ZWaveDevice1": return this.SZWaveDevice1.SetVariable(variable, value);
                default: return false;
            }
        }

        /// <summary>
        /// Short codes do not always match variable names: "level" maps to LoadLevelStatus on
        /// Dimming1, and "status" maps to Status on SwitchPower1. Four codes (kwh, pulse, watts and
        /// wholehouse) all target EnergyMetering1. A code outside this list returns false and sets
        /// nothing.
        /// </summary>
        internal override bool SetShortCode(string shortCode, string value)
        {
            switch (shortCode)
            {
                case "kwh": return this.SetVariable("urn:micasaverde-com:serviceId:EnergyMetering1", "KWH", value);
                case "pulse": return this.SetVariable("urn:micasaverde-com:serviceId:EnergyMetering1", "Pulse", value);
                case "watts": return this.SetVariable("urn:micasaverde-com:serviceId:EnergyMetering1", "Watts", value);
                case "wholehouse": return this.SetVariable("urn:micasaverde-com:serviceId:EnergyMetering1", "WholeHouse", value);
                case "batterylevel": return this.SetVariable("urn:micasaverde-com:serviceId:HaDevice1", "BatteryLevel", value);
                case "level": return this.SetVariable("urn:upnp-org:serviceId:Dimming1", "LoadLevelStatus", value);
                case "status": return this.SetVariable("urn:upnp-org:serviceId:SwitchPower1", "Status", value);
                default: return false;
            }
        }

        /// <summary>
        /// The services stay null until the base constructor returns and this call completes.
        /// </summary>
        public DimmableLight1(SelrovoEngine engine, uint deviceId) : base(engine, deviceId, null, null)
        {
            this.InitializeInheritedServices(engine, deviceId);
        }

        public DimmableLight1(SelrovoEngine engine, uint deviceId, string name, string localUdn, string deviceType, SelrovoRoom room) : base(engine, deviceId, name, localUdn, deviceType, room)
        {
            this.InitializeInheritedServices(engine, deviceId);
        }
    }
}
