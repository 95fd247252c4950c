/*
 * Caches a switch's Target and Status as booleans and sends SetTarget to change the requested
 * state. SetTarget writes the new value into the Target cache before the engine call, but Status
 * is refreshed only by GetStatus or a pushed update. Right after SetTarget, the two can therefore
 * disagree until Status is refreshed.
 */
using System;

namespace Selrovo.Generated.ServiceFiles
{
    public class SwitchPower1Service : SelrovoService
    {
        private bool? _mTarget;

        public bool Target
        {
            get { return _mTarget ?? GetTarget(); }
        }

        public string SetTarget(bool newTargetValue) {
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetTarget", String.Format("newTargetValue={0}", ToLuup(_mTarget = newTargetValue)));
        }

        public bool GetTarget() {
            _mTarget = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "Target"));
            return (bool)_mTarget;
        }

        private bool? _mStatus;

        public bool Status
        {
            // The cache is read first, so a stale value persists until GetStatus or SetVariable
            // runs.
            get { return _mStatus ?? GetStatus(); }
        }

        public bool GetStatus() {
            _mStatus = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "Status"));
            return (bool)_mStatus;
        }

        internal override bool SetVariable(string name, string value) {
            switch (name) {
                    case "Status":
                    _mStatus = FromLuupBoolean(value);
                    return true;
                    case "Target":
                    _mTarget = FromLuupBoolean(value);
                    return true;
            }
            return false;
        }

        public SwitchPower1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }
}
