/*
 * Models a virtual switch with a device-level service, a SwitchPower1 service and a VSwitchService
 * registered under the VSwitch1 id. SetVariable forwards an update to the service whose id matches
 * exactly. SetShortCode expands a lowercase code into a service id and variable name, then reuses
 * SetVariable. The service properties are assigned only after the base constructor finishes.
 */
namespace Selrovo.Generated.DeviceFiles
{
using System;

public class VSwitch : SelrovoDevice
{
// Services
private Selrovo.Generated.ServiceFiles.HaDevice1Service haDevice1;
private Selrovo.Generated.ServiceFiles.SwitchPower1Service switchPower1;
/// <summary>
/// The SetVariable case for the VSwitch1 id reaches this VSwitchService through SVSwitch1.
/// </summary>
private Selrovo.Generated.ServiceFiles.VSwitchService vSwitch1;
    public Selrovo.Generated.ServiceFiles.HaDevice1Service SHaDevice1 { get { return haDevice1; } private set { haDevice1 = value; }}
    public Selrovo.Generated.ServiceFiles.SwitchPower1Service SSwitchPower1 { get { return switchPower1; } private set { switchPower1 = value; }}
    public Selrovo.Generated.ServiceFiles.VSwitchService SVSwitch1 { get { return vSwitch1; } private set { vSwitch1 = value; }}
private void InitializeInheritedServices(SelrovoEngine engine, UInt32 deviceId)
{
SHaDevice1 = new Selrovo.Generated.ServiceFiles.HaDevice1Service(engine, deviceId, "urn:micasaverde-com:serviceId:HaDevice1");
SSwitchPower1 = new Selrovo.Generated.ServiceFiles.SwitchPower1Service(engine, deviceId, "urn:upnp-org:serviceId:SwitchPower1");
SVSwitch1 = new Selrovo.Generated.ServiceFiles.VSwitchService(engine, deviceId, "urn:upnp-org:serviceId:VSwitch1");
}
	/// <summary>
	/// Returns whatever the chosen service's SetVariable returns. Returns false when no case
	/// matches.
	/// </summary>
	internal override Boolean SetVariable(String serviceId, String variable, String value)
{
    switch (serviceId)
    {
            case "urn:micasaverde-com:serviceId:HaDevice1":
                return SHaDevice1.SetVariable(variable, value);
            case "urn:upnp-org:serviceId:SwitchPower1":
                return SSwitchPower1.SetVariable(variable, value);
            case "urn:upnp-org:serviceId:VSwitch1":
                return SVSwitch1.SetVariable(variable, value);
            case "urn:micasaverde-com:serviceId:ZWaveDevice1":
                return SZWaveDevice1.SetVariable(variable, value);
        default:
            return false;
    }
}

	internal override Boolean SetShortCode(String shortCode, String value)
{
    switch (shortCode)
    {
            case "batterylevel":
                return SetVariable("urn:micasaverde-com:serviceId:HaDevice1", "BatteryLevel", value);
            // "status" writes Status on SwitchPower1. "text1" and "text2" both target the VSwitch1
            // service with different variable names. For example, SetShortCode("text2", v) ends as
            // SVSwitch1.SetVariable("Text2", v).
            case "status":
                return SetVariable("urn:upnp-org:serviceId:SwitchPower1", "Status", value);
            case "text1":
                return SetVariable("urn:upnp-org:serviceId:VSwitch1", "Text1", value);
            case "text2":
                return SetVariable("urn:upnp-org:serviceId:VSwitch1", "Text2", value);
        default:
            return false;
    }
}

public VSwitch(SelrovoEngine engine, UInt32 deviceId) : base(engine, deviceId, null, null)
{
InitializeInheritedServices(engine, deviceId);
}
public VSwitch(SelrovoEngine engine, UInt32 deviceId, String name, String localUdn, String deviceType, SelrovoRoom room) : base(engine, deviceId, name, localUdn, deviceType, room)
{
InitializeInheritedServices(engine, deviceId);
}
}
}
