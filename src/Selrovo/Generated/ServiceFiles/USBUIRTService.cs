/*
 * Caches one string variable, ComPort, for a device service: the property returns the cached value
 * or fetches it through GetComPort, and SetVariable overwrites it when a ComPort value is passed
 * in.
 */
namespace Selrovo.Generated.ServiceFiles
{
  public class USBUIRTService : SelrovoService
  {
    private string _mComPort;
    public string ComPort
    {
      // Null means not yet read, so a fetch that converts to null is repeated on every access.
      get { return _mComPort ?? GetComPort(); }
    }

    public string GetComPort()
    {
      _mComPort = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "ComPort"));
      return _mComPort;
    }


    internal override bool SetVariable(string name, string value)
    {
      switch (name)
      {
        case "ComPort":
          _mComPort = FromLuupString(value);
          return true;
      }
      return false;
    }

    public USBUIRTService(SelrovoEngine engine, uint deviceId, string serviceId)
      : base(engine, deviceId, serviceId)
    {
    }
  }
}
