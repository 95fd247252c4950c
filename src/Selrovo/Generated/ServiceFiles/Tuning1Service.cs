/*
 * Sends tuning commands for one device service through the engine's Luup_CallAction, each method
 * passing one fixed action name and no arguments. No variables are cached, so SetVariable declines
 * every name.
 */
namespace Selrovo.Generated.ServiceFiles
{
  public class Tuning1Service : SelrovoService
  {
    public void Dash()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "Dash"
      );
    }

    /// <summary>
    /// C# identifiers cannot begin with a digit, so the method carries an Action_ prefix while the
    /// action name actually sent is the bare string "10"; Action_11 through Action_16 likewise send
    /// "11" to "16".
    /// </summary>
    public void Action_10()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "10"
      );
    }

    public void Action_11()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "11"
      );
    }

    public void Action_12()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "12"
      );
    }

    public void Action_13()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "13"
      );
    }

    public void Action_14()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "14"
      );
    }

    public void Action_15()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "15"
      );
    }

    public void Action_16()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "16"
      );
    }

    public void ChannelDown()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "ChannelDown"
      );
    }

    public void ChannelEnter()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "ChannelEnter"
      );
    }

    public void ChannelUp()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "ChannelUp"
      );
    }

    internal override bool SetVariable(string name, string value) => false;

    public Tuning1Service(SelrovoEngine engine, uint deviceId, string serviceId)
      : base(engine, deviceId, serviceId)
    {
    }
  }
}
