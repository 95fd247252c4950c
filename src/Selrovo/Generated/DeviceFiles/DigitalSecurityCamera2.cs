/*
 * Models a camera device with five services: Camera1, CameraMotionDetection1, PanTiltZoom1,
 * DigitalSecurityCameraSettings1 and DigitalSecurityCameraStillImage1. Construction runs the base
 * constructor, then InitializeInheritedServices creates every service object for the same engine
 * and device id. SetVariable hands an update to the service whose full id matches. SetShortCode
 * maps four short codes onto Camera1 variables and then calls SetVariable, so both entry points
 * end at the same per-service SetVariable call.
 */
namespace Selrovo.Generated.DeviceFiles
{
    using Selrovo.Generated.ServiceFiles;
    public class DigitalSecurityCamera2 : SelrovoDevice
    {
        private Camera1Service camera1;
        /// <summary>
        /// The motion-detection service can be reached only by its full service id, because no
        /// short code targets it.
        /// </summary>
        private CameraMotionDetection1Service cameraMotionDetection1;
        private PanTiltZoom1Service panTiltZoom1;
        private DigitalSecurityCameraSettings1Service digitalSecurityCameraSettings1;
        private DigitalSecurityCameraStillImage1Service digitalSecurityCameraStillImage1;
        public Camera1Service SCamera1
        {
            get
            {
                return this.camera1;
            }
            private set
            {
                this.camera1 = value;
            }
        }

        public CameraMotionDetection1Service SCameraMotionDetection1
        {
            get
            {
                return this.cameraMotionDetection1;
            }
            private set
            {
                this.cameraMotionDetection1 = value;
            }
        }

        public PanTiltZoom1Service SPanTiltZoom1
        {
            get
            {
                return this.panTiltZoom1;
            }
            private set
            {
                this.panTiltZoom1 = value;
            }
        }

        public DigitalSecurityCameraSettings1Service SDigitalSecurityCameraSettings1
        {
            get
            {
                return this.digitalSecurityCameraSettings1;
            }
            private set
            {
                this.digitalSecurityCameraSettings1 = value;
            }
        }

        public DigitalSecurityCameraStillImage1Service SDigitalSecurityCameraStillImage1
        {
            get
            {
                return this.digitalSecurityCameraStillImage1;
            }
            private set
            {
                this.digitalSecurityCameraStillImage1 = value;
            }
        }

        /// <summary>
        /// Creation order does not affect routing, because SetVariable chooses a service by id, not
        /// by position.
        /// </summary>
        void InitializeInheritedServices(SelrovoEngine engine, uint deviceId)
        {
            this.SCamera1 = new Camera1Service(engine, deviceId, "urn:micasaverde-com:serviceId:Camera1");
            this.SCameraMotionDetection1 = new CameraMotionDetection1Service(engine, deviceId, "urn:micasaverde-com:serviceId:CameraMotionDetection1");
            this.SPanTiltZoom1 = new PanTiltZoom1Service(engine, deviceId, "urn:micasaverde-com:serviceId:PanTiltZoom1");
            this.SDigitalSecurityCameraSettings1 = new DigitalSecurityCameraSettings1Service(engine, deviceId, "urn:upnp-org:serviceId:DigitalSecurityCameraSettings1");
            this.SDigitalSecurityCameraStillImage1 = new DigitalSecurityCameraStillImage1Service(engine, deviceId, "urn:upnp-org:serviceId:DigitalSecurityCameraStillImage1");
        }

        /// <summary>
        /// Six ids are recognised: the five created in InitializeInheritedServices, plus
        /// ZWaveDevice1, which resolves to the inherited SZWaveDevice1 member. Matching is ordinal
        /// and case-sensitive, and a null id goes to default and yields false.
        /// </summary>
        internal override bool SetVariable(string serviceId, string variable, string value)
        {
            switch (serviceId)
            {
                case "urn:micasaverde-com:serviceId:Camera1": return this.SCamera1.SetVariable(variable, value);
                case "urn:micasaverde-com:serviceId:CameraMotionDetection1": return this.SCameraMotionDetection1.SetVariable(variable, value);
                case "urn:micasaverde-com:serviceId:PanTiltZoom1": return this.SPanTiltZoom1.SetVariable(variable, value);
                case "urn:upnp-org:serviceId:DigitalSecurityCameraSettings1": return this.SDigitalSecurityCameraSettings1.SetVariable(variable, value);
                case "urn:upnp-org:serviceId:DigitalSecurityCameraStillImage1": return this.SDigitalSecurityCameraStillImage1.SetVariable(variable, value);
                case "urn:micasaverde-com:serviceId:ZWaveDevice1": return this.SZWaveDevice1.SetVariable(variable, value);
                default: return false;
            }
        }

        /// <summary>
        /// SetShortCode("videourls", v) calls SetVariable with the Camera1 id and "VideoURLs" and
        /// returns what the camera service reports. Codes must be exact and lowercase, so "URL"
        /// returns false while "url" sets URL.
        /// </summary>
        internal override bool SetShortCode(string shortCode, string value)
        {
            switch (shortCode)
            {
                case "streaming": return this.SetVariable("urn:micasaverde-com:serviceId:Camera1", "DirectStreamingURL", value);
                case "url": return this.SetVariable("urn:micasaverde-com:serviceId:Camera1", "URL", value);
                case "cms": return this.SetVariable("urn:micasaverde-com:serviceId:Camera1", "UseCMS", value);
                case "videourls": return this.SetVariable("urn:micasaverde-com:serviceId:Camera1", "VideoURLs", value);
                default: return false;
            }
        }

        /// <summary>
        /// The base receives null for its two arguments after deviceId. The six-argument form
        /// instead forwards name, localUdn, deviceType and room.
        /// </summary>
        public DigitalSecurityCamera2(SelrovoEngine engine, uint deviceId) : base(engine, deviceId, null, null)
        {
            this.InitializeInheritedServices(engine, deviceId);
        }

        /// <summary>
        /// Whichever constructor is used, the services are built the same way after the base call.
        /// </summary>
        public DigitalSecurityCamera2(SelrovoEngine engine, uint deviceId, string name, string localUdn, string deviceType, SelrovoRoom room) : base(engine, deviceId, name, localUdn, deviceType, room)
        {
            this.InitializeInheritedServices(engine, deviceId);
        }
    }
}
