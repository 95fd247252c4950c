using System;

namespace Selrovo {
    /// <summary>
    /// Any item (section, room, scene, device) known to a SelrovoEngine by its id.
    /// </summary>
    public abstract class SelrovoItem {
        public SelrovoEngine Engine { get; private set; }

        public UInt32 Id { get; private set; }

        /// <summary>
        /// Engine and Id are set once here and cannot change afterwards.
        /// </summary>
        protected SelrovoItem(SelrovoEngine engine, UInt32 id) {
            Engine = engine;
            Id = id;
        }
    }
}
