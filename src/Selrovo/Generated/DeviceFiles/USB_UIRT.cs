/*
 * Models a device with an IR transmitter service and a USBUIRTService registered under the
 * USBUIRT1 id. SetVariable routes each update by exact service id to one of these two services or
 * to the inherited SZWaveDevice1. There is no short-code table, so every update must name its full
 * service id.
 */
namespace Selrovo.Generated.DeviceFiles
{
using System;

public class USB_UIRT : SelrovoDevice
{
// Services
private Selrovo.Generated.ServiceFiles.IrTransmitter1Service irTransmitter1;
private Selrovo.Generated.ServiceFiles.USBUIRTService usbuirt1;
    public Selrovo.Generated.ServiceFiles.IrTransmitter1Service SIrTransmitter1 { get { return irTransmitter1; } private set { irTransmitter1 = value; }}
    public Selrovo.Generated.ServiceFiles.USBUIRTService SUSBUIRT1 { get { return usbuirt1; } private set { usbuirt1 = value; }}
/// <summary>
/// Both constructors call this after the base constructor, so the two properties stay null until it
/// returns.
/// </summary>
private void InitializeInheritedServices(SelrovoEngine engine, UInt32 deviceId)
{
SIrTransmitter1 = new Selrovo.Generated.ServiceFiles.IrTransmitter1Service(engine, deviceId, "urn:micasaverde-com:serviceId:IrTransmitter1");
SUSBUIRT1 = new Selrovo.Generated.ServiceFiles.USBUIRTService(engine, deviceId, "urn:micasaverde-com:serviceId:USBUIRT1");
}
	internal override Boolean SetVariable(String serviceId, String variable, String value)
{
    switch (serviceId)
    {
            case "urn:micasaverde-com:serviceId:IrTransmitter1":
                return SIrTransmitter1.SetVariable(variable, value);
            case "urn:micasaverde-com:serviceId:USBUIRT1":
                return SUSBUIRT1.SetVariable(variable, value);
            case "urn:micasaverde-com:serviceId:ZWaveDevice1":
                return SZWaveDevice1.SetVariable(variable, value);
        default:
            return false;
    }
}

	/// <summary>
	/// Always returns false. This includes codes such as "batterylevel" that other device classes
	/// accept.
	/// </summary>
	internal override Boolean SetShortCode(String shortCode, String value)
{
    return false;
}

public USB_UIRT(SelrovoEngine engine, UInt32 deviceId) : base(engine, deviceId, null, null)
{
InitializeInheritedServices(engine, deviceId);
}
public USB_UIRT(SelrovoEngine engine, UInt32 deviceId, String name, String localUdn, String deviceType, SelrovoRoom room) : base(engine, deviceId, name, localUdn, deviceType, room)
{
InitializeInheritedServices(engine, deviceId);
}
}
}
