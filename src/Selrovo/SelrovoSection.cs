/*
 * Holds a named section and the rooms placed under it, which are collected through AddRoom.
 */
using System;

namespace Selrovo {
    public class SelrovoSection : SelrovoItem {
        public string Name { get; private set; }
        readonly SelrovoItemCollection<SelrovoRoom> _mRooms;
        public SelrovoRoom[] Rooms { get { return _mRooms.Items; } }

        public void AddRoom(SelrovoRoom room) {
            // A room whose Section has a different Id throws InvalidOperationException; room and
            // room.Section must be non-null.
            if(room.Section.Id != Id) {
                throw new InvalidOperationException("Room does not belong to this section!");
            }
            _mRooms.Add(room, false);
        }

        public SelrovoSection(SelrovoEngine engine, UInt32 id, string name) : base(engine, id) {
            Name = name;
            _mRooms = new SelrovoItemCollection<SelrovoRoom>();
        }
    }
}
