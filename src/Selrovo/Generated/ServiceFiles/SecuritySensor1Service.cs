/*
 * Caches a security sensor's Tripped, Armed and LastTrip variables. Each is filled by its Get
 * method on the first property read, or overwritten by a pushed update through SetVariable. Only
 * Armed can be changed from here: SetArmed sends the action and returns the engine's reply.
 */
using System;

namespace Selrovo.Generated.ServiceFiles
{
    public class SecuritySensor1Service : SelrovoService
    {
        private bool? _mTripped;

        public bool Tripped
        {
            // There is no setter for Tripped; it changes only through GetTripped or SetVariable.
            get { return _mTripped ?? GetTripped(); }
        }

        public bool GetTripped() {
            _mTripped = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "Tripped"));
            return (bool)_mTripped;
        }

        private bool? _mArmed;

        public bool Armed
        {
            get { return _mArmed ?? GetArmed(); }
        }

        public string SetArmed(bool newArmedValue) {
            // The cache is assigned inside the argument list, before the call, so Armed reports
            // the requested value even if the engine call then throws.
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetArmed", String.Format("newArmedValue={0}", ToLuup(_mArmed = newArmedValue)));
        }

        public bool GetArmed() {
            _mArmed = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "Armed"));
            return (bool)_mArmed;
        }

        private int? _mLastTrip;

        public int LastTrip
        {
            get { return _mLastTrip ?? GetLastTrip(); }
        }

        public int GetLastTrip() {
            _mLastTrip = FromLuupInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "LastTrip"));
            return (int)_mLastTrip;
        }

        internal override bool SetVariable(string name, string value) {
            switch (name) {
                    case "Armed":
                    _mArmed = FromLuupBoolean(value);
                    return true;
                    case "LastTrip":
                    _mLastTrip = FromLuupInt32(value);
                    return true;
                    case "Tripped":
                    _mTripped = FromLuupBoolean(value);
                    return true;
            }
            return false;
        }

        public SecuritySensor1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }
}
