/*
 * Caches a temperature sensor's CurrentTemperature, Application and Name, filling each on the
 * first property read through its Get method and overwriting it from pushed updates in
 * SetVariable. Each of the three Set methods validates its argument, stores it in the cache and
 * then sends the engine action, returning the engine's reply. A rejected argument throws before
 * the cache or the engine is touched.
 */
using System;

namespace Selrovo.Generated.ServiceFiles
{
    public class TemperatureSensor1Service : SelrovoService
    {
        private int? _mCurrentTemperature;

        public int CurrentTemperature
        {
            get { return _mCurrentTemperature ?? GetCurrentTemperature(); }
        }

        public string SetCurrentTemperature(int newCurrentTemperature) {
            // The range 0 to 4000 is inclusive: 4000 is sent, while -1 or 4001 throws
            // ArgumentOutOfRangeException.
            if (newCurrentTemperature < 0 || newCurrentTemperature > 4000) throw new ArgumentOutOfRangeException("newCurrentTemperature");
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetCurrentTemperature", String.Format("newCurrentTemperature={0}", ToLuup(_mCurrentTemperature = newCurrentTemperature)));
        }

        public int GetCurrentTemperature() {
            _mCurrentTemperature = FromLuupInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "CurrentTemperature"));
            return (int)_mCurrentTemperature;
        }

        private string _mApplication;

        public string Application
        {
            get { return _mApplication ?? GetApplication(); }
        }

        public string SetApplication(string newApplication) {
            // Null and empty both throw ArgumentNullException before the list check.
            if (String.IsNullOrEmpty(newApplication)) throw new ArgumentNullException("newApplication");
            // The match is exact and case-sensitive: "AirDuct" passes, while "airduct" or
            // "Airduct" throws.
            switch (newApplication) {
                    case "Room":
                    case "Outdoor":
                    case "Pipe":
                    case "AirDuct":
                    break;
                    default:
                    throw new ArgumentOutOfRangeException("newApplication");
            }
            // The argument is sent as NewApplication=... with a capital N, unlike
            // newCurrentTemperature above.
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetApplication", String.Format("NewApplication={0}", ToLuup(_mApplication = newApplication)));
        }

        public string GetApplication() {
            _mApplication = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Application"));
            return _mApplication;
        }

        private string _mName;

        public string Name
        {
            get { return _mName ?? GetName(); }
        }

        public string SetName(string newName) {
            if (String.IsNullOrEmpty(newName)) throw new ArgumentNullException("newName");
            // Any non-empty name is accepted; there is no list or length check.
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
                    case "CurrentTemperature":
                    _mCurrentTemperature = FromLuupInt32(value);
                    return true;
                    case "Name":
                    _mName = FromLuupString(value);
                    return true;
            }
            // Other names return false and change no cache.
            return false;
        }

        public TemperatureSensor1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }
}
