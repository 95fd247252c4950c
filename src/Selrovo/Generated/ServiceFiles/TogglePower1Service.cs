/*
 * Wraps a single OnOff action for one device service; calling OnOff forwards that action name to
 * the engine with no arguments, and nothing is cached.
 */
namespace Selrovo.Generated.ServiceFiles
{
  public class TogglePower1Service : SelrovoService
  {
    public void OnOff()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "OnOff"
      );
    }

    internal override bool SetVariable(string name, string value) => false;

    public TogglePower1Service(SelrovoEngine engine, uint deviceId, string serviceId)
      : base(engine, deviceId, serviceId)
    {
    }
  }
}
