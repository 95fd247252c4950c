/*
 * Holds one network service for the device, routes updates to it by service id, and recognises no
 * short codes.
 */
using System;
using Selrovo.Generated.ServiceFiles;

namespace Selrovo.Generated.DeviceFiles
{
    public class InsteonNetwork : SelrovoDevice
    {
        public InsteonNetwork1Service SInsteonNetwork1 { get; private set; }
        private void InitializeInheritedServices(SelrovoEngine engine, uint deviceId)
        {
            SInsteonNetwork1 = new InsteonNetwork1Service(engine, deviceId, "urn:micasaverde-com:serviceId:InsteonNetwork1");
        }


        /// <summary>
        /// Handles only the InsteonNetwork1 id and the ZWaveDevice1 id, the second through the
        /// inherited SZWaveDevice1. Every other id returns false.
        /// </summary>
        internal override bool SetVariable(string serviceId, string variable, string value)
        {
            switch(serviceId)
            {
                case("urn:micasaverde-com:serviceId:InsteonNetwork1"): return SInsteonNetwork1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:ZWaveDevice1"): return SZWaveDevice1.SetVariable(variable, value);
            }
            return false;
        }

        /// <summary>
        /// No short keys are mapped, so every call returns false.
        /// </summary>
        internal override bool SetShortCode(string shortCode, string value)
        {
            return false;
        }

        /// <summary>
        /// Passes null for the two trailing base arguments, then creates the single service.
        /// </summary>
        public InsteonNetwork(SelrovoEngine engine, uint deviceId) :
            base(engine, deviceId, null, null)
        {
            InitializeInheritedServices(engine, deviceId);
        }
        public InsteonNetwork(SelrovoEngine engine, uint deviceId, String name, String localUdn, String deviceType, SelrovoRoom room) :
            base(engine, deviceId, name, localUdn, deviceType, room)
        {
            InitializeInheritedServices(engine, deviceId);
        }
    }
}
