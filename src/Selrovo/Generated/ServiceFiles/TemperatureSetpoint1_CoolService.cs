/*
 * Caches a cooling setpoint service's Application, CurrentSetpoint, SetpointTarget,
 * SetpointAchieved and Name. Each property returns its cache or, when that is empty, calls its Get
 * method, which reads through the engine and stores the parsed value; SetVariable overwrites a
 * cache from a pushed update by exact name. Application, CurrentSetpoint and Name have Set methods
 * that write the cache before calling the engine action and return its reply. SetpointTarget and
 * SetpointAchieved have no setters, so only a Get call or a pushed update changes them.
 */
using System;

namespace Selrovo.Generated.ServiceFiles
{
    public class TemperatureSetpoint1_CoolService : SelrovoService
    {
        private string _mApplication;

        public string Application
        {
            get { return _mApplication ?? GetApplication(); }
        }

        public string SetApplication(string newApplication) {
            if (String.IsNullOrEmpty(newApplication)) throw new ArgumentNullException("newApplication");
            // Only null or empty is rejected; any other text, in any case, is stored and sent.
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetApplication", String.Format("NewApplication={0}", ToLuup(_mApplication = newApplication)));
        }

        public string GetApplication() {
            _mApplication = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Application"));
            return _mApplication;
        }

        private int? _mCurrentSetpoint;

        public int CurrentSetpoint
        {
            get { return _mCurrentSetpoint ?? GetCurrentSetpoint(); }
        }

        public string SetCurrentSetpoint(int newCurrentSetpoint) {
            // The cache takes the new setpoint before the call, so CurrentSetpoint shows it even
            // if the call throws; SetpointTarget and SetpointAchieved are left untouched.
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetCurrentSetpoint", String.Format("NewCurrentSetpoint={0}", ToLuup(_mCurrentSetpoint = newCurrentSetpoint)));
        }

        public int GetCurrentSetpoint() {
            _mCurrentSetpoint = FromLuupInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "CurrentSetpoint"));
            return (int)_mCurrentSetpoint;
        }

        private int? _mSetpointTarget;

        public int SetpointTarget
        {
            // SetpointTarget and CurrentSetpoint are cached separately; nothing in this class
            // copies one into the other, so they can differ.
            get { return _mSetpointTarget ?? GetSetpointTarget(); }
        }

        public int GetSetpointTarget() {
            _mSetpointTarget = FromLuupInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "SetpointTarget"));
            return (int)_mSetpointTarget;
        }

        private bool? _mSetpointAchieved;

        public bool SetpointAchieved
        {
            get { return _mSetpointAchieved ?? GetSetpointAchieved(); }
        }

        public bool GetSetpointAchieved() {
            _mSetpointAchieved = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "SetpointAchieved"));
            return (bool)_mSetpointAchieved;
        }

        private string _mName;

        public string Name
        {
            get { return _mName ?? GetName(); }
        }

        public string SetName(string newName) {
            if (String.IsNullOrEmpty(newName)) throw new ArgumentNullException("newName");
            // Null and empty both throw ArgumentNullException; any other name is sent as
            // NewName=....
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetName", String.Format("NewName={0}", ToLuup(_mName = newName)));
        }

        public string GetName() {
            _mName = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Name"));
            return _mName;
        }

        internal override bool SetVariable(string name, string value) {
            switch (name) {
                    case "Application":
                    _mApplication = FromLuupString(value);
                    return true;
                    case "CurrentSetpoint":
                    _mCurrentSetpoint = FromLuupInt32(value);
                    return true;
                    case "Name":
                    _mName = FromLuupString(value);
                    return true;
                    case "SetpointAchieved":
                    _mSetpointAchieved = FromLuupBoolean(value);
                    return true;
                    case "SetpointTarget":
                    _mSetpointTarget = FromLuupInt32(value);
                    return true;
            }
            // Five names are handled; any other returns false and changes no cache.
            return false;
        }

        public TemperatureSetpoint1_CoolService(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }
}
