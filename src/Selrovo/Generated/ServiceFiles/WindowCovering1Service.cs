/*
 * Sends Up, Down and Stop actions for one device service to the engine by name. No position or
 * other variable is cached, so SetVariable returns false for every name.
 */
namespace Selrovo.Generated.ServiceFiles
{
  public class WindowCovering1Service : SelrovoService
  {
    public void Up()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "Up"
      );
    }

    public void Down()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "Down"
      );
    }

    public void Stop()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "Stop"
      );
    }

    internal override bool SetVariable(string name, string value) => false;

    public WindowCovering1Service(SelrovoEngine engine, uint deviceId, string serviceId)
      : base(engine, deviceId, serviceId)
    {
    }
  }
}
