/*
 * Models a window covering device with five services: energy metering, device-level, dimming,
 * switch power and window covering. SetVariable routes an update by exact service id to one of
 * these or to the inherited SZWaveDevice1. SetShortCode expands a lowercase code into a service id
 * and variable name and reuses SetVariable. Short codes reach energy metering, device-level,
 * dimming and switch power, but none reach the WindowCovering1 service.
 */
namespace Selrovo.Generated.DeviceFiles
{
using System;

public class WindowCovering1 : SelrovoDevice
{
// Services
private Selrovo.Generated.ServiceFiles.EnergyMetering1Service energyMetering1;
private Selrovo.Generated.ServiceFiles.HaDevice1Service haDevice1;
private Selrovo.Generated.ServiceFiles.Dimming1Service dimming1;
private Selrovo.Generated.ServiceFiles.SwitchPower1Service switchPower1;
private Selrovo.Generated.ServiceFiles.WindowCovering1Service windowCovering1;
    public Selrovo.Generated.ServiceFiles.EnergyMetering1Service SEnergyMetering1 { get { return energyMetering1; } private set { energyMetering1 = value; }}
    public Selrovo.Generated.ServiceFiles.HaDevice1Service SHaDevice1 { get { return haDevice1; } private set { haDevice1 = value; }}
    public Selrovo.Generated.ServiceFiles.Dimming1Service SDimming1 { get { return dimming1; } private set { dimming1 = value; }}
    public Selrovo.Generated.ServiceFiles.SwitchPower1Service SSwitchPower1 { get { return switchPower1; } private set { switchPower1 = value; }}
    public Selrovo.Generated.ServiceFiles.WindowCovering1Service SWindowCovering1 { get { return windowCovering1; } private set { windowCovering1 = value; }}
/// <summary>
/// Five services share one engine and device id. Each id string here must equal its case in
/// SetVariable, or updates for that service return false.
/// </summary>
private void InitializeInheritedServices(SelrovoEngine engine, UInt32 deviceId)
{
SEnergyMetering1 = new Selrovo.Generated.ServiceFiles.EnergyMetering1Service(engine, deviceId, "urn:micasaverde-com:serviceId:EnergyMetering1");
SHaDevice1 = new Selrovo.Generated.ServiceFiles.HaDevice1Service(engine, deviceId, "urn:micasaverde-com:serviceId:HaDevice1");
SDimming1 = new Selrovo.Generated.ServiceFiles.Dimming1Service(engine, deviceId, "urn:upnp-org:serviceId:Dimming1");
SSwitchPower1 = new Selrovo.Generated.ServiceFiles.SwitchPower1Service(engine, deviceId, "urn:upnp-org:serviceId:SwitchPower1");
SWindowCovering1 = new Selrovo.Generated.ServiceFiles.WindowCovering1Service(engine, deviceId, "urn:upnp-org:serviceId:WindowCovering1");
}
	/// <summary>
	/// There are six cases: the five services created here plus the inherited SZWaveDevice1.
	/// </summary>
	internal override Boolean SetVariable(String serviceId, String variable, String value)
{
    switch (serviceId)
    {
            case "urn:micasaverde-com:serviceId:EnergyMetering1":
                return SEnergyMetering1.SetVariable(variable, value);
            case "urn:micasaverde-com:serviceId:HaDevice1":
                return SHaDevice1.SetVariable(variable, value);
            case "urn:upnp-org:serviceId:Dimming1":
                return SDimming1.SetVariable(variable, value);
            case "urn:upnp-org:serviceId:SwitchPower1":
                return SSwitchPower1.SetVariable(variable, value);
            case "urn:upnp-org:serviceId:WindowCovering1":
                return SWindowCovering1.SetVariable(variable, value);
            case "urn:micasaverde-com:serviceId:ZWaveDevice1":
                return SZWaveDevice1.SetVariable(variable, value);
        default:
            return false;
    }
}

	/// <summary>
	/// There are seven short codes. Each is its variable name in lowercase, except "level", whose
	/// variable is LoadLevelStatus.
	/// </summary>
	internal override Boolean SetShortCode(String shortCode, String value)
{
    switch (shortCode)
    {
            // Four codes feed the energy metering service and differ only in variable name.
            case "kwh":
                return SetVariable("urn:micasaverde-com:serviceId:EnergyMetering1", "KWH", value);
            case "pulse":
                return SetVariable("urn:micasaverde-com:serviceId:EnergyMetering1", "Pulse", value);
            case "watts":
                return SetVariable("urn:micasaverde-com:serviceId:EnergyMetering1", "Watts", value);
            case "wholehouse":
                return SetVariable("urn:micasaverde-com:serviceId:EnergyMetering1", "WholeHouse", value);
            case "batterylevel":
                return SetVariable("urn:micasaverde-com:serviceId:HaDevice1", "BatteryLevel", value);
            // SetShortCode("level", "50") calls SetVariable with the Dimming1 id and
            // "LoadLevelStatus". That returns SDimming1.SetVariable("LoadLevelStatus", "50").
            case "level":
                return SetVariable("urn:upnp-org:serviceId:Dimming1", "LoadLevelStatus", value);
            case "status":
                return SetVariable("urn:upnp-org:serviceId:SwitchPower1", "Status", value);
        // Any code outside these seven returns false, as does a null code. WindowCovering1
        // variables need SetVariable with the full id.
        default:
            return false;
    }
}

/// <summary>
/// The service properties stay null until InitializeInheritedServices runs after the base
/// constructor.
/// </summary>
public WindowCovering1(SelrovoEngine engine, UInt32 deviceId) : base(engine, deviceId, null, null)
{
InitializeInheritedServices(engine, deviceId);
}
public WindowCovering1(SelrovoEngine engine, UInt32 deviceId, String name, String localUdn, String deviceType, SelrovoRoom room) : base(engine, deviceId, name, localUdn, deviceType, room)
{
InitializeInheritedServices(engine, deviceId);
}
}
}
