using System;

namespace Selrovo.Generated.ServiceFiles {
  /// <summary>
  /// Represents a Selrovo/Vera Service of type urn:schemas-micasaverde-com:service:AlarmPartition:2.
  /// </summary>
  public class AlarmPartition2Service : SelrovoService {
    /// <summary>
    /// Each field caches one Luup state variable. Null means the value is not yet known, and the
    /// matching property then fetches it through its Get method. The Set methods and SetVariable
    /// also fill these fields.
    /// </summary>
    private string _mArmMode;
    private string _mDetailedArmMode;
    private string _mAlarm;
    /// <summary>
    /// Nullable so that "not fetched" (null) stays distinct from a fetched false or 0.
    /// </summary>
    private bool? _mChimeEnabled;
    private bool? _mAlarmMemory;
    private uint? _mLastAlarmActive;
    private string _mLastUser;
    private string _mVendorStatus;
    private string _mVendorStatusCode;
    private string _mVendorStatusData;

    /// <summary>
    /// The overall arm mode of the security panel.
    /// </summary>
    public string ArmMode { get { return _mArmMode ?? GetArmMode(); } }

    /// <summary>
    /// Requests a new value for the ArmMode state variable.
    /// </summary>
    /// <param name="newArmMode">The new value.</param>
    /// <remarks>Possible values: "Disarmed", "Armed".</remarks>
    public string SetArmMode(string newArmMode) {
      // Null and empty are both rejected with ArgumentNullException. Any other value outside the
      // list throws ArgumentOutOfRangeException before Luup is called. Matching is case-sensitive,
      // so "armed" is rejected.
      if (string.IsNullOrEmpty(newArmMode)) throw new ArgumentNullException("newArmMode");
      switch (newArmMode) {
        case "Disarmed":
        case "Armed":
          break;
        default:
          throw new ArgumentOutOfRangeException("newArmMode");
      }

      // The cache is assigned while the argument is built, before Luup_CallAction runs. ArmMode
      // therefore returns the requested value at once, and keeps it even if the call throws, until
      // GetArmMode or a SetVariable notification replaces it.
      return Engine.Luup_CallAction(DeviceId, ServiceId, "SetArmMode",
        new string[] {
          string.Format("newArmMode={0}", ToLuup(_mArmMode = newArmMode))
        });
    }

    /// <summary>
    /// Gets the most recent value of the ArmMode state variable.
    /// </summary>
    /// <returns>The current value of ArmMode as returned by Luup.</returns>
    public string GetArmMode() {
      // This always asks Luup and refreshes the cache, unlike the ArmMode property, which fetches
      // only when nothing is cached. A null reply leaves the cache null, so the next property read
      // asks Luup again.
      _mArmMode = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "ArmMode"));
      return _mArmMode;
    }

    /// <summary>
    /// A specific indication of the state of the security panel.
    /// </summary>
    public string DetailedArmMode { get { return _mDetailedArmMode ?? GetDetailedArmMode(); } }

    /// <summary>
    /// Requests a new value for the DetailedArmMode state variable.
    /// </summary>
    /// <param name="newDetailedArmMode">The new value.</param>
    /// <remarks>Possible values: "Disarmed", "Armed", "ArmedInstant", "Stay", "StayInstant", "Night", "NightInstant", "Force", "Ready", "Vacation", "NotReady", "FailedToArm", "EntryDelay", "ExitDelay".</remarks>
    public string SetDetailedArmMode(string newDetailedArmMode) {
      // Same checks as SetArmMode, against the fourteen DetailedArmMode values, with
      // case-sensitive matching.
      if (string.IsNullOrEmpty(newDetailedArmMode)) throw new ArgumentNullException("newDetailedArmMode");
      switch (newDetailedArmMode) {
        case "Disarmed":
        case "Armed":
        case "ArmedInstant":
        case "Stay":
        case "StayInstant":
        case "Night":
        case "NightInstant":
        case "Force":
        case "Ready":
        case "Vacation":
        case "NotReady":
        case "FailedToArm":
        case "EntryDelay":
        case "ExitDelay":
          break;
        default:
          throw new ArgumentOutOfRangeException("newDetailedArmMode");
      }

      // As in SetArmMode, the cache takes the new value before the action is sent.
      return Engine.Luup_CallAction(DeviceId, ServiceId, "SetDetailedArmMode",
        new string[] {
          string.Format("newDetailedArmMode={0}", ToLuup(_mDetailedArmMode = newDetailedArmMode))
        });
    }

    /// <summary>
    /// Gets the most recent value of the DetailedArmMode state variable.
    /// </summary>
    /// <returns>The current value of DetailedArmMode as returned by Luup.</returns>
    public string GetDetailedArmMode() {
      _mDetailedArmMode = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "DetailedArmMode"));
      return _mDetailedArmMode;
    }

    /// <summary>
    /// Indicates whether an alarm is in progress.
    /// </summary>
    public string Alarm { get { return _mAlarm ?? GetAlarm(); } }

    /// <summary>
    /// Requests a new value for the Alarm state variable.
    /// </summary>
    /// <param name="newAlarm">The new value.</param>
    /// <remarks>Possible values: "None", "Active".</remarks>
    public string SetAlarm(string newAlarm) {
      // Only "None" and "Active" pass; anything else throws before Luup is called.
      if (string.IsNullOrEmpty(newAlarm)) throw new ArgumentNullException("newAlarm");
      switch (newAlarm) {
        case "None":
        case "Active":
          break;
        default:
          throw new ArgumentOutOfRangeException("newAlarm");
      }

      return Engine.Luup_CallAction(DeviceId, ServiceId, "SetAlarm",
        new string[] {
          string.Format("newAlarm={0}", ToLuup(_mAlarm = newAlarm))
        });
    }

    /// <summary>
    /// Gets the most recent value of the Alarm state variable.
    /// </summary>
    /// <returns>The current value of Alarm as returned by Luup.</returns>
    public string GetAlarm() {
      _mAlarm = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Alarm"));
      return _mAlarm;
    }

    /// <summary>
    /// A cached false is returned as is; only null triggers a fetch.
    /// </summary>
    public bool ChimeEnabled { get { return _mChimeEnabled ?? GetChimeEnabled(); } }

    /// <summary>
    /// Gets the most recent value of the ChimeEnabled state variable.
    /// </summary>
    /// <returns>The current value of ChimeEnabled as returned by Luup.</returns>
    public bool GetChimeEnabled() {
      // "0" and "1" give false and true, and null, empty, "-1" and "-3" give false. Any other text
      // makes FromLuupBoolean throw SelrovoFormatException before the assignment, so the previous
      // cached value stays.
      _mChimeEnabled = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "ChimeEnabled"));
      // Value cannot fail here because FromLuupBoolean always returns a bool or throws.
      return _mChimeEnabled.Value;
    }

    public bool AlarmMemory { get { return _mAlarmMemory ?? GetAlarmMemory(); } }

    /// <summary>
    /// Gets the most recent value of the AlarmMemory state variable.
    /// </summary>
    /// <returns>The current value of AlarmMemory as returned by Luup.</returns>
    public bool GetAlarmMemory() {
      _mAlarmMemory = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "AlarmMemory"));
      return _mAlarmMemory.Value;
    }

    /// <summary>
    /// Indicates the most recent zone activating the alarm.
    /// </summary>
    public uint LastAlarmActive { get { return _mLastAlarmActive ?? GetLastAlarmActive(); } }

    /// <summary>
    /// Gets the most recent value of the LastAlarmActive state variable.
    /// </summary>
    /// <returns>The current value of LastAlarmActive as returned by Luup.</returns>
    public uint GetLastAlarmActive() {
      // An empty reply becomes 0. A negative or non-numeric reply such as "-1" throws
      // SelrovoFormatException.
      _mLastAlarmActive = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "LastAlarmActive"));
      return _mLastAlarmActive.Value;
    }

    /// <summary>
    /// The PIN code or panel ID for the most recent user to arm or disarm the security panel. Allowed characters are letters and digits.
    /// </summary>
    public string LastUser { get { return _mLastUser ?? GetLastUser(); } }

    /// <summary>
    /// Gets the most recent value of the LastUser state variable.
    /// </summary>
    /// <returns>The current value of LastUser as returned by Luup.</returns>
    public string GetLastUser() {
      _mLastUser = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "LastUser"));
      return _mLastUser;
    }

    /// <summary>
    /// Vendor-specific information, if available, indicating the status of the security panel. This may include captions of buttons concerned.
    /// </summary>
    public string VendorStatus { get { return _mVendorStatus ?? GetVendorStatus(); } }

    /// <summary>
    /// Gets the most recent value of the VendorStatus state variable.
    /// </summary>
    /// <returns>The current value of VendorStatus as returned by Luup.</returns>
    public string GetVendorStatus() {
      _mVendorStatus = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "VendorStatus"));
      return _mVendorStatus;
    }

    /// <summary>
    /// Vendor-specific, if applicable, canonical reference to status text for the security panel. These codes duplicate (more or less technically) the text in StatusString.
    /// </summary>
    public string VendorStatusCode { get { return _mVendorStatusCode ?? GetVendorStatusCode(); } }

    /// <summary>
    /// Gets the most recent value of the VendorStatusCode state variable.
    /// </summary>
    /// <returns>The current value of VendorStatusCode as returned by Luup.</returns>
    public string GetVendorStatusCode() {
      _mVendorStatusCode = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "VendorStatusCode"));
      return _mVendorStatusCode;
    }

    /// <summary>
    /// Vendor-specific, if applicable, supplemental data item associated with the security panel status. This may be a numeric or alphanumeric value.
    /// </summary>
    public string VendorStatusData { get { return _mVendorStatusData ?? GetVendorStatusData(); } }

    /// <summary>
    /// Gets the most recent value of the VendorStatusData state variable.
    /// </summary>
    /// <returns>The current value of VendorStatusData as returned by Luup.</returns>
    public string GetVendorStatusData() {
      _mVendorStatusData = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "VendorStatusData"));
      return _mVendorStatusData;
    }

    /// <summary>
    /// Requests the alarm panel to arm the requested system. PINCode is the pin required to change the state. The result of the arming request is determined by the device.
    /// </summary>
    /// <param name="state">Indicates the requested ARM mode. Possible values: Disarmed, Armed, ... (vendor specific)</param>
    /// <param name="pINCode">Allowed characters are letters (case insensitive) and decimal digits.</param>
    public void RequestArmMode(string state, string pINCode) {
      // state is not checked against a list, since the allowed modes are vendor specific; only
      // null or empty is rejected. Nothing is cached, so ArmMode changes only when Luup reports
      // it.
      if (string.IsNullOrEmpty(state)) throw new ArgumentNullException("state");
      if (string.IsNullOrEmpty(pINCode)) throw new ArgumentNullException("pINCode");
      // The result of Luup_CallAction is dropped here, unlike the Set methods, which return it.
      Engine.Luup_CallAction(DeviceId, ServiceId, "RequestArmMode",
        new string[] {
          string.Format("State={0}", ToLuup(state)),
          string.Format("PINCode={0}", ToLuup(pINCode)),
        });
    }

    /// <summary>
    /// Requests the panel to arm the system for the requested mode. This is a shortcut available on some alarm panels. An acceptable PINCode is required to change the security state.
    /// </summary>
    /// <param name="state">Indicates the requested ARM mode. Possible values: Disarmed, Armed, ... (vendor specific)</param>
    public void RequestQuickArmMode(string state) {
      if (string.IsNullOrEmpty(state)) throw new ArgumentNullException("state");
      Engine.Luup_CallAction(DeviceId, ServiceId, "RequestQuickArmMode",
        new string[] {
          string.Format("State={0}", ToLuup(state)),
        });
    }

    /// <summary>
    /// Requests the panel arm or cancel panic mode. An acceptable PINCode is required to change the security state.
    /// </summary>
    /// <param name="state">Indicates the requested ARM mode. Possible values: Disarmed, Armed, ... (vendor specific)</param>
    public void RequestPanicMode(string state) {
      if (string.IsNullOrEmpty(state)) throw new ArgumentNullException("state");
      Engine.Luup_CallAction(DeviceId, ServiceId, "RequestPanicMode",
        new string[] {
          string.Format("State={0}", ToLuup(state)),
        });
    }

    /// <summary>
    /// Interface that lets the parent SelrovoEngine post Luup_SetVariable notifications to the device.
    /// </summary>
    internal override bool SetVariable(string name, string value) {
      // Names match case-sensitively. A value that fails to parse makes the FromLuup call throw,
      // so the cache keeps its old value and no true is returned.
      switch (name) {
        case "Alarm":
          _mAlarm = FromLuupString(value);
          return true;
        case "AlarmMemory":
          _mAlarmMemory = FromLuupBoolean(value);
          return true;
        case "ArmMode":
          _mArmMode = FromLuupString(value);
          return true;
        case "ChimeEnabled":
          _mChimeEnabled = FromLuupBoolean(value);
          return true;
        case "DetailedArmMode":
          _mDetailedArmMode = FromLuupString(value);
          return true;
        case "LastAlarmActive":
          _mLastAlarmActive = FromLuupUInt32(value);
          return true;
        case "LastUser":
          _mLastUser = FromLuupString(value);
          return true;
        case "VendorStatus":
          _mVendorStatus = FromLuupString(value);
          return true;
        case "VendorStatusCode":
          _mVendorStatusCode = FromLuupString(value);
          return true;
        case "VendorStatusData":
          _mVendorStatusData = FromLuupString(value);
          return true;
      }

      // Wrong variable name. Notify our caller it ain't for us.
      return false;
    }

    /// <summary>
    /// Constructs a new instance of the AlarmPartition2Service class.
    /// </summary>
    /// <param name="engine">The parent SelrovoEngine instance.</param>
    /// <param name="deviceId">The device that this service instance corresponds to.</param>
    /// <param name="serviceId">The service that this service instance corresponds to (should be "urn:schemas-micasaverde-com:service:AlarmPartition:2").</param>
    public AlarmPartition2Service(SelrovoEngine engine, uint deviceId, string serviceId) : base(engine, deviceId, serviceId) {
    }
  }
}
