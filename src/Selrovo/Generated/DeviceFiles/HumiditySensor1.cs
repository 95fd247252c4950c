/*
 * Routes updates by service id to a device service and a humidity service, and accepts two short
 * codes.
 */
using System;
using Selrovo.Generated.ServiceFiles;

namespace Selrovo.Generated.DeviceFiles
{
    public class HumiditySensor1 : SelrovoDevice
    {
        public HaDevice1Service SHaDevice1 { get; private set; }
        public HumiditySensor1Service SHumiditySensor1 { get; private set; }
        private void InitializeInheritedServices(SelrovoEngine engine, uint deviceId)
        {
            SHaDevice1 = new HaDevice1Service(engine, deviceId, "urn:micasaverde-com:serviceId:HaDevice1");
            SHumiditySensor1 = new HumiditySensor1Service(engine, deviceId, "urn:micasaverde-com:serviceId:HumiditySensor1");
        }


        /// <summary>
        /// An exact service id match picks the target. The ZWaveDevice1 id goes to the inherited
        /// SZWaveDevice1, and anything else returns false.
        /// </summary>
        internal override bool SetVariable(string serviceId, string variable, string value)
        {
            switch(serviceId)
            {
                case("urn:micasaverde-com:serviceId:HaDevice1"): return SHaDevice1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:HumiditySensor1"): return SHumiditySensor1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:ZWaveDevice1"): return SZWaveDevice1.SetVariable(variable, value);
            }
            return false;
        }
        /// <summary>
        /// Maps a short key to a service id and a variable, then reuses SetVariable. For example
        /// ("humidity", "55") sets CurrentLevel on HumiditySensor1 to "55", and ("batterylevel",
        /// "80") sets BatteryLevel on HaDevice1. Any other key returns false.
        /// </summary>
        internal override bool SetShortCode(string shortCode, string value)
        {
            switch(shortCode)
            {
                case("batterylevel"): return SetVariable("urn:micasaverde-com:serviceId:HaDevice1", "BatteryLevel", value);
                case("humidity"): return SetVariable("urn:micasaverde-com:serviceId:HumiditySensor1", "CurrentLevel", value);
            }
            return false;
        }

        /// <summary>
        /// Passes null for the two trailing base arguments.
        /// </summary>
        public HumiditySensor1(SelrovoEngine engine, uint deviceId) :
            base(engine, deviceId, null, null)
        {
            InitializeInheritedServices(engine, deviceId);
        }
        public HumiditySensor1(SelrovoEngine engine, uint deviceId, String name, String localUdn, String deviceType, SelrovoRoom room) :
            base(engine, deviceId, name, localUdn, deviceType, room)
        {
            InitializeInheritedServices(engine, deviceId);
        }
    }
}
