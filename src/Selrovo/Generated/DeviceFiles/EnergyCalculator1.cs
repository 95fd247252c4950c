/*
 * Models an EnergyCalculator1 device with one service, created after the base constructor for the
 * same engine and device id. Updates reach it only by full service id through SetVariable, because
 * SetShortCode has no codes to map.
 */
namespace Selrovo.Generated.DeviceFiles
{
    using Selrovo.Generated.ServiceFiles;
    public class EnergyCalculator1 : SelrovoDevice
    {
        private EnergyCalculator1Service energyCalculator1;
        public EnergyCalculator1Service SEnergyCalculator1
        {
            get
            {
                return this.energyCalculator1;
            }
            private set
            {
                this.energyCalculator1 = value;
            }
        }

        void InitializeInheritedServices(SelrovoEngine engine, uint deviceId)
        {
            this.SEnergyCalculator1 = new EnergyCalculator1Service(engine, deviceId, "urn:upnp-org:serviceId:EnergyCalculator1");
        }

        /// <summary>
        /// Only the EnergyCalculator1 id and ZWaveDevice1 are accepted, the latter through the
        /// inherited SZWaveDevice1. Anything else returns false.
        /// </summary>
        internal override bool SetVariable(string serviceId, string variable, string value)
        {
            switch (serviceId)
            {
                case "urn:upnp-org:serviceId:EnergyCalculator1": return this.SEnergyCalculator1.SetVariable(variable, value);
                case "urn:micasaverde-com:serviceId:ZWaveDevice1": return this.SZWaveDevice1.SetVariable(variable, value);
                default: return false;
            }
        }

        /// <summary>
        /// Every short code, including null, returns false without touching any service, so callers
        /// must use SetVariable with the full id instead.
        /// </summary>
        internal override bool SetShortCode(string shortCode, string value)
        {
            return false;
        }

        public EnergyCalculator1(SelrovoEngine engine, uint deviceId) : base(engine, deviceId, null, null)
        {
            this.InitializeInheritedServices(engine, deviceId);
        }

        public EnergyCalculator1(SelrovoEngine engine, uint deviceId, string name, string localUdn, string deviceType, SelrovoRoom room) : base(engine, deviceId, name, localUdn, deviceType, room)
        {
            this.InitializeInheritedServices(engine, deviceId);
        }
    }
}
