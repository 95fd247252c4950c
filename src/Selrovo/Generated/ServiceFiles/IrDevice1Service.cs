/*
 * Wraps an infrared-device service with four cached variables (Codesets, Codeset, Remote, Scene)
 * and one SendCode action. Each property returns its field if set; otherwise its Get method
 * fetches the variable through Luup_VariableGet, parses it and stores it. SetVariable overwrites
 * the same fields from named updates.
 */
using System;
using Selrovo.Generated;

#pragma warning disable 1591

namespace Selrovo.Generated.ServiceFiles
{
    public class IrDevice1Service : SelrovoService
    {
        public string Codesets => _mCodesets ?? GetCodesets();
        public string GetCodesets()
        {
            _mCodesets = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Codesets"));
            return _mCodesets;
        }
        public string Codeset => _mCodeset ?? GetCodeset();
        public string GetCodeset()
        {
            _mCodeset = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Codeset"));
            return _mCodeset;
        }
        /// <summary>
        /// Remote is an int but is cached as int?, so the nullable field only marks whether a fetch
        /// has happened. GetRemote returns the Value of what it stored.
        /// </summary>
        public int Remote => _mRemote ?? GetRemote();
        public int GetRemote()
        {
            _mRemote = FromLuupInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "Remote"));
            return _mRemote.Value;
        }
        public string Scene => _mScene ?? GetScene();
        public string GetScene()
        {
            _mScene = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Scene"));
            return _mScene;
        }
        /// <summary>
        /// Only codeset is checked. Button and repeat go straight to ToLuup: for example, button 5
        /// and repeat 2 are sent as the Button and Repeat arguments, each formatted by ToLuup.
        /// </summary>
        public void SendCode(string codeset, int button, int repeat)
        {
            if (String.IsNullOrEmpty(codeset)) throw new ArgumentNullException("codeset");
            Engine.Luup_CallAction(DeviceId, ServiceId, "SendCode", new[] { $"Codeset={ToLuup(codeset)}",$"Button={ToLuup(button)}",$"Repeat={ToLuup(repeat)}" });
        }
        /// <summary>
        /// Codeset and Codesets are distinct names, matched exactly. Any other name returns false
        /// and leaves the cache alone.
        /// </summary>
        internal override bool SetVariable(string name, string value)
        {
            switch (name) {
                case "Codeset":
                    _mCodeset = FromLuupString(value);
                    return true;
                case "Codesets":
                    _mCodesets = FromLuupString(value);
                    return true;
                case "Remote":
                    _mRemote = FromLuupInt32(value);
                    return true;
                case "Scene":
                    _mScene = FromLuupString(value);
                    return true;
                default:
                    return false;
            }
        }

        private string _mCodesets;
        private string _mCodeset;
        private int? _mRemote;
        private string _mScene;

        public IrDevice1Service(SelrovoEngine engine, uint deviceId, string serviceId) : base(engine, deviceId, serviceId)
        {
        }
    }
}
