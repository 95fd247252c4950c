/*
 * Sends fourteen fixed, parameterless actions for one device service, each method passing its own
 * action name with DeviceId and ServiceId to Luup_CallAction. There is no cached state, so the
 * calls can come in any order, and SetVariable always returns false.
 */
namespace Selrovo.Generated.ServiceFiles
{
  public class WMC1Service : SelrovoService
  {
    /// <summary>
    /// Every method here discards the string that Luup_CallAction returns, so callers get no result
    /// back from these actions.
    /// </summary>
    public void Details()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "Details"
      );
    }

    public void DVDAngle()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "DVDAngle"
      );
    }

    public void DVDAudio()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "DVDAudio"
      );
    }

    public void DVDMenu()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "DVDMenu"
      );
    }

    public void DVDSubtitle()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "DVDSubtitle"
      );
    }

    /// <summary>
    /// The lower-case method name matches the action string "eHome" that is sent to the engine
    /// exactly.
    /// </summary>
    public void eHome()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "eHome"
      );
    }

    public void MyTV()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "MyTV"
      );
    }

    public void MyVideos()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "MyVideos"
      );
    }

    public void OEM1()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "OEM1"
      );
    }

    public void OEM2()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "OEM2"
      );
    }

    public void Pound()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "Pound"
      );
    }

    public void Radio()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "Radio"
      );
    }

    public void RecordedTV()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "RecordedTV"
      );
    }

    public void Star()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "Star"
      );
    }

    internal override bool SetVariable(string name, string value) => false;

    public WMC1Service(SelrovoEngine engine, uint deviceId, string serviceId)
      : base(engine, deviceId, serviceId)
    {
    }
  }
}
