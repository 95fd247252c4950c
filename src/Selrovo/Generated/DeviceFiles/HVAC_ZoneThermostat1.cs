/*
 * Builds a zone thermostat from ten services: energy metering, device status, operating state, fan
 * speed, fan mode, user mode, power switch, temperature sensor, and separate cool and heat
 * setpoints. Incoming updates go through SetVariable, which selects the service by exact service
 * id. SetShortCode maps thirteen short keys onto a service id and variable name and then reuses
 * SetVariable. The service ids come from two namespaces, micasaverde-com and upnp-org, and the
 * literals must agree between InitializeInheritedServices and SetVariable. Both constructors build
 * the services only after the base constructor returns.
 */
using System;
using Selrovo.Generated.ServiceFiles;

namespace Selrovo.Generated.DeviceFiles
{
    public class HVAC_ZoneThermostat1 : SelrovoDevice
    {
        public EnergyMetering1Service SEnergyMetering1 { get; private set; }
        public HaDevice1Service SHaDevice1 { get; private set; }
        public HVAC_OperatingState1Service SHVAC_OperatingState1 { get; private set; }
        /// <summary>
        /// This service is created with the upnp-org id and can be reached only by its service id,
        /// because no short code targets it.
        /// </summary>
        public FanSpeed1Service SFanSpeed1 { get; private set; }
        public HVAC_FanOperatingMode1Service SHVAC_FanOperatingMode1 { get; private set; }
        public HVAC_UserOperatingMode1Service SHVAC_UserOperatingMode1 { get; private set; }
        public SwitchPower1Service SSwitchPower1 { get; private set; }
        public TemperatureSensor1Service STemperatureSensor1 { get; private set; }
        /// <summary>
        /// The cool and heat setpoints are two distinct service types whose ids differ only by
        /// suffix, so each setpoint's updates land on its own object.
        /// </summary>
        public TemperatureSetpoint1_CoolService STemperatureSetpoint1_Cool { get; private set; }
        public TemperatureSetpoint1_HeatService STemperatureSetpoint1_Heat { get; private set; }
        /// <summary>
        /// Creates the ten services for one device id. The micasaverde-com and upnp-org prefixes
        /// are part of each id and cannot be swapped without breaking the match in SetVariable.
        /// </summary>
        private void InitializeInheritedServices(SelrovoEngine engine, uint deviceId)
        {
            SEnergyMetering1 = new EnergyMetering1Service(engine, deviceId, "urn:micasaverde-com:serviceId:EnergyMetering1");
            SHaDevice1 = new HaDevice1Service(engine, deviceId, "urn:micasaverde-com:serviceId:HaDevice1");
            SHVAC_OperatingState1 = new HVAC_OperatingState1Service(engine, deviceId, "urn:micasaverde-com:serviceId:HVAC_OperatingState1");
            SFanSpeed1 = new FanSpeed1Service(engine, deviceId, "urn:upnp-org:serviceId:FanSpeed1");
            SHVAC_FanOperatingMode1 = new HVAC_FanOperatingMode1Service(engine, deviceId, "urn:upnp-org:serviceId:HVAC_FanOperatingMode1");
            SHVAC_UserOperatingMode1 = new HVAC_UserOperatingMode1Service(engine, deviceId, "urn:upnp-org:serviceId:HVAC_UserOperatingMode1");
            SSwitchPower1 = new SwitchPower1Service(engine, deviceId, "urn:upnp-org:serviceId:SwitchPower1");
            STemperatureSensor1 = new TemperatureSensor1Service(engine, deviceId, "urn:upnp-org:serviceId:TemperatureSensor1");
            STemperatureSetpoint1_Cool = new TemperatureSetpoint1_CoolService(engine, deviceId, "urn:upnp-org:serviceId:TemperatureSetpoint1_Cool");
            STemperatureSetpoint1_Heat = new TemperatureSetpoint1_HeatService(engine, deviceId, "urn:upnp-org:serviceId:TemperatureSetpoint1_Heat");
        }


        /// <summary>
        /// Routes by an exact, case-sensitive comparison of the full service id. The ZWaveDevice1
        /// case goes to the inherited SZWaveDevice1. An unmatched id, or null, returns false
        /// without touching any service.
        /// </summary>
        internal override bool SetVariable(string serviceId, string variable, string value)
        {
            switch(serviceId)
            {
                case("urn:micasaverde-com:serviceId:EnergyMetering1"): return SEnergyMetering1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:HaDevice1"): return SHaDevice1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:HVAC_OperatingState1"): return SHVAC_OperatingState1.SetVariable(variable, value);
                case("urn:upnp-org:serviceId:FanSpeed1"): return SFanSpeed1.SetVariable(variable, value);
                case("urn:upnp-org:serviceId:HVAC_FanOperatingMode1"): return SHVAC_FanOperatingMode1.SetVariable(variable, value);
                case("urn:upnp-org:serviceId:HVAC_UserOperatingMode1"): return SHVAC_UserOperatingMode1.SetVariable(variable, value);
                case("urn:upnp-org:serviceId:SwitchPower1"): return SSwitchPower1.SetVariable(variable, value);
                case("urn:upnp-org:serviceId:TemperatureSensor1"): return STemperatureSensor1.SetVariable(variable, value);
                case("urn:upnp-org:serviceId:TemperatureSetpoint1_Cool"): return STemperatureSetpoint1_Cool.SetVariable(variable, value);
                case("urn:upnp-org:serviceId:TemperatureSetpoint1_Heat"): return STemperatureSetpoint1_Heat.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:ZWaveDevice1"): return SZWaveDevice1.SetVariable(variable, value);
            }
            return false;
        }
        /// <summary>
        /// Each short key picks one (service id, variable) pair, and several keys can share a
        /// service, as the four EnergyMetering1 keys do. For example ("heatsp", "20") becomes
        /// SetVariable on TemperatureSetpoint1_Heat with SetpointTarget "20", while ("coolsp",
        /// "20") reaches the cool setpoint instead. Keys are case-sensitive, so "Watts" returns
        /// false.
        /// </summary>
        internal override bool SetShortCode(string shortCode, string value)
        {
            switch(shortCode)
            {
                case("kwh"): return SetVariable("urn:micasaverde-com:serviceId:EnergyMetering1", "KWH", value);
                case("pulse"): return SetVariable("urn:micasaverde-com:serviceId:EnergyMetering1", "Pulse", value);
                case("watts"): return SetVariable("urn:micasaverde-com:serviceId:EnergyMetering1", "Watts", value);
                case("wholehouse"): return SetVariable("urn:micasaverde-com:serviceId:EnergyMetering1", "WholeHouse", value);
                case("batterylevel"): return SetVariable("urn:micasaverde-com:serviceId:HaDevice1", "BatteryLevel", value);
                case("hvacstate"): return SetVariable("urn:micasaverde-com:serviceId:HVAC_OperatingState1", "ModeState", value);
                // "fan" and "fanmode" go to the same service but to different variables, FanStatus
                // and Mode.
                case("fan"): return SetVariable("urn:upnp-org:serviceId:HVAC_FanOperatingMode1", "FanStatus", value);
                case("fanmode"): return SetVariable("urn:upnp-org:serviceId:HVAC_FanOperatingMode1", "Mode", value);
                // "mode" targets ModeStatus on the user operating mode service. It is separate
                // from "hvacstate", which targets ModeState on the operating state service.
                case("mode"): return SetVariable("urn:upnp-org:serviceId:HVAC_UserOperatingMode1", "ModeStatus", value);
                case("status"): return SetVariable("urn:upnp-org:serviceId:SwitchPower1", "Status", value);
                case("temperature"): return SetVariable("urn:upnp-org:serviceId:TemperatureSensor1", "CurrentTemperature", value);
                case("coolsp"): return SetVariable("urn:upnp-org:serviceId:TemperatureSetpoint1_Cool", "SetpointTarget", value);
                case("heatsp"): return SetVariable("urn:upnp-org:serviceId:TemperatureSetpoint1_Heat", "SetpointTarget", value);
            }
            return false;
        }

        /// <summary>
        /// Passes null for the two trailing base arguments before the services are created.
        /// </summary>
        public HVAC_ZoneThermostat1(SelrovoEngine engine, uint deviceId) :
            base(engine, deviceId, null, null)
        {
            InitializeInheritedServices(engine, deviceId);
        }
        public HVAC_ZoneThermostat1(SelrovoEngine engine, uint deviceId, String name, String localUdn, String deviceType, SelrovoRoom room) :
            base(engine, deviceId, name, localUdn, deviceType, room)
        {
            InitializeInheritedServices(engine, deviceId);
        }
    }
}
