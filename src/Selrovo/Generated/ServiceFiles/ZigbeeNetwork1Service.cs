/*
 * Caches two variables of one device service, PanID as a string and Duration as a uint. Each is
 * fetched on first property access through its Get method and can be replaced through SetVariable.
 * OpenJoin sends a duration argument.
 */
namespace Selrovo.Generated.ServiceFiles
{
  public class ZigbeeNetwork1Service : SelrovoService
  {
    private string _mPanID;
    public string PanID
    {
      get { return _mPanID ?? GetPanID(); }
    }

    public string GetPanID()
    {
      _mPanID = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "PanID"));
      return _mPanID;
    }

    private uint? _mDuration;
    public uint Duration
    {
      get { return _mDuration ?? GetDuration(); }
    }

    public uint GetDuration()
    {
      _mDuration = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "Duration"));
      return (uint) _mDuration;
    }

    /// <summary>
    /// The duration goes only into the Duration= argument, and the cached Duration field is left as
    /// it was.
    /// </summary>
    public void OpenJoin(uint duration)
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "OpenJoin",
        string.Format("Duration={0}", ToLuup(duration))
      );
    }


    internal override bool SetVariable(string name, string value)
    {
      switch (name)
      {
        case "Duration":
          _mDuration = FromLuupUInt32(value);
          return true;
        case "PanID":
          _mPanID = FromLuupString(value);
          return true;
      }
      return false;
    }

    public ZigbeeNetwork1Service(SelrovoEngine engine, uint deviceId, string serviceId)
      : base(engine, deviceId, serviceId)
    {
    }
  }
}
