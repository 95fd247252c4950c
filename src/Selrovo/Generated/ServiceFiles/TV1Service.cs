/*
 * Exposes nine parameterless commands for one device service. Each method forwards a fixed action
 * name to the engine's Luup_CallAction, along with this instance's DeviceId and ServiceId. The
 * class keeps no state of its own and holds no readable variables.
 */
namespace Selrovo.Generated.ServiceFiles
{
  public class TV1Service : SelrovoService
  {
    public void DayDown()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "DayDown"
      );
    }

    public void DayUp()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "DayUp"
      );
    }

    public void Favorite()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "Favorite"
      );
    }

    public void Guide()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "Guide"
      );
    }

    public void InstantReplay()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "InstantReplay"
      );
    }

    public void ReturnToLive()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "ReturnToLive"
      );
    }

    public void SAP()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "SAP"
      );
    }

    public void ThumbsDown()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "ThumbsDown"
      );
    }

    public void ThumbsUp()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "ThumbsUp"
      );
    }

    /// <summary>
    /// With no cached variables, every pushed variable name is declined by returning false.
    /// </summary>
    internal override bool SetVariable(string name, string value) => false;

    /// <summary>
    /// The engine and identifiers go to the base class, which supplies the Engine, DeviceId and
    /// ServiceId that every command here uses.
    /// </summary>
    public TV1Service(SelrovoEngine engine, uint deviceId, string serviceId)
      : base(engine, deviceId, serviceId)
    {
    }
  }
}
