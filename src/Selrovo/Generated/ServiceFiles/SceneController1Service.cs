/*
 * Gives read access to three variables of a scene controller through lazily filled caches. Each
 * property returns its cached value if there is one, and otherwise calls its Get method, which
 * always reads through the engine and stores the parsed result. SetVariable lets a pushed update
 * overwrite a cache by exact name, so later property reads see it without another engine call.
 */
using System;

namespace Selrovo.Generated.ServiceFiles
{
    public class SceneController1Service : SelrovoService
    {
        /// <summary>
        /// Null means the value has not been read yet; once set, it stays until the next Get call
        /// or pushed update.
        /// </summary>
        private ushort? _msl_SceneActivated;

        public ushort sl_SceneActivated
        {
            get { return _msl_SceneActivated ?? Getsl_SceneActivated(); }
        }

        public ushort Getsl_SceneActivated() {
            _msl_SceneActivated = FromLuupUInt16(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_SceneActivated"));
            return (ushort)_msl_SceneActivated;
        }

        private ushort? _msl_SceneDeactivated;

        public ushort sl_SceneDeactivated
        {
            get { return _msl_SceneDeactivated ?? Getsl_SceneDeactivated(); }
        }

        public ushort Getsl_SceneDeactivated() {
            _msl_SceneDeactivated = FromLuupUInt16(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_SceneDeactivated"));
            return (ushort)_msl_SceneDeactivated;
        }

        private string _mScenes;

        public string Scenes
        {
            get { return _mScenes ?? GetScenes(); }
        }

        public string GetScenes() {
            // If the parsed string is null, the cache stays empty and every read of Scenes goes to
            // the engine again.
            _mScenes = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Scenes"));
            return _mScenes;
        }

        internal override bool SetVariable(string name, string value) {
            switch (name) {
                    case "Scenes":
                    _mScenes = FromLuupString(value);
                    return true;
                    case "sl_SceneActivated":
                    _msl_SceneActivated = FromLuupUInt16(value);
                    return true;
                    case "sl_SceneDeactivated":
                    _msl_SceneDeactivated = FromLuupUInt16(value);
                    return true;
            }
            // Any other name, including one that differs only in letter case, returns false and
            // changes no cache.
            return false;
        }

        public SceneController1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }
}
