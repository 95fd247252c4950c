/*
 * Exposes one action that asks the engine to run the scene on this device and discards the
 * engine's reply; it caches no variables.
 */
using System;

namespace Selrovo.Generated.ServiceFiles
{
    public class Scene1Service : SelrovoService
    {
        public void RunScene() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "RunScene");
        }

        /// <summary>
        /// Every pushed update is refused, since this service caches no variables.
        /// </summary>
        internal override bool SetVariable(string name, string value) { return false; }

        public Scene1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }
}
