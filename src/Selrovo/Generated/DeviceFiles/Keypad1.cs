/*
 * Routes updates by service id to a device service and a keypad service, and maps three short keys
 * onto their variables.
 */
using System;
using Selrovo.Generated.ServiceFiles;

namespace Selrovo.Generated.DeviceFiles
{
    public class Keypad1 : SelrovoDevice
    {
        public HaDevice1Service SHaDevice1 { get; private set; }
        public Keypad1Service SKeypad1 { get; private set; }
        private void InitializeInheritedServices(SelrovoEngine engine, uint deviceId)
        {
            SHaDevice1 = new HaDevice1Service(engine, deviceId, "urn:micasaverde-com:serviceId:HaDevice1");
            SKeypad1 = new Keypad1Service(engine, deviceId, "urn:micasaverde-com:serviceId:Keypad1");
        }


        /// <summary>
        /// An exact service id match selects the service. The ZWaveDevice1 id goes to the inherited
        /// SZWaveDevice1, and anything else returns false.
        /// </summary>
        internal override bool SetVariable(string serviceId, string variable, string value)
        {
            switch(serviceId)
            {
                case("urn:micasaverde-com:serviceId:HaDevice1"): return SHaDevice1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:Keypad1"): return SKeypad1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:ZWaveDevice1"): return SZWaveDevice1.SetVariable(variable, value);
            }
            return false;
        }
        /// <summary>
        /// Short keys delegate to SetVariable with a fixed service id and variable. The key
        /// "locked" targets the Keypad1 variable Status, so ("locked", "1") sets Status to "1".
        /// "pincodes" sets PinCodes on the same service. Unknown keys return false.
        /// </summary>
        internal override bool SetShortCode(string shortCode, string value)
        {
            switch(shortCode)
            {
                case("batterylevel"): return SetVariable("urn:micasaverde-com:serviceId:HaDevice1", "BatteryLevel", value);
                case("pincodes"): return SetVariable("urn:micasaverde-com:serviceId:Keypad1", "PinCodes", value);
                case("locked"): return SetVariable("urn:micasaverde-com:serviceId:Keypad1", "Status", value);
            }
            return false;
        }

        /// <summary>
        /// Passes null for the two trailing base arguments.
        /// </summary>
        public Keypad1(SelrovoEngine engine, uint deviceId) :
            base(engine, deviceId, null, null)
        {
            InitializeInheritedServices(engine, deviceId);
        }
        public Keypad1(SelrovoEngine engine, uint deviceId, String name, String localUdn, String deviceType, SelrovoRoom room) :
            base(engine, deviceId, name, localUdn, deviceType, room)
        {
            InitializeInheritedServices(engine, deviceId);
        }
    }
}
