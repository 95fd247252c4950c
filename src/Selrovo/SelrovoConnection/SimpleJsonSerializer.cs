/*
 * Thin wrappers over DataContractJsonSerializer that map JSON onto a DataContract type and return
 * object for the caller to cast.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Selrovo.SelrovoConnection
{
    public static class SimpleJsonSerializer
    {
        public static object Deserialize(System.Type objectType, string jsonContent)
        {
            // The text is encoded as UTF-8 bytes before it is read.
            var inStream = new MemoryStream(Encoding.UTF8.GetBytes(jsonContent));
            var json = new DataContractJsonSerializer(objectType);
            return json.ReadObject(inStream);
        }

        /// <summary>
        /// Reads from the stream's current position; this method does not dispose the stream, so
        /// the caller keeps ownership of it.
        /// </summary>
        public static object Deserialize(System.Type objectType, Stream jsonStream)
        {
            var json = new DataContractJsonSerializer(objectType);
            return json.ReadObject(jsonStream);
        }
    }
}
