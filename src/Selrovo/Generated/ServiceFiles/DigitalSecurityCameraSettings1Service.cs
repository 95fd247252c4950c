/*
 * Binds a camera settings service to a device and a service id without caching any variables, so
 * every pushed update is reported as unhandled.
 */
namespace Selrovo.Generated.ServiceFiles
{
    public class DigitalSecurityCameraSettings1Service : SelrovoService
    {
        internal override bool SetVariable(string name, string value) { return false; }

        public DigitalSecurityCameraSettings1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }
}
