/*
 * Wraps a UPnP data type name and derives from it the C# type name, string and numeric flags, and
 * a nullable form. The Upnp setter validates the name and recomputes all derived fields, so the
 * constructor's single assignment fully initialises an instance. IsMinValue and IsMaxValue parse a
 * text value with the matching integer type and report whether it equals that type's limit,
 * returning false on any parse failure.
 */
using System;

namespace SelrovoGenerator
{
    public class UpnpDataType
    {
        private string _upnp;
        public string CSharp { get; private set; }
        public bool IsString { get; private set; }
        public bool IsNumeric { get; private set; }

        /// <summary>
        /// Both "i4" and "int" map to Int32. The default case cannot be reached through the Upnp
        /// setter, because IsUpnpType accepts exactly the names handled here.
        /// </summary>
        private string ToCSharp()
        {
            switch (Upnp)
            {
                case "string":
                    return "String";
                case "boolean":
                    return "Boolean";
                case "i1":
                    return "SByte";
                case "ui1":
                    return "Byte";
                case "i2":
                    return "Int16";
                case "ui2":
                    return "UInt16";
                case "i4":
                    return "Int32";
                case "int":
                    return "Int32";
                case "ui4":
                    return "UInt32";
                case "dateTime":
                    return "DateTime";
                default:
                    throw new ArgumentOutOfRangeException(string.Format("[{0}] is not a handled type!", Upnp));
            }
        }
        public string Upnp
        {
            get
            {
                return _upnp;
            }
            // Validation runs before _upnp changes, so an unsupported name throws
            // InvalidOperationException and leaves the fields untouched. Only the integer types
            // count as numeric; string, boolean and dateTime do not.
            private set
            {
                if (!IsUpnpType(value)) throw new InvalidOperationException("Supported UPNP type expected!");
                _upnp = value;
                CSharp = ToCSharp();
                IsString = CSharp == "String";
                IsNumeric = false;
                switch (Upnp)
                {
                    case "i1":
                    case "ui1":
                    case "i2":
                    case "ui2":
                    case "i4":
                    case "int":
                    case "ui4":
                        IsNumeric = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Appends "?" to value types; strings are already nullable and keep "String". For example
        /// "ui2" gives "UInt16?".
        /// </summary>
        private string ToNullable()
        {
            return string.Format("{0}{1}", CSharp, IsString ? "" : "?");
        }
        private readonly string _nullableType = null;
        internal string Nullable
        {
            get
            {
                return _nullableType ?? ToNullable();
            }
        }

        /// <summary>
        /// For the integer types, text that fails to parse or overflows yields false, as does every
        /// non-integer type. For example, for "ui1" the value "0" gives true, while "256" overflows
        /// and gives false.
        /// </summary>
        public bool IsMinValue(string value)
        {
            try
            {
                switch (Upnp)
                {
                    case "i1":
                        return sbyte.Parse(value) == sbyte.MinValue;
                    case "ui1":
                        return byte.Parse(value) == byte.MinValue;
                    case "i2":
                        return Int16.Parse(value) == Int16.MinValue;
                    case "ui2":
                        return UInt16.Parse(value) == UInt16.MinValue;
                    case "int":
                    case "i4":
                        return Int32.Parse(value) == Int32.MinValue;
                    case "ui4":
                        return UInt32.Parse(value) == UInt32.MinValue;
                }
            }
            catch (OverflowException)
            {

            }
            catch (FormatException)
            {

            }

            return false;
        }

        /// <summary>
        /// Same rules as IsMinValue against MaxValue: for example "i1" with "127" is true, and with
        /// "128" it overflows and gives false.
        /// </summary>
        public bool IsMaxValue(string value)
        {
            try
            {
                switch (Upnp)
                {
                    case "i1":
                        return sbyte.Parse(value) == sbyte.MaxValue;
                    case "ui1":
                        return byte.Parse(value) == byte.MaxValue;
                    case "i2":
                        return Int16.Parse(value) == Int16.MaxValue;
                    case "ui2":
                        return UInt16.Parse(value) == UInt16.MaxValue;
                    case "int":
                    case "i4":
                        return Int32.Parse(value) == Int32.MaxValue;
                    case "ui4":
                        return UInt32.Parse(value) == UInt32.MaxValue;
                }
            }
            catch (OverflowException)
            {

            }
            catch (FormatException)
            {

            }

            return false;
        }

        /// <summary>
        /// Type names are matched case-sensitively, so "String" or "UI4" are rejected.
        /// </summary>
        public static bool IsUpnpType(string type)
        {
            switch (type)
            {
                case "string":
                case "boolean":
                case "i1":
                case "ui1":
                case "i2":
                case "ui2":
                case "i4":
                case "int":
                case "ui4":
                case "dateTime":
                    return true;
                default:
                    return false;
            }
        }
        internal UpnpDataType(string upnp)
        {
            Upnp = upnp;
        }
    }
}
