/*
 * Models an alarm partition with an AlarmPartition2 service, a device-level service and a
 * VistaAlarmPanel1Service. SetVariable picks the service object by exact service id and forwards
 * the variable name and value. SetShortCode expands a short code into a service id and variable
 * name and reuses SetVariable. Most codes lead to the AlarmPartition2 service.
 */
namespace Selrovo.Generated.DeviceFiles
{
using System;

public class VistaAlarmPartition1 : SelrovoDevice
{
// Services
private Selrovo.Generated.ServiceFiles.AlarmPartition2Service alarmPartition2;
private Selrovo.Generated.ServiceFiles.HaDevice1Service haDevice1;
private Selrovo.Generated.ServiceFiles.VistaAlarmPanel1Service vistaAlarmPanel1;
    public Selrovo.Generated.ServiceFiles.AlarmPartition2Service SAlarmPartition2 { get { return alarmPartition2; } private set { alarmPartition2 = value; }}
    public Selrovo.Generated.ServiceFiles.HaDevice1Service SHaDevice1 { get { return haDevice1; } private set { haDevice1 = value; }}
    public Selrovo.Generated.ServiceFiles.VistaAlarmPanel1Service SVistaAlarmPanel1 { get { return vistaAlarmPanel1; } private set { vistaAlarmPanel1 = value; }}
/// <summary>
/// The id passed to each service must match the corresponding SetVariable case exactly. Otherwise
/// updates for that service would fall to default and return false.
/// </summary>
private void InitializeInheritedServices(SelrovoEngine engine, UInt32 deviceId)
{
SAlarmPartition2 = new Selrovo.Generated.ServiceFiles.AlarmPartition2Service(engine, deviceId, "urn:micasaverde-com:serviceId:AlarmPartition2");
SHaDevice1 = new Selrovo.Generated.ServiceFiles.HaDevice1Service(engine, deviceId, "urn:micasaverde-com:serviceId:HaDevice1");
SVistaAlarmPanel1 = new Selrovo.Generated.ServiceFiles.VistaAlarmPanel1Service(engine, deviceId, "urn:micasaverde-com:serviceId:VistaAlarmPanel1");
}
	/// <summary>
	/// Returns the forwarded call's result, or false when no case matches. Any SetVariable result
	/// comes from this one switch.
	/// </summary>
	internal override Boolean SetVariable(String serviceId, String variable, String value)
{
    switch (serviceId)
    {
            case "urn:micasaverde-com:serviceId:AlarmPartition2":
                return SAlarmPartition2.SetVariable(variable, value);
            case "urn:micasaverde-com:serviceId:HaDevice1":
                return SHaDevice1.SetVariable(variable, value);
            case "urn:micasaverde-com:serviceId:VistaAlarmPanel1":
                return SVistaAlarmPanel1.SetVariable(variable, value);
            case "urn:micasaverde-com:serviceId:ZWaveDevice1":
                return SZWaveDevice1.SetVariable(variable, value);
        default:
            return false;
    }
}

	/// <summary>
	/// Each short code is its variable name in lowercase. Ten of the eleven go to AlarmPartition2,
	/// and "batterylevel" goes to HaDevice1. For example, SetShortCode("vendorstatuscode", v) calls
	/// SetVariable with the AlarmPartition2 id and "VendorStatusCode", which returns
	/// SAlarmPartition2.SetVariable("VendorStatusCode", v).
	/// </summary>
	internal override Boolean SetShortCode(String shortCode, String value)
{
    switch (shortCode)
    {
            case "alarm":
                return SetVariable("urn:micasaverde-com:serviceId:AlarmPartition2", "Alarm", value);
            case "alarmmemory":
                return SetVariable("urn:micasaverde-com:serviceId:AlarmPartition2", "AlarmMemory", value);
            case "armmode":
                return SetVariable("urn:micasaverde-com:serviceId:AlarmPartition2", "ArmMode", value);
            case "chimeenabled":
                return SetVariable("urn:micasaverde-com:serviceId:AlarmPartition2", "ChimeEnabled", value);
            case "detailedarmmode":
                return SetVariable("urn:micasaverde-com:serviceId:AlarmPartition2", "DetailedArmMode", value);
            case "lastalarmactive":
                return SetVariable("urn:micasaverde-com:serviceId:AlarmPartition2", "LastAlarmActive", value);
            case "lastuser":
                return SetVariable("urn:micasaverde-com:serviceId:AlarmPartition2", "LastUser", value);
            // A switch compares whole strings, so "vendorstatus" does not also catch
            // "vendorstatuscode" or "vendorstatusdata".
            case "vendorstatus":
                return SetVariable("urn:micasaverde-com:serviceId:AlarmPartition2", "VendorStatus", value);
            case "vendorstatuscode":
                return SetVariable("urn:micasaverde-com:serviceId:AlarmPartition2", "VendorStatusCode", value);
            case "vendorstatusdata":
                return SetVariable("urn:micasaverde-com:serviceId:AlarmPartition2", "VendorStatusData", value);
            case "batterylevel":
                return SetVariable("urn:micasaverde-com:serviceId:HaDevice1", "BatteryLevel", value);
        default:
            return false;
    }
}

/// <summary>
/// The base constructor gets two nulls where the six-argument form passes name, UDN, type and room.
/// The services are created afterwards either way.
/// </summary>
public VistaAlarmPartition1(SelrovoEngine engine, UInt32 deviceId) : base(engine, deviceId, null, null)
{
InitializeInheritedServices(engine, deviceId);
}
public VistaAlarmPartition1(SelrovoEngine engine, UInt32 deviceId, String name, String localUdn, String deviceType, SelrovoRoom room) : base(engine, deviceId, name, localUdn, deviceType, room)
{
InitializeInheritedServices(engine, deviceId);
}
}
}
