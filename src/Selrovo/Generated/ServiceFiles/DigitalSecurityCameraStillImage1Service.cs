/*
 * Binds a still-image camera service to a device and a service id. It caches no variables, so
 * SetVariable rejects every update.
 */
namespace Selrovo.Generated.ServiceFiles
{
    public class DigitalSecurityCameraStillImage1Service : SelrovoService
    {
        internal override bool SetVariable(string name, string value) { return false; }

        public DigitalSecurityCameraStillImage1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }
}
