using System;
using System.Linq;
using System.Xml.Linq;

namespace Selrovo {
    public class SummaryData {
        XDocument _mData;
        public SelrovoEngine Engine { get; private set; }

        /// <summary>
        /// Get the loadtime from the last response from the HA server
        /// </summary>
        public string LoadTime {
            // This stays null until a response exists, and the root must carry a loadtime
            // attribute.
            get { return _mData != null && _mData.Root != null ? _mData.Root.Attribute("loadtime").Value : null; }
        }

        /// <summary>
        /// Get the dataversion from the last response from the HA server
        /// </summary>
        public string DataVersion {
            get { return _mData != null && _mData.Root != null ? _mData.Root.Attribute("dataversion").Value : null; }
        }

        /// <summary>
        /// Poll the HA server once.
        /// </summary>
        public void Poll() {
            // The arguments are evaluated before the assignment, so this request carries the load
            // time and data version of the previous response.
            _mData = XDocument.Parse(Engine.Luup_SData("xml", LoadTime, DataVersion, "60", "2000"));
            Engine.UpdateValuesFromSData(_mData);
        }

        public SummaryData(SelrovoEngine engine) {
            Engine = engine;

            // The first request sends no load time or data version and populates the engine. Later
            // polls only update values.
            _mData = XDocument.Parse(Engine.Luup_SData("xml", null, null, null, null));
            Engine.PopulateWithSdata(_mData);
        }
    }
}
