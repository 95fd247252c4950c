
/*
 * Represents a serial-port root device that adds no services and no update routing of its own.
 * Both constructors only forward their arguments to SelrovoDevice.
 */
namespace Selrovo.Generated.DeviceFiles
{
    /// <summary>
    /// A device of device type "SerialPortRoot1".
    /// </summary>
    public class SerialPortRoot1 : SelrovoDevice
    {
        public SerialPortRoot1(SelrovoEngine engine, uint deviceId)
            : base(engine, deviceId)
        {
        }

        public SerialPortRoot1(SelrovoEngine engine, uint deviceId, string name, string localUdn, string deviceType, SelrovoRoom room)
            : base(engine, deviceId, name, localUdn, deviceType, room)
        {
        }
    }
}
