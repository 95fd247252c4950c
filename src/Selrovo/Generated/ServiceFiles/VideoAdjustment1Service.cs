/*
 * Wraps the single Wide action of one device service, forwarding that name to the engine without
 * arguments; no variables are kept.
 */
namespace Selrovo.Generated.ServiceFiles
{
  public class VideoAdjustment1Service : SelrovoService
  {
    public void Wide()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "Wide"
      );
    }

    internal override bool SetVariable(string name, string value) => false;

    public VideoAdjustment1Service(SelrovoEngine engine, uint deviceId, string serviceId)
      : base(engine, deviceId, serviceId)
    {
    }
  }
}
