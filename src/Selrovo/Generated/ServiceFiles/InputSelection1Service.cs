/*
 * Exposes a device's input-selection service as one parameterless method per action. Each call
 * forwards only the action name to Luup_CallAction and discards whatever it returns. The class
 * keeps no state: there are no cached variables, and SetVariable reports every name as unknown.
 */
using Selrovo.Generated;

#pragma warning disable 1591

namespace Selrovo.Generated.ServiceFiles
{
    /// <summary>
    /// The methods cover the discrete source selectors, the numbered inputs Input1 to Input10, and
    /// the Source and ToggleInput actions. None of them validates anything or reads a value back.
    /// </summary>
    public class InputSelection1Service : SelrovoService
    {
        public void DiscreteinputCable()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "DiscreteinputCable");
        }
        public void DiscreteinputCD1()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "DiscreteinputCD1");
        }
        public void DiscreteinputCD2()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "DiscreteinputCD2");
        }
        public void DiscreteinputCDR()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "DiscreteinputCDR");
        }
        public void DiscreteinputDAT()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "DiscreteinputDAT");
        }
        public void DiscreteinputDVD()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "DiscreteinputDVD");
        }
        public void DiscreteinputDVI()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "DiscreteinputDVI");
        }
        public void DiscreteinputHDTV()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "DiscreteinputHDTV");
        }
        public void DiscreteinputLD()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "DiscreteinputLD");
        }
        public void DiscreteinputMD()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "DiscreteinputMD");
        }
        public void DiscreteinputPC()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "DiscreteinputPC");
        }
        public void DiscreteinputPVR()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "DiscreteinputPVR");
        }
        public void DiscreteinputTV()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "DiscreteinputTV");
        }
        /// <summary>
        /// A slash can't appear in a C# method name, so the method uses an underscore while the
        /// action name it sends keeps TV/VCR.
        /// </summary>
        public void DiscreteinputTV_VCR()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "DiscreteinputTV/VCR");
        }
        public void DiscreteinputVCR()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "DiscreteinputVCR");
        }
        /// <summary>
        /// Input10 sits between Input1 and Input2 only in source order; each method still sends its
        /// own number.
        /// </summary>
        public void Input1()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Input1");
        }
        public void Input10()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Input10");
        }
        public void Input2()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Input2");
        }
        public void Input3()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Input3");
        }
        public void Input4()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Input4");
        }
        public void Input5()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Input5");
        }
        public void Input6()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Input6");
        }
        public void Input7()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Input7");
        }
        public void Input8()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Input8");
        }
        public void Input9()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Input9");
        }
        /// <summary>
        /// Like every other method here, this sends only the action name; nothing in this class
        /// chooses a specific input for Source or ToggleInput.
        /// </summary>
        public void Source()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Source");
        }
        public void ToggleInput()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "ToggleInput");
        }
        /// <summary>
        /// With only a default branch, this returns false for every name, so this service never
        /// takes in a variable update.
        /// </summary>
        internal override bool SetVariable(string name, string value)
        {
            switch (name) {
                default:
                    return false;
            }
        }

        /// <summary>
        /// The constructor only passes the engine, device id and service id on to the base class.
        /// </summary>
        public InputSelection1Service(SelrovoEngine engine, uint deviceId, string serviceId) : base(engine, deviceId, serviceId)
        {
        }
    }
}
