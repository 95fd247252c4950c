using System;
using Selrovo.Generated.ServiceFiles;

namespace Selrovo {
    /// <summary>
    /// A device of the HA server; the generated device classes derive from it.
    /// </summary>
    public class SelrovoDevice : SelrovoItem {
        public string Name { get; private set; }

        public string LocalUdn { get; private set; }

        public string DeviceType { get; private set; }

        public SelrovoRoom Room { get; private set; }

        /// <summary>
        /// The Z-Wave service that every device has.
        /// </summary>
        public ZWaveDevice1Service SZWaveDevice1 { get; private set; }

        /// <summary>
        /// Set a variable of one of the device's services; false if the device does not know it.
        /// </summary>
        internal virtual bool SetVariable(string serviceId, string variable, string value) {
            // The base device reports every variable as unknown. Overrides decide which services
            // receive a variable.
            return false;
        }

        /// <summary>
        /// Set the variable that the short code of a summary (sdata) stands for; false if the device does not know it.
        /// </summary>
        internal virtual bool SetShortCode(string shortCode, string value) {
            return false;
        }

        public SelrovoDevice(SelrovoEngine engine, UInt32 id) : this(engine, id, null, null) {
        }

        public SelrovoDevice(SelrovoEngine engine, UInt32 id, string name, SelrovoRoom room) : this(engine, id, name, null, null, room) {
        }

        /// <summary>
        /// Registration runs last here, but still before any derived constructor body, so the room
        /// and engine get the device before a subclass sets its own services.
        /// </summary>
        public SelrovoDevice(SelrovoEngine engine, UInt32 id, string name, string localUdn, string deviceType, SelrovoRoom room) : base(engine, id) {
            Name = name;
            LocalUdn = localUdn;
            DeviceType = deviceType;
            Room = room;
            // Each device gets its own ZWaveDevice1Service bound to its id.
            SZWaveDevice1 = new ZWaveDevice1Service(engine, id, "urn:micasaverde-com:serviceId:ZWaveDevice1");

            // Creating a device is enough to make it visible: it adds itself to its room, if it
            // has one, and always to the engine.
            if(room != null) room.AddDevice(this);
            engine.AddDevice(this);
        }
    }
}
