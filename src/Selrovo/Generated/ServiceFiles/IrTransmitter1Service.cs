/*
 * Wraps an infrared-transmitter service. ProntoCode and Status are cached read-only variables, and
 * SendProntoCode sends a code string as the ProntoCode argument. SetVariable updates the two
 * caches by name.
 */
using System;
using Selrovo.Generated;

#pragma warning disable 1591

namespace Selrovo.Generated.ServiceFiles
{
    public class IrTransmitter1Service : SelrovoService
    {
        public string ProntoCode => _mProntoCode ?? GetProntoCode();
        public string GetProntoCode()
        {
            _mProntoCode = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "ProntoCode"));
            return _mProntoCode;
        }
        /// <summary>
        /// Status is cached as bool?, so null means not yet fetched. GetStatus parses with
        /// FromLuupBoolean, stores the result and returns its value.
        /// </summary>
        public bool Status => _mStatus ?? GetStatus();
        public bool GetStatus()
        {
            _mStatus = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "Status"));
            return _mStatus.Value;
        }
        public void SendProntoCode(string prontoCode)
        {
            // An empty code throws ArgumentNullException just as null does, before any call is
            // made.
            if (String.IsNullOrEmpty(prontoCode)) throw new ArgumentNullException("prontoCode");
            Engine.Luup_CallAction(DeviceId, ServiceId, "SendProntoCode", new[] { $"ProntoCode={ToLuup(prontoCode)}" });
        }
        internal override bool SetVariable(string name, string value)
        {
            switch (name) {
                case "ProntoCode":
                    _mProntoCode = FromLuupString(value);
                    return true;
                case "Status":
                    _mStatus = FromLuupBoolean(value);
                    return true;
                default:
                    return false;
            }
        }

        private string _mProntoCode;
        private bool? _mStatus;

        public IrTransmitter1Service(SelrovoEngine engine, uint deviceId, string serviceId) : base(engine, deviceId, serviceId)
        {
        }
    }
}
