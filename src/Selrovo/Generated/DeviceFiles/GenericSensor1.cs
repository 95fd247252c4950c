/*
 * Routes variable updates by service id to a sensor service and a device service, and maps two
 * short codes onto specific variables of those services.
 */
using System;
using Selrovo.Generated.ServiceFiles;

namespace Selrovo.Generated.DeviceFiles
{
    public class GenericSensor1 : SelrovoDevice
    {
        public GenericSensor1Service SGenericSensor1 { get; private set; }
        public HaDevice1Service SHaDevice1 { get; private set; }
        private void InitializeInheritedServices(SelrovoEngine engine, uint deviceId)
        {
            SGenericSensor1 = new GenericSensor1Service(engine, deviceId, "urn:micasaverde-com:serviceId:GenericSensor1");
            SHaDevice1 = new HaDevice1Service(engine, deviceId, "urn:micasaverde-com:serviceId:HaDevice1");
        }


        /// <summary>
        /// Compares serviceId exactly against the two ids created in InitializeInheritedServices
        /// and the ZWaveDevice1 id, which goes to the inherited SZWaveDevice1. Any other id returns
        /// false.
        /// </summary>
        internal override bool SetVariable(string serviceId, string variable, string value)
        {
            switch(serviceId)
            {
                case("urn:micasaverde-com:serviceId:GenericSensor1"): return SGenericSensor1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:HaDevice1"): return SHaDevice1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:ZWaveDevice1"): return SZWaveDevice1.SetVariable(variable, value);
            }
            return false;
        }

        /// <summary>
        /// Turns a short key into a service id and a variable name, then reuses SetVariable, so the
        /// result is the target service's answer. For example ("light", "42") sets CurrentLevel on
        /// GenericSensor1 to "42". Unknown keys return false.
        /// </summary>
        internal override bool SetShortCode(string shortCode, string value)
        {
            switch(shortCode)
            {
                case("light"): return SetVariable("urn:micasaverde-com:serviceId:GenericSensor1", "CurrentLevel", value);
                case("batterylevel"): return SetVariable("urn:micasaverde-com:serviceId:HaDevice1", "BatteryLevel", value);
            }
            return false;
        }

        public GenericSensor1(SelrovoEngine engine, uint deviceId) :
            base(engine, deviceId, null, null)
        {
            InitializeInheritedServices(engine, deviceId);
        }
        public GenericSensor1(SelrovoEngine engine, uint deviceId, String name, String localUdn, String deviceType, SelrovoRoom room) :
            base(engine, deviceId, name, localUdn, deviceType, room)
        {
            InitializeInheritedServices(engine, deviceId);
        }
    }
}
