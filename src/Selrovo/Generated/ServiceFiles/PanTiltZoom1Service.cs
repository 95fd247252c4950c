/*
 * Sends pan, tilt, zoom and patrol commands for a camera, with each method issuing one engine
 * action named after the method.
 */
using System;

namespace Selrovo.Generated.ServiceFiles
{
    public class PanTiltZoom1Service : SelrovoService
    {
        public void MoveLeft() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "MoveLeft");
        }

        public void MoveRight() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "MoveRight");
        }

        public void MoveUp() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "MoveUp");
        }

        public void MoveDown() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "MoveDown");
        }

        public void ZoomIn() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "ZoomIn");
        }

        public void ZoomOut() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "ZoomOut");
        }

        public void VerticalPatrol() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "VerticalPatrol");
        }

        public void HorizontalPatrol() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "HorizontalPatrol");
        }

        /// <summary>
        /// The only action here that takes an argument. The byte preset is sent as presetNumber=
        /// followed by ToLuup of the value, so presets range from 0 to 255 with no further check in
        /// this method.
        /// </summary>
        public void GoToPreset(byte presetNumber) {
            Engine.Luup_CallAction(DeviceId, ServiceId, "GoToPreset", String.Format("presetNumber={0}", ToLuup(presetNumber)));
        }

        /// <summary>
        /// No variables are cached, so every pushed update returns false.
        /// </summary>
        internal override bool SetVariable(string name, string value) { return false; }

        public PanTiltZoom1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }
}
