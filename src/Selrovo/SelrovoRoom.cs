/*
 * Models one room: a name, the section it may belong to, and the scenes and devices that other
 * code adds through AddScene and AddDevice, each read back as an array from its own collection.
 */
using System;

namespace Selrovo {
    public class SelrovoRoom : SelrovoItem {
        public string Name { get; private set; }

        public SelrovoSection Section { get; private set; }

        readonly SelrovoItemCollection<SelrovoScene> _mScenes;
        public SelrovoScene[] Scenes { get { return _mScenes.Items; } }

        readonly SelrovoItemCollection<SelrovoDevice> _mDevices;
        public SelrovoDevice[] Devices { get { return _mDevices.Items; } }

        public void AddScene(SelrovoScene scene) {
            _mScenes.Add(scene, false);
        }

        public void AddDevice(SelrovoDevice device) {
            _mDevices.Add(device, false);
        }

        public SelrovoRoom(SelrovoEngine engine, UInt32 id, string name, SelrovoSection section) : base(engine, id) {
            Name = name;
            Section = section;
            _mScenes = new SelrovoItemCollection<SelrovoScene>();
            _mDevices = new SelrovoItemCollection<SelrovoDevice>();

            // This runs last, so the section receives a room whose name and collections already
            // exist. A null section leaves the room in none.
            if(section != null) section.AddRoom(this);
        }
    }
}
