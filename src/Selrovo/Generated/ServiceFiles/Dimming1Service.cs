/*
 * Caches a dimmer's target and current load levels. Each cache is filled from the engine on first
 * read and refreshed whenever the device pushes an update through SetVariable.
 */
using System;

namespace Selrovo.Generated.ServiceFiles
{
    public class Dimming1Service : SelrovoService
    {
        private byte? _mLoadLevelTarget;

        public byte LoadLevelTarget
        {
            get { return _mLoadLevelTarget ?? GetLoadLevelTarget(); }
        }

        /// <summary>
        /// Values above 100 throw before any engine call. Otherwise the cache is set inside the
        /// argument expression, so a call with 75 stores 75 first and then sends
        /// newLoadlevelTarget= followed by ToLuup of 75.
        /// </summary>
        public string SetLoadLevelTarget(byte newLoadlevelTarget) {
            if (newLoadlevelTarget > 100) throw new ArgumentOutOfRangeException("newLoadlevelTarget");
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetLoadLevelTarget", String.Format("newLoadlevelTarget={0}", ToLuup(_mLoadLevelTarget = newLoadlevelTarget)));
        }

        /// <summary>
        /// Always queries the engine and overwrites the cache, unlike the LoadLevelTarget property,
        /// which reads the engine only when the cache is empty.
        /// </summary>
        public byte GetLoadLevelTarget() {
            _mLoadLevelTarget = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "LoadLevelTarget"));
            return (byte)_mLoadLevelTarget;
        }

        private byte? _mLoadLevelStatus;

        public byte LoadLevelStatus
        {
            get { return _mLoadLevelStatus ?? GetLoadLevelStatus(); }
        }

        public byte GetLoadLevelStatus() {
            _mLoadLevelStatus = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "LoadLevelStatus"));
            return (byte)_mLoadLevelStatus;
        }

        /// <summary>
        /// Accepts only the two level names, compared case-sensitively. Other names return false
        /// and leave both caches unchanged.
        /// </summary>
        internal override bool SetVariable(string name, string value) {
            switch (name) {
                    case "LoadLevelStatus":
                    _mLoadLevelStatus = FromLuupByte(value);
                    return true;
                    case "LoadLevelTarget":
                    _mLoadLevelTarget = FromLuupByte(value);
                    return true;
            }
            return false;
        }

        public Dimming1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }
}
