/*
 * Data contracts for JSON replies, plus two static loaders that fetch and parse them.
 * GetIdentityPackage reads an outer package whose Identity field is Base64 text. It decodes that
 * text as UTF-8, parses it again as JsonIdentityDetails, and turns its integer Unix timestamps
 * into DateTime values on the package. GetDevices builds a locator URL from a server name and an
 * account key and parses the reply into JsonUi7Controllers. Both go through
 * HttpConnection.HttpGetStream and SimpleJsonSerializer, which map JSON keys onto properties by
 * their DataMember names.
 */
using System;
using System.Runtime.Serialization;
using Selrovo.ExtensionMethods;

namespace Selrovo.SelrovoConnection.JSONStructures
{
    /// <summary>
    /// Decoded contents of the package's Identity field. Keys absent from the JSON leave their
    /// property at its default, so integers read 0 and strings and Permissions read null.
    /// </summary>
    [DataContract]
    public class JsonIdentityDetails
    {
        /// <summary>
        /// Expires and Generated are Unix timestamps held as int; GetIdentityPackage converts both
        /// into DateTime values on the package.
        /// </summary>
        [DataMember(Name = "Expires")]
        public int Expires { get; set; }

        [DataMember(Name = "Generated")]
        public int Generated { get; set; }

        [DataMember(Name = "Permissions")]
        public JsonPermission[] Permissions { get; set; }

        [DataMember(Name = "PK_Account")]
        public int PkAccount { get; set; }

        [DataMember(Name = "PK_AccountType")]
        public int PkAccountType { get; set; }

        [DataMember(Name = "PK_AccountChild")]
        public int PkAccountChild { get; set; }

        [DataMember(Name = "PK_Account_Parent")]
        public int PkAccountParent { get; set; }

        [DataMember(Name = "PK_App")]
        public int PkApp { get; set; }

        [DataMember(Name = "PK_Oem")]
        public int PkOem { get; set; }

        [DataMember(Name = "PK_Oem_User")]
        public string PkOemUser { get; set; }

        [DataMember(Name = "PK_PermissionRole")]
        public int PkPermissionRole { get; set; }

        [DataMember(Name = "PK_User")]
        public int PkUser { get; set; }

        [DataMember(Name = "PK_Server_Auth")]
        public int PkServerAuth { get; set; }

        [DataMember(Name = "PK_Server_Account")]
        public int PkServerAccount { get; set; }

        [DataMember(Name = "PK_Server_Event")]
        public int PkServerEvent { get; set; }

        [DataMember(Name = "Server_Auth")]
        public string ServerAuth { get; set; }

        [DataMember(Name = "Username")]
        public string Username { get; set; }
    }

    /// <summary>
    /// Only the DataMember properties come from the JSON. IdentityText, IdentityDetails, Generated
    /// and Expires stay unset unless GetIdentityPackage fills them, so an instance made any other
    /// way reports IsStale as true because Expires is DateTime.MinValue.
    /// </summary>
    [DataContract]
    public class JsonIdentityPackage
    {
        /// <summary>
        /// Base64 text of a JSON JsonIdentityDetails document, kept as received alongside
        /// IdentitySignature.
        /// </summary>
        [DataMember(Name = "Identity")]
        public string IdentityBase64 { get; private set; }

        public string IdentityText { get; private set; }

        public JsonIdentityDetails IdentityDetails { get; private set; }

        [DataMember(Name = "IdentitySignature")]
        public string IdentitySignature { get; private set; }

        [DataMember(Name = "Server_Event")]
        public string EventServer { get; private set; }

        [DataMember(Name = "Server_Event_Alt")]
        public string EventServerAlt { get; private set; }

        [DataMember(Name = "Server_Account")]
        public string AccountServer { get; private set; }

        [DataMember(Name = "Server_Account_Alt")]
        public string AccountServerAlt { get; private set; }

        public DateTime Generated { get; internal set; }

        public DateTime Expires { get; internal set; }

        /// <summary>
        /// Compares against the local clock each time it is read, so a package becomes stale once
        /// Expires passes; nothing here refreshes it.
        /// </summary>
        public bool IsStale => Expires < DateTime.Now;

        /// <summary>
        /// httpString goes unchanged to HttpConnection.HttpGetStream. The method then parses in two
        /// stages and throws rather than return a partly filled package.
        /// </summary>
        public static JsonIdentityPackage GetIdentityPackage(string httpString)
        {
            var inStream = HttpConnection.HttpGetStream(httpString, null, null);

            // The as cast yields null instead of throwing when the result is not a
            // JsonIdentityPackage, hence the explicit check.
            var identityPackage = SimpleJsonSerializer.Deserialize(typeof(JsonIdentityPackage), inStream) as JsonIdentityPackage;
            if (identityPackage == null)
                throw new InvalidOperationException("identityPackage is null");
            // Convert.FromBase64String throws FormatException on text that is not valid Base64,
            // and ArgumentNullException if the Identity key was missing.
            identityPackage.IdentityText = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(identityPackage.IdentityBase64));

            // Second parse: the decoded text is itself JSON, so it is read with the string
            // overload of SimpleJsonSerializer.
            identityPackage.IdentityDetails = SimpleJsonSerializer.Deserialize(typeof(JsonIdentityDetails), identityPackage.IdentityText) as JsonIdentityDetails;
            if (identityPackage.IdentityDetails == null)
                throw new InvalidOperationException("identityPackage.IdentityDetails is null");

            // Must run after IdentityDetails is set, because the package's Generated and Expires
            // come from its integer fields, and IsStale depends on Expires.
            identityPackage.Generated = DoubleExtensions.UnixTimestampToDateTime(identityPackage.IdentityDetails.Generated);
            identityPackage.Expires = DoubleExtensions.UnixTimestampToDateTime(identityPackage.IdentityDetails.Expires);

            return identityPackage;
        }
    }

    /// <summary>
    /// One entry of JsonIdentityDetails.Permissions, pairing a permission key with an integer Mode.
    /// </summary>
    [DataContract]
    public class JsonPermission
    {
        [DataMember(Name = "PK_Permission")]
        public int PkPermission { get; set; }
        [DataMember(Name = "Mode")]
        public int Mode { get; set; }
    }

    /// <summary>
    /// One entry of the locator reply's Devices array; PkDevice is an int here but a string in
    /// JsonUi7ControllerDetail.
    /// </summary>
    [DataContract]
    internal class JsonUi7Controller
    {
        [DataMember(Name = "PK_Device")]
        public int PkDevice { get; set; }

        [DataMember(Name = "MacAddress")]
        public string MacAddress { get; set; }

        [DataMember(Name = "PK_DeviceType")]
        public int PkDeviceType { get; set; }

        [DataMember(Name = "PK_DeviceSubType")]
        public int PkDeviceSubType { get; set; }

        [DataMember(Name = "Server_Device")]
        public string ServerDevice { get; set; }

        [DataMember(Name = "Server_Event")]
        public string ServerEvent { get; set; }

        [DataMember(Name = "PK_Account")]
        public int PkAccount { get; set; }

        [DataMember(Name = "Server_Account")]
        public string ServerAccount { get; set; }

        /// <summary>
        /// The JSON key InternalIP lands in LocalIpAddress.
        /// </summary>
        [DataMember(Name = "InternalIP")]
        public string LocalIpAddress { get; set; }

        [DataMember(Name = "LastAliveReported")]
        public string LastAliveReported { get; set; }
    }

    /// <summary>
    /// Every member is a string except Using_2G, so numeric and flag values are kept as text and
    /// callers must parse them.
    /// </summary>
    [DataContract]
    public class JsonUi7ControllerDetail
    {
        [DataMember(Name = "PK_Device")]
        public string PkDevice { get; set; }

        [DataMember(Name = "MacAddress")]
        public string MacAddress { get; set; }

        [DataMember(Name = "Using_2G")]
        public int Using_2G { get; set; }

        [DataMember(Name = "ExternalIP")]
        public string ExternalIp { get; set; }

        [DataMember(Name = "AccessiblePort")]
        public string AccessiblePort { get; set; }

        [DataMember(Name = "InternalIP")]
        public string InternalIp { get; set; }

        [DataMember(Name = "AliveDate")]
        public string AliveDate { get; set; }

        [DataMember(Name = "FirmwareVersion")]
        public string FirmwareVersion { get; set; }

        [DataMember(Name = "PriorFirmwareVersion")]
        public string PriorFirmwareVersion { get; set; }

        [DataMember(Name = "UpgradeDate")]
        public string UpgradeDate { get; set; }

        [DataMember(Name = "Uptime")]
        public string Uptime { get; set; }

        [DataMember(Name = "Server_Device")]
        public string DeviceServer { get; set; }

        [DataMember(Name = "Server_Event")]
        public string EventServer { get; set; }

        [DataMember(Name = "Server_Relay")]
        public string RelayServer { get; set; }

        [DataMember(Name = "Server_Support")]
        public string SupportServer { get; set; }

        [DataMember(Name = "Server_Storage")]
        public string StorageServer { get; set; }

        [DataMember(Name = "WifiSsid")]
        public string WifiSsid { get; set; }

        [DataMember(Name = "Timezone")]
        public string Timezone { get; set; }

        [DataMember(Name = "LocalPort")]
        public string LocalPort { get; set; }

        [DataMember(Name = "ZWaveLocale")]
        public string ZWaveLocale { get; set; }

        [DataMember(Name = "ZWaveVersion")]
        public string ZWaveVersion { get; set; }

        [DataMember(Name = "FK_Branding")]
        public string FkBranding { get; set; }

        [DataMember(Name = "Platform")]
        public string Platform { get; set; }

        [DataMember(Name = "UILanguage")]
        public string UiLanguage { get; set; }

        [DataMember(Name = "UISkin")]
        public string UiSkin { get; set; }

        [DataMember(Name = "HasWifi")]
        public string HasWifi { get; set; }

        [DataMember(Name = "HasAlarmPanel")]
        public string HasAlarmPanel { get; set; }

        [DataMember(Name = "UI")]
        public string Ui { get; set; }

        [DataMember(Name = "EngineStatus")]
        public string EngineStatus { get; set; }

        [DataMember(Name = "AccessPermissions")]
        public string AccessPermissions { get; set; }
    }

    /// <summary>
    /// Wrapper for the locator reply, whose only mapped key is Devices.
    /// </summary>
    [DataContract]
    internal class JsonUi7Controllers
    {
        [DataMember(Name = "Devices")]
        internal JsonUi7Controller[] Devices { get; set; }

        /// <summary>
        /// serverAuth becomes the host and pkAccount the PK_Account query value, so pkAccount 42
        /// gives a query ending PK_Account=42. Unlike GetIdentityPackage, this does no null check:
        /// it can return null, and Devices is null when the key is absent.
        /// </summary>
        public static JsonUi7Controllers GetDevices(string serverAuth, int pkAccount)
        {
            var devicesStream = HttpConnection.HttpGetStream(string.Format("https://{0}/locator/locator/locator?PK_Account={1}", serverAuth, pkAccount), null, null);
            var devices = SimpleJsonSerializer.Deserialize(typeof(JsonUi7Controllers), devicesStream) as JsonUi7Controllers;
            return devices;
        }
    }
}
