/*
 * Binds the engine, device id and service id through the base class and holds no variables, so
 * every pushed update is refused.
 */
namespace Selrovo.Generated.ServiceFiles
{
    public class ZWaveNetwork1Service : SelrovoService
    {
        internal override bool SetVariable(string name, string value) { return false; }

        public ZWaveNetwork1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }
}
