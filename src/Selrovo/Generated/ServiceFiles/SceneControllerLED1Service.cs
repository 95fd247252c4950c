/*
 * Caches the Light variable of an LED scene controller and sends the SetLight action with two
 * named arguments. The action leaves the cache alone, so Light keeps its old value until GetLight
 * runs or a pushed update arrives through SetVariable.
 */
using System;

namespace Selrovo.Generated.ServiceFiles
{
    public class SceneControllerLED1Service : SelrovoService
    {
        private byte? _mLight;

        public byte Light
        {
            get { return _mLight ?? GetLight(); }
        }

        public byte GetLight() {
            _mLight = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "Light"));
            return (byte)_mLight;
        }

        public void SetLight(byte newValue, byte indicator) {
            // The arguments go out as newValue=... and Indicator=..., each formatted by ToLuup.
            Engine.Luup_CallAction(DeviceId, ServiceId, "SetLight", String.Format("newValue={0}", ToLuup(newValue)), String.Format("Indicator={0}", ToLuup(indicator)));
        }

        internal override bool SetVariable(string name, string value) {
            switch (name) {
                    case "Light":
                    _mLight = FromLuupByte(value);
                    return true;
            }
            return false;
        }

        public SceneControllerLED1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }
}
