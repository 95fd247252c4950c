/*
 * Wraps one device's HVAC user-operating-mode service. Five state variables are each read through
 * a property that returns a cached field, or, when that field is null, fetches the variable with
 * Luup_VariableGet and stores it. The Set methods check the argument, write the new value into the
 * cache, then call the matching action and return the action's string result. SetVariable lets
 * named variable updates overwrite the same cache fields.
 */
using System;
using Selrovo.Generated;

#pragma warning disable 1591

namespace Selrovo.Generated.ServiceFiles
{
    /// <summary>
    /// Every cache field starts null, so the first read of each property goes to the engine. Later
    /// reads return the stored value until a setter or SetVariable replaces it.
    /// </summary>
    public class HVAC_UserOperatingMode1Service : SelrovoService
    {
        /// <summary>
        /// The null check is the only cache test, so if GetModeTarget stores null, the next read
        /// fetches from the engine again.
        /// </summary>
        public string ModeTarget => _mModeTarget ?? GetModeTarget();
        public string SetModeTarget(string newModeTarget)
        {
            // An empty string is also reported with ArgumentNullException, not only null.
            if (String.IsNullOrEmpty(newModeTarget)) throw new ArgumentNullException("newModeTarget");
            // Only these eleven mode names pass. Matching is case-sensitive, so "heaton" reaches
            // the default branch and throws ArgumentOutOfRangeException before the cache or the
            // engine is touched.
            switch (newModeTarget) {
                case "Off":
                case "HeatOn":
                case "CoolOn":
                case "AutoChangeOver":
                case "AuxHeatOn":
                case "EconomyHeatOn":
                case "EmergencyHeatOn":
                case "AuxCoolOn":
                case "EconomyCoolOn":
                case "BuildingProtection":
                case "EnergySavingsMode":
                    break;
                default:
                    throw new ArgumentOutOfRangeException("newModeTarget");
            }
            // The assignment inside the interpolation updates the cache before Luup_CallAction
            // runs, so ModeTarget already reports the new value even if the action throws. The
            // argument key sent is NewModeTarget.
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetModeTarget", new[] { $"NewModeTarget={ToLuup(_mModeTarget = newModeTarget)}" });
        }
        public string GetModeTarget()
        {
            _mModeTarget = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "ModeTarget"));
            return _mModeTarget;
        }
        public string ModeStatus => _mModeStatus ?? GetModeStatus();

        public string SetModeStatus(string newModeStatus)
        {
            if (String.IsNullOrEmpty(newModeStatus)) throw new ArgumentNullException("newModeStatus");
            // Status accepts thirteen names: the target list minus EnergySavingsMode, plus
            // InDeadBand, EnergySavingsHeating and EnergySavingsCooling.
            switch (newModeStatus) {
                case "Off":
                case "InDeadBand":
                case "HeatOn":
                case "CoolOn":
                case "AutoChangeOver":
                case "AuxHeatOn":
                case "EconomyHeatOn":
                case "EmergencyHeatOn":
                case "AuxCoolOn":
                case "EconomyCoolOn":
                case "BuildingProtection":
                case "EnergySavingsHeating":
                case "EnergySavingsCooling":
                    break;
                default:
                    throw new ArgumentOutOfRangeException("newModeStatus");
            }
            // Uses the same cache-then-call order as SetModeTarget, but the argument key is the
            // lower-case newModeStatus.
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetModeStatus", new[] { $"newModeStatus={ToLuup(_mModeStatus = newModeStatus)}" });
        }

        public string GetModeStatus()
        {
            _mModeStatus = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "ModeStatus"));
            return _mModeStatus;
        }
        public string EnergyModeTarget => _mEnergyModeTarget ?? GetEnergyModeTarget();
        public string SetEnergyModeTarget(string newModeTarget)
        {
            if (String.IsNullOrEmpty(newModeTarget)) throw new ArgumentNullException("newModeTarget");
            // Only Normal and EnergySavingsMode are accepted here.
            switch (newModeTarget) {
                case "Normal":
                case "EnergySavingsMode":
                    break;
                default:
                    throw new ArgumentOutOfRangeException("newModeTarget");
            }
            // Caches into _mEnergyModeTarget, but sends the value under the action argument key
            // NewModeTarget.
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetEnergyModeTarget", new[] { $"NewModeTarget={ToLuup(_mEnergyModeTarget = newModeTarget)}" });
        }
        public string GetEnergyModeTarget()
        {
            _mEnergyModeTarget = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "EnergyModeTarget"));
            return _mEnergyModeTarget;
        }
        public string EnergyModeStatus => _mEnergyModeStatus ?? GetEnergyModeStatus();

        public string SetEnergyModeStatus(string newEnergyModeStatus)
        {
            if (String.IsNullOrEmpty(newEnergyModeStatus)) throw new ArgumentNullException("newEnergyModeStatus");
            switch (newEnergyModeStatus) {
                case "Normal":
                case "EnergySavingsMode":
                    break;
                default:
                    throw new ArgumentOutOfRangeException("newEnergyModeStatus");
            }
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetEnergyModeStatus", new[] { $"newEnergyModeStatus={ToLuup(_mEnergyModeStatus = newEnergyModeStatus)}" });
        }

        public string GetEnergyModeStatus()
        {
            _mEnergyModeStatus = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "EnergyModeStatus"));
            return _mEnergyModeStatus;
        }
        public string Name => _mName ?? GetName();
        public string SetName(string newName)
        {
            if (String.IsNullOrEmpty(newName)) throw new ArgumentNullException("newName");
            // Any non-empty name is accepted, since no list check applies.
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetName", new[] { $"NewName={ToLuup(_mName = newName)}" });
        }
        public string GetName()
        {
            _mName = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Name"));
            return _mName;
        }
        /// <summary>
        /// Maps a variable name to its cache field and parses the raw value with FromLuupString.
        /// Returns true when the name belongs to this service; for any other name it returns false
        /// and leaves every field untouched. Names match case-sensitively.
        /// </summary>
        internal override bool SetVariable(string name, string value)
        {
            switch (name) {
                case "EnergyModeStatus":
                    _mEnergyModeStatus = FromLuupString(value);
                    return true;
                case "EnergyModeTarget":
                    _mEnergyModeTarget = FromLuupString(value);
                    return true;
                case "ModeStatus":
                    _mModeStatus = FromLuupString(value);
                    return true;
                case "ModeTarget":
                    _mModeTarget = FromLuupString(value);
                    return true;
                case "Name":
                    _mName = FromLuupString(value);
                    return true;
                default:
                    return false;
            }
        }

        private string _mModeTarget;
        private string _mModeStatus;
        private string _mEnergyModeTarget;
        private string _mEnergyModeStatus;
        private string _mName;

        public HVAC_UserOperatingMode1Service(SelrovoEngine engine, uint deviceId, string serviceId) : base(engine, deviceId, serviceId)
        {
        }
    }
}
