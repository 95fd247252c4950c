using System;

namespace Selrovo {
    /// <summary>
    /// Raised when a value returned by the HA server cannot be parsed.
    /// </summary>
    public class SelrovoFormatException : FormatException {
        /// <summary>
        /// Only a message is kept; no inner exception is carried along.
        /// </summary>
        public SelrovoFormatException(string message) : base(message) {
        }
    }
}
