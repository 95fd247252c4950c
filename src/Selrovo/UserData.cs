using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Selrovo {
    public class UserData {
        bool _isUserdata;
        XDocument _mData;
        public SelrovoEngine Engine { get; private set; }

        /// <summary>
        /// Get the loadtime from the last response from the HA server
        /// </summary>
        public string LoadTime {
            get { return _mData != null && _mData.Root != null ? _mData.Root.Attribute("LoadTime").Value : null; }
        }

        /// <summary>
        /// Get the dataversion from the last response from the HA server
        /// </summary>
        public string DataVersion {
            get { return _mData != null && _mData.Root != null ? _mData.Root.Attribute("UserData_DataVersion").Value : null; }
        }

        /// <summary>
        /// Poll the HA server once.
        /// </summary>
        public void Poll() {
            // This is a really long operation so only one thread at a time may run it
            lock(this) {
                // If this is the first time we poll, request the full status
                if(_isUserdata) {
                    // The stored document still holds the UserData response at this point, so its
                    // attributes are not sent. The first status request goes out without them.
                    _mData = XDocument.Parse(Engine.Luup_Status("xml", null, null, "60", "2000"));
                    _isUserdata = false;
                } else {
                    _mData = XDocument.Parse(Engine.Luup_Status("xml", LoadTime, DataVersion, "60", "2000"));
                }
                Engine.UpdateValuesFromStatus(_mData);
            }
        }

        public UserData(SelrovoEngine engine) {
            _isUserdata = true;
            Engine = engine;

            string data = Engine.Luup_UserData("xml", null, null, null, null);
            // An empty reply is rejected before parsing, and parse errors are rethrown as
            // InvalidOperationException. Callers therefore see one exception type for a bad
            // UserData reply.
            if(string.IsNullOrEmpty(data)) {
                throw new InvalidOperationException("Received empty/null string while expecting an UserData Xml!");
            }

            try {
                _mData = XDocument.Parse(data);
            } catch(System.Xml.XmlException e) {
                throw new InvalidOperationException("Could not parse UserData Xml!", e);
            }

            Engine.PopulateWithUserData(_mData);
        }
    }
}
