/*
 * Sends picture-in-picture commands to a device, one method per action. Each method calls the
 * engine with a fixed action name and no arguments.
 */
using System;

namespace Selrovo.Generated.ServiceFiles
{
    public class PIP1Service : SelrovoService
    {
        /// <summary>
        /// Each method ignores the result of Luup_CallAction, so callers get no confirmation from
        /// here.
        /// </summary>
        public void ChannelDown() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "ChannelDown");
        }

        public void ChannelUp() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "ChannelUp");
        }

        public void Freeze() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Freeze");
        }

        public void Input() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Input");
        }

        public void Move() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Move");
        }

        public void Multi() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Multi");
        }

        /// <summary>
        /// Off and On send two separate actions rather than toggling a stored state.
        /// </summary>
        public void Off() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Off");
        }

        public void On() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "On");
        }

        public void Size() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Size");
        }

        public void Swap() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Swap");
        }

        /// <summary>
        /// This service caches no variables, so every pushed update returns false.
        /// </summary>
        internal override bool SetVariable(string name, string value) { return false; }

        public PIP1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }
}
