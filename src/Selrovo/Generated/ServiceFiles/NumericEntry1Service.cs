/*
 * Sends numeric keypad actions to a device. Each method calls the engine with a fixed action name
 * and no arguments, and discards the string the call returns.
 */
using System;

namespace Selrovo.Generated.ServiceFiles
{
    public class NumericEntry1Service : SelrovoService
    {
        /// <summary>
        /// The action names are the digit strings themselves, so Action_7 sends the action "7".
        /// </summary>
        public void Action_0() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "0");
        }

        public void Action_1() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "1");
        }

        public void Action_2() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "2");
        }

        public void Action_3() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "3");
        }

        public void Action_4() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "4");
        }

        public void Action_5() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "5");
        }

        public void Action_6() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "6");
        }

        public void Action_7() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "7");
        }

        public void Action_8() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "8");
        }

        public void Action_9() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "9");
        }

        /// <summary>
        /// The action names "10", "100" and "10_100" are passed through unchanged, just like the
        /// single digits above.
        /// </summary>
        public void Action_10() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "10");
        }

        public void Action_100() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "100");
        }

        public void Action_10_100() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "10_100");
        }

        /// <summary>
        /// No variables are cached, so every update pushed for this service returns false and
        /// changes nothing.
        /// </summary>
        internal override bool SetVariable(string name, string value) { return false; }

        public NumericEntry1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }
}
