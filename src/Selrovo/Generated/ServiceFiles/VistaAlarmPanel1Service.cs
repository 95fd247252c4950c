/*
 * Gives typed, cached access to fourteen variables of an alarm panel device service and sends its
 * key press, bypass, chime, PIN storage and task-clearing actions. Each property returns its
 * nullable backing field when set; otherwise it calls its Get method, which reads the named
 * variable with Luup_VariableGet, converts it to string, bool, byte or ushort, then caches and
 * returns it. SetVariable overwrites one field from a pushed name and raw string. The action
 * methods check their required string arguments and format each as Name=value, then forward them
 * with the action name; none of them changes a cached field.
 */
using System;

namespace Selrovo.Generated.ServiceFiles
{
  public class VistaAlarmPanel1Service : SelrovoService
  {
    /// <summary>
    /// String fields use null to mean not yet read, so a value that converts to null is fetched
    /// again on each property access.
    /// </summary>
    private string _mPluginVersion;
    public string PluginVersion
    {
      get { return _mPluginVersion ?? GetPluginVersion(); }
    }

    public string GetPluginVersion()
    {
      _mPluginVersion = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "PluginVersion"));
      return _mPluginVersion;
    }

    private bool? _mDebugMode;
    public bool DebugMode
    {
      get { return _mDebugMode ?? GetDebugMode(); }
    }

    public bool GetDebugMode()
    {
      _mDebugMode = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "DebugMode"));
      return (bool) _mDebugMode;
    }

    /// <summary>
    /// Byte-typed values such as NumPartitions and AlarmZone are converted with FromLuupByte, so
    /// their cached range is 0 to 255.
    /// </summary>
    private byte? _mNumPartitions;
    public byte NumPartitions
    {
      get { return _mNumPartitions ?? GetNumPartitions(); }
    }

    public byte GetNumPartitions()
    {
      _mNumPartitions = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "NumPartitions"));
      // The cast unwraps the field that was just assigned, so the returned value and the cache
      // always agree.
      return (byte) _mNumPartitions;
    }

    private string _mKeypadAddresses;
    public string KeypadAddresses
    {
      get { return _mKeypadAddresses ?? GetKeypadAddresses(); }
    }

    public string GetKeypadAddresses()
    {
      _mKeypadAddresses = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "KeypadAddresses"));
      return _mKeypadAddresses;
    }

    private bool? _mChimeMode;
    public bool ChimeMode
    {
      get { return _mChimeMode ?? GetChimeMode(); }
    }

    public bool GetChimeMode()
    {
      _mChimeMode = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "ChimeMode"));
      return (bool) _mChimeMode;
    }

    private bool? _mConnectionDown;
    public bool ConnectionDown
    {
      get { return _mConnectionDown ?? GetConnectionDown(); }
    }

    public bool GetConnectionDown()
    {
      _mConnectionDown = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "ConnectionDown"));
      return (bool) _mConnectionDown;
    }

    private string _mZones;
    public string Zones
    {
      get { return _mZones ?? GetZones(); }
    }

    public string GetZones()
    {
      _mZones = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Zones"));
      return _mZones;
    }

    private bool? _mSecureStore;
    public bool SecureStore
    {
      get { return _mSecureStore ?? GetSecureStore(); }
    }

    public bool GetSecureStore()
    {
      _mSecureStore = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "SecureStore"));
      return (bool) _mSecureStore;
    }

    /// <summary>
    /// TTL and CheckConnectionTimer are held as ushort, which limits cached values to 0 through
    /// 65535.
    /// </summary>
    private ushort? _mTTL;
    public ushort TTL
    {
      get { return _mTTL ?? GetTTL(); }
    }

    public ushort GetTTL()
    {
      _mTTL = FromLuupUInt16(Engine.Luup_VariableGet(DeviceId, ServiceId, "TTL"));
      return (ushort) _mTTL;
    }

    private byte? _mAlarmZone;
    public byte AlarmZone
    {
      get { return _mAlarmZone ?? GetAlarmZone(); }
    }

    public byte GetAlarmZone()
    {
      _mAlarmZone = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "AlarmZone"));
      return (byte) _mAlarmZone;
    }

    private ushort? _mCheckConnectionTimer;
    public ushort CheckConnectionTimer
    {
      get { return _mCheckConnectionTimer ?? GetCheckConnectionTimer(); }
    }

    public ushort GetCheckConnectionTimer()
    {
      _mCheckConnectionTimer = FromLuupUInt16(Engine.Luup_VariableGet(DeviceId, ServiceId, "CheckConnectionTimer"));
      return (ushort) _mCheckConnectionTimer;
    }

    private string _mVirtualZones;
    public string VirtualZones
    {
      get { return _mVirtualZones ?? GetVirtualZones(); }
    }

    public string GetVirtualZones()
    {
      _mVirtualZones = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "VirtualZones"));
      return _mVirtualZones;
    }

    private bool? _mDisableSendStar;
    public bool DisableSendStar
    {
      get { return _mDisableSendStar ?? GetDisableSendStar(); }
    }

    public bool GetDisableSendStar()
    {
      _mDisableSendStar = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "DisableSendStar"));
      return (bool) _mDisableSendStar;
    }

    private string _mFaultedZones;
    public string FaultedZones
    {
      get { return _mFaultedZones ?? GetFaultedZones(); }
    }

    public string GetFaultedZones()
    {
      _mFaultedZones = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "FaultedZones"));
      return _mFaultedZones;
    }

    /// <summary>
    /// Both key and PIN must be non-empty. Either check throws ArgumentNullException before any
    /// action is sent, so a rejected call has no effect on the device.
    /// </summary>
    public void RequestLetteredKeyPress(string key, string pINCode)
    {
      if (string.IsNullOrEmpty(key)) throw new ArgumentNullException("key");
      if (string.IsNullOrEmpty(pINCode)) throw new ArgumentNullException("pINCode");
      // Arguments follow the action name as separate Name=value strings: a key of "A" becomes
      // "Key=" followed by the output of ToLuup("A"), and the PINCode pair comes after it.
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "RequestLetteredKeyPress",
        string.Format("Key={0}", ToLuup(key)),
        string.Format("PINCode={0}", ToLuup(pINCode))
      );
    }

    /// <summary>
    /// Zones is passed as one string in a single Zones= argument; this method neither splits it nor
    /// checks its content beyond its being non-empty.
    /// </summary>
    public void BypassZones(string zones, string pINCode)
    {
      if (string.IsNullOrEmpty(zones)) throw new ArgumentNullException("zones");
      if (string.IsNullOrEmpty(pINCode)) throw new ArgumentNullException("pINCode");
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "BypassZones",
        string.Format("Zones={0}", ToLuup(zones)),
        string.Format("PINCode={0}", ToLuup(pINCode))
      );
    }

    /// <summary>
    /// The toggle is sent without reading or changing the cached ChimeMode, so ChimeMode can report
    /// the previous state until GetChimeMode or SetVariable refreshes it.
    /// </summary>
    public void ToggleChimeMode(string pINCode)
    {
      if (string.IsNullOrEmpty(pINCode)) throw new ArgumentNullException("pINCode");
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "ToggleChimeMode",
        string.Format("PINCode={0}", ToLuup(pINCode))
      );
    }

    /// <summary>
    /// Mode is a bool and needs no check, so only the PIN is validated. The mode value is formatted
    /// by ToLuup, and the cached ChimeMode is not updated here either.
    /// </summary>
    public void SetChimeMode(bool mode, string pINCode)
    {
      if (string.IsNullOrEmpty(pINCode)) throw new ArgumentNullException("pINCode");
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "SetChimeMode",
        string.Format("Mode={0}", ToLuup(mode)),
        string.Format("PINCode={0}", ToLuup(pINCode))
      );
    }

    /// <summary>
    /// The PIN is sent as the only argument of StorePinCode, and this object keeps no copy of it.
    /// </summary>
    public void StorePinCode(string pINCode)
    {
      if (string.IsNullOrEmpty(pINCode)) throw new ArgumentNullException("pINCode");
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "StorePinCode",
        string.Format("PINCode={0}", ToLuup(pINCode))
      );
    }

    /// <summary>
    /// ClearTask takes no arguments and needs no PIN, unlike the other panel actions in this class.
    /// </summary>
    public void ClearTask()
    {
      Engine.Luup_CallAction(DeviceId, ServiceId,
        "ClearTask"
      );
    }


    /// <summary>
    /// Matches the exact, case-sensitive variable name and converts value with the same converter
    /// that its Get method uses, so pushed and fetched values share one form. Unknown names return
    /// false and change nothing.
    /// </summary>
    internal override bool SetVariable(string name, string value)
    {
      switch (name)
      {
        case "AlarmZone":
          _mAlarmZone = FromLuupByte(value);
          return true;
        case "CheckConnectionTimer":
          _mCheckConnectionTimer = FromLuupUInt16(value);
          return true;
        case "ChimeMode":
          _mChimeMode = FromLuupBoolean(value);
          return true;
        case "ConnectionDown":
          _mConnectionDown = FromLuupBoolean(value);
          return true;
        case "DebugMode":
          _mDebugMode = FromLuupBoolean(value);
          return true;
        case "DisableSendStar":
          _mDisableSendStar = FromLuupBoolean(value);
          return true;
        case "FaultedZones":
          _mFaultedZones = FromLuupString(value);
          return true;
        case "KeypadAddresses":
          _mKeypadAddresses = FromLuupString(value);
          return true;
        case "NumPartitions":
          _mNumPartitions = FromLuupByte(value);
          return true;
        case "PluginVersion":
          _mPluginVersion = FromLuupString(value);
          return true;
        case "SecureStore":
          _mSecureStore = FromLuupBoolean(value);
          return true;
        case "TTL":
          _mTTL = FromLuupUInt16(value);
          return true;
        case "VirtualZones":
          _mVirtualZones = FromLuupString(value);
          return true;
        case "Zones":
          _mZones = FromLuupString(value);
          return true;
      }
      return false;
    }

    public VistaAlarmPanel1Service(SelrovoEngine engine, uint deviceId, string serviceId)
      : base(engine, deviceId, serviceId)
    {
    }
  }
}
