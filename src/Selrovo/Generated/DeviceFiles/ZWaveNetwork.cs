/*
 * Models a network-level device with a device-level service and a ZWaveNetwork1 service, plus the
 * inherited SZWaveDevice1 as a third routing target. SetVariable forwards updates by exact service
 * id. SetShortCode accepts only the battery level code.
 */
namespace Selrovo.Generated.DeviceFiles
{
using System;

public class ZWaveNetwork : SelrovoDevice
{
// Services
private Selrovo.Generated.ServiceFiles.HaDevice1Service haDevice1;
private Selrovo.Generated.ServiceFiles.ZWaveNetwork1Service zWaveNetwork1;
    public Selrovo.Generated.ServiceFiles.HaDevice1Service SHaDevice1 { get { return haDevice1; } private set { haDevice1 = value; }}
    public Selrovo.Generated.ServiceFiles.ZWaveNetwork1Service SZWaveNetwork1 { get { return zWaveNetwork1; } private set { zWaveNetwork1 = value; }}
/// <summary>
/// Both constructors call this once, after the base constructor returns.
/// </summary>
private void InitializeInheritedServices(SelrovoEngine engine, UInt32 deviceId)
{
SHaDevice1 = new Selrovo.Generated.ServiceFiles.HaDevice1Service(engine, deviceId, "urn:micasaverde-com:serviceId:HaDevice1");
SZWaveNetwork1 = new Selrovo.Generated.ServiceFiles.ZWaveNetwork1Service(engine, deviceId, "urn:micasaverde-com:serviceId:ZWaveNetwork1");
}
	internal override Boolean SetVariable(String serviceId, String variable, String value)
{
    switch (serviceId)
    {
            case "urn:micasaverde-com:serviceId:HaDevice1":
                return SHaDevice1.SetVariable(variable, value);
            // The ZWaveNetwork1 and ZWaveDevice1 ids differ by one word. The first goes to this
            // class's own service, the second to the inherited one.
            case "urn:micasaverde-com:serviceId:ZWaveNetwork1":
                return SZWaveNetwork1.SetVariable(variable, value);
            case "urn:micasaverde-com:serviceId:ZWaveDevice1":
                return SZWaveDevice1.SetVariable(variable, value);
        default:
            return false;
    }
}

	/// <summary>
	/// Only "batterylevel" is accepted. Every other code returns false, including names of
	/// ZWaveNetwork1 variables, which need SetVariable with the full id.
	/// </summary>
	internal override Boolean SetShortCode(String shortCode, String value)
{
    switch (shortCode)
    {
            case "batterylevel":
                return SetVariable("urn:micasaverde-com:serviceId:HaDevice1", "BatteryLevel", value);
        default:
            return false;
    }
}

public ZWaveNetwork(SelrovoEngine engine, UInt32 deviceId) : base(engine, deviceId, null, null)
{
InitializeInheritedServices(engine, deviceId);
}
public ZWaveNetwork(SelrovoEngine engine, UInt32 deviceId, String name, String localUdn, String deviceType, SelrovoRoom room) : base(engine, deviceId, name, localUdn, deviceType, room)
{
InitializeInheritedServices(engine, deviceId);
}
}
}
