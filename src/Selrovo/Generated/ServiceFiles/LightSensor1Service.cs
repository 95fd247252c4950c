/*
 * Wraps a light-sensor service with a single cached CurrentLevel variable. It is read as an int
 * through Luup_VariableGet on first access and replaced whenever SetVariable receives a
 * CurrentLevel update.
 */
using Selrovo.Generated;

#pragma warning disable 1591

namespace Selrovo.Generated.ServiceFiles
{
    public class LightSensor1Service : SelrovoService
    {
        /// <summary>
        /// The field is int?, so null marks a level not yet read. GetCurrentLevel stores the parsed
        /// value and returns it.
        /// </summary>
        public int CurrentLevel => _mCurrentLevel ?? GetCurrentLevel();
        public int GetCurrentLevel()
        {
            _mCurrentLevel = FromLuupInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "CurrentLevel"));
            return _mCurrentLevel.Value;
        }
        internal override bool SetVariable(string name, string value)
        {
            switch (name) {
                case "CurrentLevel":
                    _mCurrentLevel = FromLuupInt32(value);
                    return true;
                default:
                    return false;
            }
        }

        private int? _mCurrentLevel;

        public LightSensor1Service(SelrovoEngine engine, uint deviceId, string serviceId) : base(engine, deviceId, serviceId)
        {
        }
    }
}
