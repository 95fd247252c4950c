/*
 * Models an alarm panel device with a device-level service, a security sensor service and a
 * VistaAlarmPanel1 service. SetVariable forwards an update to the service object whose id matches
 * exactly, or to the inherited SZWaveDevice1. SetShortCode covers only battery level and three
 * security sensor variables. Variables of the VistaAlarmPanel1 service can only be set through
 * SetVariable with the full id.
 */
namespace Selrovo.Generated.DeviceFiles
{
using System;

public class VistaAlarmPanel1 : SelrovoDevice
{
// Services
private Selrovo.Generated.ServiceFiles.HaDevice1Service haDevice1;
private Selrovo.Generated.ServiceFiles.SecuritySensor1Service securitySensor1;
private Selrovo.Generated.ServiceFiles.VistaAlarmPanel1Service vistaAlarmPanel1;
    public Selrovo.Generated.ServiceFiles.HaDevice1Service SHaDevice1 { get { return haDevice1; } private set { haDevice1 = value; }}
    public Selrovo.Generated.ServiceFiles.SecuritySensor1Service SSecuritySensor1 { get { return securitySensor1; } private set { securitySensor1 = value; }}
    public Selrovo.Generated.ServiceFiles.VistaAlarmPanel1Service SVistaAlarmPanel1 { get { return vistaAlarmPanel1; } private set { vistaAlarmPanel1 = value; }}
/// <summary>
/// Dispatch looks each property up by service id, so creation order does not matter. All three must
/// exist before SetVariable is called, or the chosen case dereferences null.
/// </summary>
private void InitializeInheritedServices(SelrovoEngine engine, UInt32 deviceId)
{
SHaDevice1 = new Selrovo.Generated.ServiceFiles.HaDevice1Service(engine, deviceId, "urn:micasaverde-com:serviceId:HaDevice1");
SSecuritySensor1 = new Selrovo.Generated.ServiceFiles.SecuritySensor1Service(engine, deviceId, "urn:micasaverde-com:serviceId:SecuritySensor1");
SVistaAlarmPanel1 = new Selrovo.Generated.ServiceFiles.VistaAlarmPanel1Service(engine, deviceId, "urn:micasaverde-com:serviceId:VistaAlarmPanel1");
}
	internal override Boolean SetVariable(String serviceId, String variable, String value)
{
    switch (serviceId)
    {
            case "urn:micasaverde-com:serviceId:HaDevice1":
                return SHaDevice1.SetVariable(variable, value);
            case "urn:micasaverde-com:serviceId:SecuritySensor1":
                return SSecuritySensor1.SetVariable(variable, value);
            case "urn:micasaverde-com:serviceId:VistaAlarmPanel1":
                return SVistaAlarmPanel1.SetVariable(variable, value);
            // This case goes to the SZWaveDevice1 service inherited from SelrovoDevice, not to one
            // of the three services created here.
            case "urn:micasaverde-com:serviceId:ZWaveDevice1":
                return SZWaveDevice1.SetVariable(variable, value);
        default:
            return false;
    }
}

	/// <summary>
	/// Codes are matched exactly in lowercase. For example, SetShortCode("armed", v) becomes
	/// SSecuritySensor1.SetVariable("Armed", v). Null or unknown codes return false.
	/// </summary>
	internal override Boolean SetShortCode(String shortCode, String value)
{
    switch (shortCode)
    {
            case "batterylevel":
                return SetVariable("urn:micasaverde-com:serviceId:HaDevice1", "BatteryLevel", value);
            case "armed":
                return SetVariable("urn:micasaverde-com:serviceId:SecuritySensor1", "Armed", value);
            case "lasttrip":
                return SetVariable("urn:micasaverde-com:serviceId:SecuritySensor1", "LastTrip", value);
            case "tripped":
                return SetVariable("urn:micasaverde-com:serviceId:SecuritySensor1", "Tripped", value);
        default:
            return false;
    }
}

public VistaAlarmPanel1(SelrovoEngine engine, UInt32 deviceId) : base(engine, deviceId, null, null)
{
InitializeInheritedServices(engine, deviceId);
}
public VistaAlarmPanel1(SelrovoEngine engine, UInt32 deviceId, String name, String localUdn, String deviceType, SelrovoRoom room) : base(engine, deviceId, name, localUdn, deviceType, room)
{
InitializeInheritedServices(engine, deviceId);
}
}
}
