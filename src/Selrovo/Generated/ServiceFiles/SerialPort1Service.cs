/*
 * Caches seven serial port settings and lets four of them (baud, stopbits, databits, parity) be
 * changed through engine actions. Each property returns its cache or, when that is empty, calls
 * the Get method that reads the variable through the engine; SetVariable overwrites a cache from a
 * pushed update by exact name. Each Set method first checks its argument against a fixed list and
 * throws before any engine call or cache change, then stores the value in the cache, sends the
 * action and returns the engine's reply.
 */
using System;

namespace Selrovo.Generated.ServiceFiles
{
    public class SerialPort1Service : SelrovoService
    {
        private string _mpath;

        public string path
        {
            // For string settings a null cache means unread; if the engine read also yields null,
            // every access reads again.
            get { return _mpath ?? Getpath(); }
        }

        public string Getpath() {
            _mpath = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "path"));
            return _mpath;
        }

        private uint? _mbaud;

        public uint baud
        {
            get { return _mbaud ?? Getbaud(); }
        }

        public string Setbaud(uint newbaud) {
            // The number is checked through its decimal text, so only the ten listed rates pass:
            // 9600 is sent, while 14400 throws ArgumentOutOfRangeException and leaves the cache as
            // it was.
            switch (newbaud.ToString()) {
                    case "300":
                    case "1200":
                    case "2400":
                    case "4800":
                    case "9600":
                    case "19200":
                    case "38400":
                    case "57600":
                    case "115200":
                    case "230400":
                    break;
                    default:
                    throw new ArgumentOutOfRangeException("newbaud");
            }
            // The assignment inside ToLuup updates the cache before the call, so baud shows the
            // new rate even if the call then fails.
            return Engine.Luup_CallAction(DeviceId, ServiceId, "Setbaud", String.Format("newbaud={0}", ToLuup(_mbaud = newbaud)));
        }

        public uint Getbaud() {
            _mbaud = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "baud"));
            return (uint)_mbaud;
        }

        private byte? _mstopbits;

        public byte stopbits
        {
            get { return _mstopbits ?? Getstopbits(); }
        }

        public string Setstopbits(byte newstopbits) {
            // Only 0, 1 and 2 are accepted; 3 or more throws.
            switch (newstopbits.ToString()) {
                    case "0":
                    case "1":
                    case "2":
                    break;
                    default:
                    throw new ArgumentOutOfRangeException("newstopbits");
            }
            return Engine.Luup_CallAction(DeviceId, ServiceId, "Setstopbits", String.Format("newstopbits={0}", ToLuup(_mstopbits = newstopbits)));
        }

        public byte Getstopbits() {
            _mstopbits = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "stopbits"));
            return (byte)_mstopbits;
        }

        private byte? _mdatabits;

        public byte databits
        {
            get { return _mdatabits ?? Getdatabits(); }
        }

        public string Setdatabits(byte newdatabits) {
            switch (newdatabits.ToString()) {
                    // Only 7 and 8 pass; 5, 6 or 9 throw before anything is sent.
                    case "7":
                    case "8":
                    break;
                    default:
                    throw new ArgumentOutOfRangeException("newdatabits");
            }
            return Engine.Luup_CallAction(DeviceId, ServiceId, "Setdatabits", String.Format("newdatabits={0}", ToLuup(_mdatabits = newdatabits)));
        }

        public byte Getdatabits() {
            _mdatabits = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "databits"));
            return (byte)_mdatabits;
        }

        private string _mparity;

        public string parity
        {
            get { return _mparity ?? Getparity(); }
        }

        public string Setparity(string newparity) {
            // An empty string is refused with ArgumentNullException as well, not with
            // ArgumentOutOfRangeException.
            if (String.IsNullOrEmpty(newparity)) throw new ArgumentNullException("newparity");
            // The match is exact and case-sensitive: "even" passes, while "Even" throws.
            switch (newparity) {
                    case "none":
                    case "even":
                    case "odd":
                    break;
                    default:
                    throw new ArgumentOutOfRangeException("newparity");
            }
            return Engine.Luup_CallAction(DeviceId, ServiceId, "Setparity", String.Format("newparity={0}", ToLuup(_mparity = newparity)));
        }

        public string Getparity() {
            _mparity = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "parity"));
            return _mparity;
        }

        private string _mvendor;

        public string vendor
        {
            // Read-only here, like path and product: only Getvendor or a pushed update refreshes
            // it.
            get { return _mvendor ?? Getvendor(); }
        }

        public string Getvendor() {
            _mvendor = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "vendor"));
            return _mvendor;
        }

        private string _mproduct;

        public string product
        {
            get { return _mproduct ?? Getproduct(); }
        }

        public string Getproduct() {
            _mproduct = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "product"));
            return _mproduct;
        }

        internal override bool SetVariable(string name, string value) {
            switch (name) {
                    case "baud":
                    _mbaud = FromLuupUInt32(value);
                    return true;
                    case "databits":
                    _mdatabits = FromLuupByte(value);
                    return true;
                    case "parity":
                    _mparity = FromLuupString(value);
                    return true;
                    case "path":
                    _mpath = FromLuupString(value);
                    return true;
                    case "product":
                    _mproduct = FromLuupString(value);
                    return true;
                    case "stopbits":
                    _mstopbits = FromLuupByte(value);
                    return true;
                    case "vendor":
                    _mvendor = FromLuupString(value);
                    return true;
            }
            // Unknown names return false and leave every cache unchanged.
            return false;
        }

        public SerialPort1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }
}
