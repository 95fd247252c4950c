/*
 * Holds twelve service objects for one audio-video device, each built with the same engine and
 * device id and its own service id string. Incoming variable updates enter through SetVariable,
 * which picks the service by exact service id and hands it the variable name and value. A
 * ZWaveDevice1 id goes to the inherited SZWaveDevice1. No short codes are mapped, so SetShortCode
 * rejects every key. Both constructors run the base constructor first and then create the
 * services, so the service properties are null until InitializeInheritedServices has run.
 */
using System;
using Selrovo.Generated.ServiceFiles;

namespace Selrovo.Generated.DeviceFiles
{
    public class AvMisc1 : SelrovoDevice
    {
        /// <summary>
        /// Every service property is assigned only in InitializeInheritedServices, and the private
        /// setters keep outside code from replacing a service with one bound to another device.
        /// </summary>
        public InputSelection1Service SInputSelection1 { get; private set; }
        public MediaNavigation1Service SMediaNavigation1 { get; private set; }
        public MenuNavigation1Service SMenuNavigation1 { get; private set; }
        public Misc1Service SMisc1 { get; private set; }
        public NumericEntry1Service SNumericEntry1 { get; private set; }
        public PIP1Service SPIP1 { get; private set; }
        public TogglePower1Service STogglePower1 { get; private set; }
        public Tuning1Service STuning1 { get; private set; }
        public TV1Service STV1 { get; private set; }
        public VideoAdjustment1Service SVideoAdjustment1 { get; private set; }
        public Volume1Service SVolume1 { get; private set; }
        public WMC1Service SWMC1 { get; private set; }
        /// <summary>
        /// Creates one service per property and passes the engine and device id through unchanged.
        /// Each id string here must match the case label in SetVariable exactly, because routing
        /// compares those literals and never the service's stored id. Changing one without the
        /// other leaves that service unreachable for updates.
        /// </summary>
        private void InitializeInheritedServices(SelrovoEngine engine, uint deviceId)
        {
            SInputSelection1 = new InputSelection1Service(engine, deviceId, "urn:micasaverde-com:serviceId:InputSelection1");
            SMediaNavigation1 = new MediaNavigation1Service(engine, deviceId, "urn:micasaverde-com:serviceId:MediaNavigation1");
            SMenuNavigation1 = new MenuNavigation1Service(engine, deviceId, "urn:micasaverde-com:serviceId:MenuNavigation1");
            SMisc1 = new Misc1Service(engine, deviceId, "urn:micasaverde-com:serviceId:Misc1");
            SNumericEntry1 = new NumericEntry1Service(engine, deviceId, "urn:micasaverde-com:serviceId:NumericEntry1");
            SPIP1 = new PIP1Service(engine, deviceId, "urn:micasaverde-com:serviceId:PIP1");
            STogglePower1 = new TogglePower1Service(engine, deviceId, "urn:micasaverde-com:serviceId:TogglePower1");
            STuning1 = new Tuning1Service(engine, deviceId, "urn:micasaverde-com:serviceId:Tuning1");
            STV1 = new TV1Service(engine, deviceId, "urn:micasaverde-com:serviceId:TV1");
            SVideoAdjustment1 = new VideoAdjustment1Service(engine, deviceId, "urn:micasaverde-com:serviceId:VideoAdjustment1");
            SVolume1 = new Volume1Service(engine, deviceId, "urn:micasaverde-com:serviceId:Volume1");
            SWMC1 = new WMC1Service(engine, deviceId, "urn:micasaverde-com:serviceId:WMC1");
        }


        /// <summary>
        /// Routes an update to the service whose id equals serviceId, using an ordinal,
        /// case-sensitive string comparison. For example ("urn:micasaverde-com:serviceId:Volume1",
        /// v, x) becomes SVolume1.SetVariable(v, x), and that result is returned as is. An id with
        /// no case label, including null, falls through to false.
        /// </summary>
        internal override bool SetVariable(string serviceId, string variable, string value)
        {
            switch(serviceId)
            {
                case("urn:micasaverde-com:serviceId:InputSelection1"): return SInputSelection1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:MediaNavigation1"): return SMediaNavigation1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:MenuNavigation1"): return SMenuNavigation1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:Misc1"): return SMisc1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:NumericEntry1"): return SNumericEntry1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:PIP1"): return SPIP1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:TogglePower1"): return STogglePower1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:Tuning1"): return STuning1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:TV1"): return STV1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:VideoAdjustment1"): return SVideoAdjustment1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:Volume1"): return SVolume1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:WMC1"): return SWMC1.SetVariable(variable, value);
                case("urn:micasaverde-com:serviceId:ZWaveDevice1"): return SZWaveDevice1.SetVariable(variable, value);
            }
            return false;
        }

        /// <summary>
        /// This device has no short codes, so every key, null included, yields false.
        /// </summary>
        internal override bool SetShortCode(string shortCode, string value)
        {
            return false;
        }

        /// <summary>
        /// Passes null for the two trailing base arguments. The services are created only after the
        /// base constructor returns.
        /// </summary>
        public AvMisc1(SelrovoEngine engine, uint deviceId) :
            base(engine, deviceId, null, null)
        {
            InitializeInheritedServices(engine, deviceId);
        }
        public AvMisc1(SelrovoEngine engine, uint deviceId, String name, String localUdn, String deviceType, SelrovoRoom room) :
            base(engine, deviceId, name, localUdn, deviceType, room)
        {
            InitializeInheritedServices(engine, deviceId);
        }
    }
}
