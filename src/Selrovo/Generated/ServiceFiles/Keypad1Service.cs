/*
 * Wraps a keypad service that exposes fourteen read-only variables and five PIN actions. Each
 * variable property returns its cache field when set; otherwise it calls its Get method, which
 * fetches through Luup_VariableGet, parses to the declared type and stores the result. SetVariable
 * lets named updates overwrite the same fields. The PIN actions build positional argument arrays,
 * and three of them parse the action's reply with FromLuupUInt32 and return it.
 */
using System;
using Selrovo.Generated;

#pragma warning disable 1591

namespace Selrovo.Generated.ServiceFiles
{
    public class Keypad1Service : SelrovoService
    {
        /// <summary>
        /// Value-typed variables are cached in nullable fields so that null can mean not yet
        /// fetched. Their Get methods return the Value of what they stored.
        /// </summary>
        public bool Status => _mStatus ?? GetStatus();
        public bool GetStatus()
        {
            _mStatus = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "Status"));
            return _mStatus.Value;
        }
        public string PinCodes => _mPinCodes ?? GetPinCodes();
        public string GetPinCodes()
        {
            _mPinCodes = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "PinCodes"));
            return _mPinCodes;
        }
        public string sl_UserCode => _msl_UserCode ?? Getsl_UserCode();
        public string Getsl_UserCode()
        {
            _msl_UserCode = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_UserCode"));
            return _msl_UserCode;
        }
        public bool sl_PinFailed => _msl_PinFailed ?? Getsl_PinFailed();
        public bool Getsl_PinFailed()
        {
            _msl_PinFailed = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_PinFailed"));
            return _msl_PinFailed.Value;
        }
        /// <summary>
        /// sl_CodeChanged is the only int-typed sl_ variable; the others are bools or strings.
        /// </summary>
        public int sl_CodeChanged => _msl_CodeChanged ?? Getsl_CodeChanged();
        public int Getsl_CodeChanged()
        {
            _msl_CodeChanged = FromLuupInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_CodeChanged"));
            return _msl_CodeChanged.Value;
        }
        public bool sl_LockButton => _msl_LockButton ?? Getsl_LockButton();
        public bool Getsl_LockButton()
        {
            _msl_LockButton = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_LockButton"));
            return _msl_LockButton.Value;
        }
        public bool sl_LockFailure => _msl_LockFailure ?? Getsl_LockFailure();
        public bool Getsl_LockFailure()
        {
            _msl_LockFailure = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_LockFailure"));
            return _msl_LockFailure.Value;
        }
        public string sl_UnauthUser => _msl_UnauthUser ?? Getsl_UnauthUser();
        public string Getsl_UnauthUser()
        {
            _msl_UnauthUser = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_UnauthUser"));
            return _msl_UnauthUser;
        }
        public bool sl_LowBattery => _msl_LowBattery ?? Getsl_LowBattery();
        public bool Getsl_LowBattery()
        {
            _msl_LowBattery = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_LowBattery"));
            return _msl_LowBattery.Value;
        }
        public bool sl_VeryLowBattery => _msl_VeryLowBattery ?? Getsl_VeryLowBattery();
        public bool Getsl_VeryLowBattery()
        {
            _msl_VeryLowBattery = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_VeryLowBattery"));
            return _msl_VeryLowBattery.Value;
        }
        public DateTime dateTime => _mdateTime ?? GetdateTime();
        public DateTime GetdateTime()
        {
            _mdateTime = FromLuupDateTime(Engine.Luup_VariableGet(DeviceId, ServiceId, "dateTime"));
            return _mdateTime.Value;
        }
        /// <summary>
        /// ui4 is parsed with FromLuupUInt32 and ui1 with FromLuupByte, matching their uint and
        /// byte property types.
        /// </summary>
        public uint ui4 => _mui4 ?? Getui4();
        public uint Getui4()
        {
            _mui4 = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "ui4"));
            return _mui4.Value;
        }
        public byte ui1 => _mui1 ?? Getui1();
        public byte Getui1()
        {
            _mui1 = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "ui1"));
            return _mui1.Value;
        }
        public string Target => _mTarget ?? GetTarget();
        public string GetTarget()
        {
            _mTarget = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Target"));
            return _mTarget;
        }
        /// <summary>
        /// Each null argument becomes an empty string in the array rather than being dropped, so
        /// four entries are always passed. For example, SetPin(null, "Guest", "1234", null) sends
        /// an empty entry, UserCodeName, newPin and a second empty entry. No argument is required.
        /// </summary>
        public uint SetPin(string json, string userCodeName, string newPin, uint? userCode)
        {
            return FromLuupUInt32(Engine.Luup_CallAction(DeviceId, ServiceId, "SetPin", new[] { json == null ? "" : $"json={ToLuup(json)}", userCodeName == null ? "" : $"UserCodeName={ToLuup(userCodeName)}", newPin == null ? "" : $"newPin={ToLuup(newPin)}", userCode == null ? "" : $"UserCode={ToLuup(userCode)}" }));
        }
        /// <summary>
        /// UserCode and slotID are always sent. StartDate, StopDate and Replace become empty
        /// entries when null, which keeps the array at five entries in a fixed order.
        /// </summary>
        public uint SetPinValidityDate(uint userCode, DateTime? startDate, DateTime? stopDate, string replace, uint slotID)
        {
            return FromLuupUInt32(Engine.Luup_CallAction(DeviceId, ServiceId, "SetPinValidityDate", new[] { $"UserCode={ToLuup(userCode)}", startDate == null ? "" : $"StartDate={ToLuup(startDate)}", stopDate == null ? "" : $"StopDate={ToLuup(stopDate)}", replace == null ? "" : $"Replace={ToLuup(replace)}", $"slotID={ToLuup(slotID)}" }));
        }
        /// <summary>
        /// Builds eight entries in a fixed order. UserCode (first) and slotID (last) are always
        /// filled, while each null day, hour, minute or replace argument becomes an empty entry.
        /// Non-null values are formatted by ToLuup as given.
        /// </summary>
        public uint SetPinValidityWeekly(uint userCode, uint? dayOfWeek, byte? startHour, byte? startMinute, byte? stopHour, byte? stopMinute, string replace, uint slotID)
        {
            return FromLuupUInt32(Engine.Luup_CallAction(DeviceId, ServiceId, "SetPinValidityWeekly", new[] {
                $"UserCode={ToLuup(userCode)}",
                dayOfWeek == null ? "" : $"DayOfWeek={ToLuup(dayOfWeek)}",
                startHour == null ? "" : $"StartHour={ToLuup(startHour)}",
                startMinute == null ? "" : $"StartMinute={ToLuup(startMinute)}",
                stopHour == null ? "" : $"StopHour={ToLuup(stopHour)}",
                stopMinute == null ? "" : $"StopMinute={ToLuup(stopMinute)}",
                replace == null ? "" : $"Replace={ToLuup(replace)}",
                $"slotID={ToLuup(slotID)}" }));
        }
        /// <summary>
        /// Both identifiers are uints and are always sent; the action's result is discarded.
        /// </summary>
        public void ClearPinValidity(uint userCode, uint slotID)
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "ClearPinValidity", new[] { $"UserCode={ToLuup(userCode)}",$"slotID={ToLuup(slotID)}" });
        }
        /// <summary>
        /// Unlike ClearPinValidity, this takes UserCode as a string and rejects null or empty
        /// before calling.
        /// </summary>
        public void ClearPin(string userCode)
        {
            if (String.IsNullOrEmpty(userCode)) throw new ArgumentNullException("userCode");
            Engine.Luup_CallAction(DeviceId, ServiceId, "ClearPin", new[] { $"UserCode={ToLuup(userCode)}" });
        }
        /// <summary>
        /// Names are matched exactly, including the lower-case dateTime, ui1 and ui4. Each known
        /// name is parsed with the same converter its Get method uses; unknown names return false.
        /// </summary>
        internal override bool SetVariable(string name, string value)
        {
            switch (name) {
                case "dateTime":
                    _mdateTime = FromLuupDateTime(value);
                    return true;
                case "PinCodes":
                    _mPinCodes = FromLuupString(value);
                    return true;
                case "sl_CodeChanged":
                    _msl_CodeChanged = FromLuupInt32(value);
                    return true;
                case "sl_LockButton":
                    _msl_LockButton = FromLuupBoolean(value);
                    return true;
                case "sl_LockFailure":
                    _msl_LockFailure = FromLuupBoolean(value);
                    return true;
                case "sl_LowBattery":
                    _msl_LowBattery = FromLuupBoolean(value);
                    return true;
                case "sl_PinFailed":
                    _msl_PinFailed = FromLuupBoolean(value);
                    return true;
                case "sl_UnauthUser":
                    _msl_UnauthUser = FromLuupString(value);
                    return true;
                case "sl_UserCode":
                    _msl_UserCode = FromLuupString(value);
                    return true;
                case "sl_VeryLowBattery":
                    _msl_VeryLowBattery = FromLuupBoolean(value);
                    return true;
                case "Status":
                    _mStatus = FromLuupBoolean(value);
                    return true;
                case "Target":
                    _mTarget = FromLuupString(value);
                    return true;
                case "ui1":
                    _mui1 = FromLuupByte(value);
                    return true;
                case "ui4":
                    _mui4 = FromLuupUInt32(value);
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// All fields start null, so the first read of each property fetches from the engine.
        /// </summary>
        private bool? _mStatus;
        private string _mPinCodes;
        private string _msl_UserCode;
        private bool? _msl_PinFailed;
        private int? _msl_CodeChanged;
        private bool? _msl_LockButton;
        private bool? _msl_LockFailure;
        private string _msl_UnauthUser;
        private bool? _msl_LowBattery;
        private bool? _msl_VeryLowBattery;
        private DateTime? _mdateTime;
        private uint? _mui4;
        private byte? _mui1;
        private string _mTarget;

        public Keypad1Service(SelrovoEngine engine, uint deviceId, string serviceId) : base(engine, deviceId, serviceId)
        {
        }
    }
}
