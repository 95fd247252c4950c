/*
 * Mirrors five variables of a device service in nullable fields and exposes its SetTarget,
 * SetText1, SetText2 and ToggleState actions. Each property returns its field if set and otherwise
 * calls the matching Get method, which reads the variable through Luup_VariableGet, converts it
 * and stores it. SetVariable refreshes a field from a pushed name and raw value. The setters store
 * the requested value locally before sending the action.
 */
using System;

namespace Selrovo.Generated.ServiceFiles
{
  public class VSwitchService : SelrovoService
  {
    private bool? _mTarget;
    public bool Target
    {
      get { return _mTarget ?? GetTarget(); }
    }

    public string SetTarget(bool newTargetValue)
    {
      // The assignment inside ToLuup stores newTargetValue in the cache first, so Target reports
      // it at once without a fetch until GetTarget or SetVariable replaces it; the engine's
      // returned string is passed back unchanged.
      return Engine.Luup_CallAction(DeviceId, ServiceId,
        "SetTarget",
        string.Format("newTargetValue={0}", ToLuup(_mTarget = newTargetValue))
      );
    }

    public bool GetTarget()
    {
      _mTarget = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "Target"));
      return (bool) _mTarget;
    }

    private bool? _mStatus;
    public bool Status
    {
      get { return _mStatus ?? GetStatus(); }
    }

    public bool GetStatus()
    {
      _mStatus = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "Status"));
      return (bool) _mStatus;
    }

    private string _mText1;
    public string Text1
    {
      get { return _mText1 ?? GetText1(); }
    }

    public string SetText1(string newText1Value)
    {
      // Null and empty text are both rejected with ArgumentNullException before anything is cached
      // or sent.
      if (string.IsNullOrEmpty(newText1Value)) throw new ArgumentNullException("newText1Value");
      return Engine.Luup_CallAction(DeviceId, ServiceId,
        "SetText1",
        string.Format("newText1Value={0}", ToLuup(_mText1 = newText1Value))
      );
    }

    public string GetText1()
    {
      _mText1 = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Text1"));
      return _mText1;
    }

    private string _mText2;
    public string Text2
    {
      get { return _mText2 ?? GetText2(); }
    }

    public string SetText2(string newText2Value)
    {
      if (string.IsNullOrEmpty(newText2Value)) throw new ArgumentNullException("newText2Value");
      return Engine.Luup_CallAction(DeviceId, ServiceId,
        "SetText2",
        string.Format("newText2Value={0}", ToLuup(_mText2 = newText2Value))
      );
    }

    public string GetText2()
    {
      _mText2 = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Text2"));
      return _mText2;
    }

    private string _mUI7Check;
    public string UI7Check
    {
      get { return _mUI7Check ?? GetUI7Check(); }
    }

    public string GetUI7Check()
    {
      _mUI7Check = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "UI7Check"));
      return _mUI7Check;
    }

    /// <summary>
    /// ToggleState updates no cached field, so Target and Status keep their old values until
    /// GetTarget, GetStatus or SetVariable refreshes them.
    /// </summary>
    public void ToggleState()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "ToggleState"
      );
    }


    /// <summary>
    /// Returns true only for the five known names; any other name leaves all fields untouched and
    /// returns false.
    /// </summary>
    internal override bool SetVariable(string name, string value)
    {
      switch (name)
      {
        case "Status":
          _mStatus = FromLuupBoolean(value);
          return true;
        case "Target":
          _mTarget = FromLuupBoolean(value);
          return true;
        case "Text1":
          _mText1 = FromLuupString(value);
          return true;
        case "Text2":
          _mText2 = FromLuupString(value);
          return true;
        case "UI7Check":
          _mUI7Check = FromLuupString(value);
          return true;
      }
      return false;
    }

    public VSwitchService(SelrovoEngine engine, uint deviceId, string serviceId)
      : base(engine, deviceId, serviceId)
    {
    }
  }
}
