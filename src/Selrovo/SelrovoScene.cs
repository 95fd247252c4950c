/*
 * Represents one scene held by the engine. Run, rename, delete and parameter listing are each
 * forwarded to the engine with this scene's Id, and the engine's string reply is returned. The
 * constructor stores the name and room.
 */
using System;

namespace Selrovo {
    public class SelrovoScene : SelrovoItem {
        public string Luup_RunScene() {
            return Engine.Luup_RunScene(Id);
        }

        public string Luup_SceneRename(string name, string room) {
            return Engine.Luup_SceneRename(Id, name, room);
        }

        public string Luup_SceneDelete() {
            return Engine.Luup_SceneDelete(Id);
        }

        /// <summary>
        /// List scene's parameters
        /// </summary>
        public string Luup_SceneList() {
            return Engine.Luup_SceneList(Id);
        }

        public string Name { get; private set; }

        public SelrovoRoom Room { get; private set; }
        
        public SelrovoScene(SelrovoEngine engine, UInt32 id, string name, SelrovoRoom room) : base(engine, id) {
            Name = name;
            Room = room;

            // With a non-null room, the scene registers itself in that room; a null room leaves it
            // unattached.
            if(room != null) room.AddScene(this);
        }
    }
}
