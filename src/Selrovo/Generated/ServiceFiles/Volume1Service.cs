/*
 * Forwards the Down, Mute and Up actions of one device service to the engine by name, with no
 * arguments. It keeps no variables, so SetVariable declines every name.
 */
namespace Selrovo.Generated.ServiceFiles
{
  public class Volume1Service : SelrovoService
  {
    public void Down()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "Down"
      );
    }

    public void Mute()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "Mute"
      );
    }

    public void Up()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "Up"
      );
    }

    internal override bool SetVariable(string name, string value) => false;

    public Volume1Service(SelrovoEngine engine, uint deviceId, string serviceId)
      : base(engine, deviceId, serviceId)
    {
    }
  }
}
