/*
 * Routes updates by service id to the single service of an infrared-controlled device, and maps
 * four short keys onto that service's variables.
 */
using System;
using Selrovo.Generated.ServiceFiles;

namespace Selrovo.Generated.DeviceFiles
{
    public class IrDevice1 : SelrovoDevice
    {
        public IrDevice1Service SIrDevice1 { get; private set; }
        private void InitializeInheritedServices(SelrovoEngine engine, uint deviceId)
        {
            SIrDevice1 = new IrDevice1Service(engine, deviceId, "urn:micasaverde-com:serviceId:IrDevice1");
        }


        /// <summary>
        /// Matches serviceId exactly. The ZWaveDevice1 id goes to the inherited SZWaveDevice1, and
        /// any other id returns false.
        /// </summary>
        internal override bool SetVariable(string serviceId, string variable, string value)
        {
            switch(serviceId)
            {
                case("urn:micasaverde-com:serviceId:IrDevice1"): return SIrDevice1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:ZWaveDevice1"): return SZWaveDevice1.SetVariable(variable, value);
            }
            return false;
        }
        /// <summary>
        /// All four keys target IrDevice1 and differ only in the variable name. "codeset" and
        /// "codesets" are separate keys: ("codeset", v) sets Codeset, while ("codesets", v) sets
        /// Codesets. Unknown keys return false.
        /// </summary>
        internal override bool SetShortCode(string shortCode, string value)
        {
            switch(shortCode)
            {
                case("codeset"): return SetVariable("urn:micasaverde-com:serviceId:IrDevice1", "Codeset", value);
                case("codesets"): return SetVariable("urn:micasaverde-com:serviceId:IrDevice1", "Codesets", value);
                case("remote"): return SetVariable("urn:micasaverde-com:serviceId:IrDevice1", "Remote", value);
                case("scene"): return SetVariable("urn:micasaverde-com:serviceId:IrDevice1", "Scene", value);
            }
            return false;
        }

        /// <summary>
        /// Passes null for the two trailing base arguments.
        /// </summary>
        public IrDevice1(SelrovoEngine engine, uint deviceId) :
            base(engine, deviceId, null, null)
        {
            InitializeInheritedServices(engine, deviceId);
        }
        public IrDevice1(SelrovoEngine engine, uint deviceId, String name, String localUdn, String deviceType, SelrovoRoom room) :
            base(engine, deviceId, name, localUdn, deviceType, room)
        {
            InitializeInheritedServices(engine, deviceId);
        }
    }
}
