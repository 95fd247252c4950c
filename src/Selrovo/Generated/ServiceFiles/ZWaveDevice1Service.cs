/*
 * Keeps a per-device cache of named state variables for one service and reads them from the engine
 * on demand. Each variable has a nullable backing field, a property and a Get method. The property
 * returns the cached value and calls the Get method only while the field is null. The Get method
 * always queries the engine with the device and service ids, converts the raw text, stores it and
 * returns it. SetVariable lets a caller overwrite a cached value from raw text by variable name,
 * with no engine query, so later property reads see the pushed value.
 */
#pragma warning disable
using Selrovo;

namespace Selrovo.Generated.ServiceFiles {
    /// <summary>
    /// Holds 38 backing fields, and SetVariable has exactly one case for each of them. Adding a
    /// variable means adding the field, the property, the Get method and a SetVariable case
    /// together. Without the case, pushed updates for that name are reported as unhandled and the
    /// cache keeps its old value.
    /// </summary>
    public class ZWaveDevice1Service : SelrovoService {
        /// <summary>
        /// Null means the value has not been loaded or pushed yet. The property uses that null to
        /// decide whether to call the engine, so clearing a field to null forces a fresh read on
        /// the next property access.
        /// </summary>
        private uint? _mPollSettings;
        /// <summary>
        /// Unlike the value-type fields, a string field has no separate "loaded" marker. If
        /// FromLuupString yields null, the field stays null and every later read of PollCommands
        /// queries the engine again.
        /// </summary>
        private string _mPollCommands;
        private string _mMultiChEndpoint;
        private string _mMultiChCapabilities;
        private string _mNeighbors;
        private string _mNeighborsInverse;
        private string _mCapabilities;
        /// <summary>
        /// A nullable bool, so that a cached false is told apart from "not loaded". A plain bool
        /// defaulting to false would look like a real false and would never be fetched.
        /// </summary>
        private bool? _mSecurityFailed;
        private uint? _mLastReset;
        private uint? _mWakeupInterval;
        private uint? _mLastWakeup;
        private uint? _mLastRouteUpdate;
        /// <summary>
        /// Nullable for the same reason as the bool fields: a cached 0 must not be mistaken for
        /// "not loaded", so only null triggers a query.
        /// </summary>
        private byte? _mHealth;
        private uint? _mHealthDate;
        private string _mVariablesGet;
        private string _mVariablesSet;
        private string _mAssociationGet;
        private string _mAssociationSet;
        private byte? _mAssociationNum;
        private bool? _mNonceACK;
        private string _mManufacturerInfo;
        private string _mVersionInfo;
        private string _mSetPointInfo;
        private string _mNodeInfo;
        private string _mInitialName;
        private string _mConfiguredName;
        private string _mConfiguredVariable;
        private string _mConfiguredAssoc;
        private string _mDocumentation;
        private byte? _mMeterType;
        private uint? _mMeterScale;
        private string _mAlarmType;
        private uint? _mPollOk;
        private uint? _mPollTxFail;
        private uint? _mPollNoReply;
        private string _mManualRoute;
        private bool? _mAllRoutesFailed;
        private string _mAutoRoute;
        
        /// <summary>State Variable: PollSettings</summary>
        public uint PollSettings { get => _mPollSettings ?? GetPollSettings(); }
        /// <summary>
        /// Bypasses the cache: it always asks the engine for "PollSettings", even when a value is
        /// already stored, and overwrites the field before returning it. Call this instead of the
        /// property to refresh a value that may be stale. For example, a first read of PollSettings
        /// finds the field null, lands here and stores the result. A second read returns the stored
        /// number without calling the engine. A later call to GetPollSettings queries the engine
        /// again and replaces it.
        /// </summary>
        public uint GetPollSettings() {
            _mPollSettings = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "PollSettings"));
            return _mPollSettings.Value;
        }
        
        /// <summary>State Variable: PollCommands</summary>
        public string PollCommands { get => _mPollCommands ?? GetPollCommands(); }
        /// <summary>
        /// The property falls through to this method whenever _mPollCommands is null. A variable
        /// the converter maps to null is therefore fetched on every property read rather than once.
        /// </summary>
        public string GetPollCommands() {
            _mPollCommands = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "PollCommands"));
            return _mPollCommands;
        }
        
        /// <summary>State Variable: MultiChEndpoint</summary>
        public string MultiChEndpoint { get => _mMultiChEndpoint ?? GetMultiChEndpoint(); }
        public string GetMultiChEndpoint() {
            _mMultiChEndpoint = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "MultiChEndpoint"));
            return _mMultiChEndpoint;
        }
        
        /// <summary>State Variable: MultiChCapabilities</summary>
        public string MultiChCapabilities { get => _mMultiChCapabilities ?? GetMultiChCapabilities(); }
        public string GetMultiChCapabilities() {
            _mMultiChCapabilities = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "MultiChCapabilities"));
            return _mMultiChCapabilities;
        }
        
        /// <summary>State Variable: Neighbors</summary>
        public string Neighbors { get => _mNeighbors ?? GetNeighbors(); }
        public string GetNeighbors() {
            _mNeighbors = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Neighbors"));
            return _mNeighbors;
        }
        
        /// <summary>State Variable: NeighborsInverse</summary>
        public string NeighborsInverse { get => _mNeighborsInverse ?? GetNeighborsInverse(); }
        public string GetNeighborsInverse() {
            _mNeighborsInverse = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "NeighborsInverse"));
            return _mNeighborsInverse;
        }
        
        /// <summary>State Variable: Capabilities</summary>
        public string Capabilities { get => _mCapabilities ?? GetCapabilities(); }
        public string GetCapabilities() {
            _mCapabilities = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Capabilities"));
            return _mCapabilities;
        }
        
        /// <summary>State Variable: SecurityFailed</summary>
        public bool SecurityFailed { get => _mSecurityFailed ?? GetSecurityFailed(); }
        /// <summary>
        /// Returns .Value of the field just assigned, so the result is whatever FromLuupBoolean
        /// produced for the raw text from the engine. The field then holds that same value for
        /// later SecurityFailed property reads.
        /// </summary>
        public bool GetSecurityFailed() {
            _mSecurityFailed = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "SecurityFailed"));
            return _mSecurityFailed.Value;
        }
        
        /// <summary>State Variable: LastReset</summary>
        public uint LastReset { get => _mLastReset ?? GetLastReset(); }
        public uint GetLastReset() {
            _mLastReset = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "LastReset"));
            return _mLastReset.Value;
        }
        
        /// <summary>State Variable: WakeupInterval</summary>
        public uint WakeupInterval { get => _mWakeupInterval ?? GetWakeupInterval(); }
        public uint GetWakeupInterval() {
            _mWakeupInterval = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "WakeupInterval"));
            return _mWakeupInterval.Value;
        }
        
        /// <summary>State Variable: LastWakeup</summary>
        public uint LastWakeup { get => _mLastWakeup ?? GetLastWakeup(); }
        public uint GetLastWakeup() {
            _mLastWakeup = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "LastWakeup"));
            return _mLastWakeup.Value;
        }
        
        /// <summary>State Variable: LastRouteUpdate</summary>
        public uint LastRouteUpdate { get => _mLastRouteUpdate ?? GetLastRouteUpdate(); }
        public uint GetLastRouteUpdate() {
            _mLastRouteUpdate = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "LastRouteUpdate"));
            return _mLastRouteUpdate.Value;
        }
        
        /// <summary>State Variable: Health</summary>
        public byte Health { get => _mHealth ?? GetHealth(); }
        /// <summary>
        /// Same pattern for a byte-valued variable. The raw engine text goes through FromLuupByte,
        /// and the field keeps the converted byte until SetVariable or another Get call replaces
        /// it.
        /// </summary>
        public byte GetHealth() {
            _mHealth = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "Health"));
            return _mHealth.Value;
        }
        
        /// <summary>State Variable: HealthDate</summary>
        public uint HealthDate { get => _mHealthDate ?? GetHealthDate(); }
        public uint GetHealthDate() {
            _mHealthDate = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "HealthDate"));
            return _mHealthDate.Value;
        }
        
        /// <summary>State Variable: VariablesGet</summary>
        public string VariablesGet { get => _mVariablesGet ?? GetVariablesGet(); }
        /// <summary>
        /// The name string passed to the engine must match the SetVariable case label, so pushed
        /// updates and fetched values fill the same field.
        /// </summary>
        public string GetVariablesGet() {
            _mVariablesGet = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "VariablesGet"));
            return _mVariablesGet;
        }
        
        /// <summary>State Variable: VariablesSet</summary>
        public string VariablesSet { get => _mVariablesSet ?? GetVariablesSet(); }
        public string GetVariablesSet() {
            _mVariablesSet = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "VariablesSet"));
            return _mVariablesSet;
        }
        
        /// <summary>State Variable: AssociationGet</summary>
        public string AssociationGet { get => _mAssociationGet ?? GetAssociationGet(); }
        public string GetAssociationGet() {
            _mAssociationGet = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "AssociationGet"));
            return _mAssociationGet;
        }
        
        /// <summary>State Variable: AssociationSet</summary>
        public string AssociationSet { get => _mAssociationSet ?? GetAssociationSet(); }
        public string GetAssociationSet() {
            _mAssociationSet = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "AssociationSet"));
            return _mAssociationSet;
        }
        
        /// <summary>State Variable: AssociationNum</summary>
        public byte AssociationNum { get => _mAssociationNum ?? GetAssociationNum(); }
        public byte GetAssociationNum() {
            _mAssociationNum = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "AssociationNum"));
            return _mAssociationNum.Value;
        }
        
        /// <summary>State Variable: NonceACK</summary>
        public bool NonceACK { get => _mNonceACK ?? GetNonceACK(); }
        public bool GetNonceACK() {
            _mNonceACK = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "NonceACK"));
            return _mNonceACK.Value;
        }
        
        /// <summary>State Variable: ManufacturerInfo</summary>
        public string ManufacturerInfo { get => _mManufacturerInfo ?? GetManufacturerInfo(); }
        /// <summary>
        /// Always hits the engine. Code that reads ManufacturerInfo repeatedly should use the
        /// property, which reuses the stored string once it is non-null.
        /// </summary>
        public string GetManufacturerInfo() {
            _mManufacturerInfo = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "ManufacturerInfo"));
            return _mManufacturerInfo;
        }
        
        /// <summary>State Variable: VersionInfo</summary>
        public string VersionInfo { get => _mVersionInfo ?? GetVersionInfo(); }
        public string GetVersionInfo() {
            _mVersionInfo = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "VersionInfo"));
            return _mVersionInfo;
        }
        
        /// <summary>State Variable: SetPointInfo</summary>
        public string SetPointInfo { get => _mSetPointInfo ?? GetSetPointInfo(); }
        public string GetSetPointInfo() {
            _mSetPointInfo = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "SetPointInfo"));
            return _mSetPointInfo;
        }
        
        /// <summary>State Variable: NodeInfo</summary>
        public string NodeInfo { get => _mNodeInfo ?? GetNodeInfo(); }
        public string GetNodeInfo() {
            _mNodeInfo = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "NodeInfo"));
            return _mNodeInfo;
        }
        
        /// <summary>State Variable: InitialName</summary>
        public string InitialName { get => _mInitialName ?? GetInitialName(); }
        public string GetInitialName() {
            _mInitialName = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "InitialName"));
            return _mInitialName;
        }
        
        /// <summary>State Variable: ConfiguredName</summary>
        public string ConfiguredName { get => _mConfiguredName ?? GetConfiguredName(); }
        public string GetConfiguredName() {
            _mConfiguredName = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "ConfiguredName"));
            return _mConfiguredName;
        }
        
        /// <summary>State Variable: ConfiguredVariable</summary>
        public string ConfiguredVariable { get => _mConfiguredVariable ?? GetConfiguredVariable(); }
        /// <summary>
        /// Same cache-filling pattern. The stored string is exactly what FromLuupString returns for
        /// the raw text, with no further processing in this class.
        /// </summary>
        public string GetConfiguredVariable() {
            _mConfiguredVariable = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "ConfiguredVariable"));
            return _mConfiguredVariable;
        }
        
        /// <summary>State Variable: ConfiguredAssoc</summary>
        public string ConfiguredAssoc { get => _mConfiguredAssoc ?? GetConfiguredAssoc(); }
        public string GetConfiguredAssoc() {
            _mConfiguredAssoc = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "ConfiguredAssoc"));
            return _mConfiguredAssoc;
        }
        
        /// <summary>State Variable: Documentation</summary>
        public string Documentation { get => _mDocumentation ?? GetDocumentation(); }
        public string GetDocumentation() {
            _mDocumentation = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Documentation"));
            return _mDocumentation;
        }
        
        /// <summary>State Variable: MeterType</summary>
        public byte MeterType { get => _mMeterType ?? GetMeterType(); }
        public byte GetMeterType() {
            _mMeterType = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "MeterType"));
            return _mMeterType.Value;
        }
        
        /// <summary>State Variable: MeterScale</summary>
        public uint MeterScale { get => _mMeterScale ?? GetMeterScale(); }
        public uint GetMeterScale() {
            _mMeterScale = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "MeterScale"));
            return _mMeterScale.Value;
        }
        
        /// <summary>State Variable: AlarmType</summary>
        public string AlarmType { get => _mAlarmType ?? GetAlarmType(); }
        public string GetAlarmType() {
            _mAlarmType = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "AlarmType"));
            return _mAlarmType;
        }
        
        /// <summary>State Variable: PollOk</summary>
        public uint PollOk { get => _mPollOk ?? GetPollOk(); }
        /// <summary>
        /// The raw text goes through FromLuupUInt32. PollTxFail and PollNoReply below follow the
        /// same steps under their own names.
        /// </summary>
        public uint GetPollOk() {
            _mPollOk = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "PollOk"));
            return _mPollOk.Value;
        }
        
        /// <summary>State Variable: PollTxFail</summary>
        public uint PollTxFail { get => _mPollTxFail ?? GetPollTxFail(); }
        public uint GetPollTxFail() {
            _mPollTxFail = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "PollTxFail"));
            return _mPollTxFail.Value;
        }
        
        /// <summary>State Variable: PollNoReply</summary>
        public uint PollNoReply { get => _mPollNoReply ?? GetPollNoReply(); }
        public uint GetPollNoReply() {
            _mPollNoReply = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "PollNoReply"));
            return _mPollNoReply.Value;
        }
        
        /// <summary>State Variable: ManualRoute</summary>
        public string ManualRoute { get => _mManualRoute ?? GetManualRoute(); }
        public string GetManualRoute() {
            _mManualRoute = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "ManualRoute"));
            return _mManualRoute;
        }
        
        /// <summary>State Variable: AllRoutesFailed</summary>
        public bool AllRoutesFailed { get => _mAllRoutesFailed ?? GetAllRoutesFailed(); }
        public bool GetAllRoutesFailed() {
            _mAllRoutesFailed = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "AllRoutesFailed"));
            return _mAllRoutesFailed.Value;
        }
        
        /// <summary>State Variable: AutoRoute</summary>
        public string AutoRoute { get => _mAutoRoute ?? GetAutoRoute(); }
        /// <summary>
        /// The last of the Get methods. Like the others, its only side effect is to overwrite one
        /// backing field before returning the value.
        /// </summary>
        public string GetAutoRoute() {
            _mAutoRoute = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "AutoRoute"));
            return _mAutoRoute;
        }

        /// <summary>
        /// Applies a pushed raw value to the matching cache field without calling the engine,
        /// converting it with the same FromLuup converter that the matching Get method uses. It
        /// returns true when the name was recognised and stored, and false otherwise. For example,
        /// SetVariable("Health", text) sets _mHealth through FromLuupByte and returns true, and the
        /// next Health property read returns that byte with no engine query.
        /// </summary>
        internal override bool SetVariable(string name, string value) {
            // The match is the ordinal, case-sensitive string comparison that C# uses for a string
            // switch, so "pollok" does not match "PollOk" and falls to default. The labels are
            // alphabetical only for readability; their order does not affect matching.
            switch (name) {
                // Each case replaces the cached value even if one is already stored, so a push
                // always wins over an earlier fetch until the next Get call for that name.
                case "AlarmType":
                    _mAlarmType = FromLuupString(value);
                    return true;
                case "AllRoutesFailed":
                    _mAllRoutesFailed = FromLuupBoolean(value);
                    return true;
                case "AssociationGet":
                    _mAssociationGet = FromLuupString(value);
                    return true;
                case "AssociationNum":
                    _mAssociationNum = FromLuupByte(value);
                    return true;
                case "AssociationSet":
                    _mAssociationSet = FromLuupString(value);
                    return true;
                case "AutoRoute":
                    _mAutoRoute = FromLuupString(value);
                    return true;
                case "Capabilities":
                    _mCapabilities = FromLuupString(value);
                    return true;
                case "ConfiguredAssoc":
                    _mConfiguredAssoc = FromLuupString(value);
                    return true;
                case "ConfiguredName":
                    _mConfiguredName = FromLuupString(value);
                    return true;
                case "ConfiguredVariable":
                    _mConfiguredVariable = FromLuupString(value);
                    return true;
                case "Documentation":
                    _mDocumentation = FromLuupString(value);
                    return true;
                // Health and HealthDate are cached independently. Pushing one does not clear or
                // refresh the other, so they can reflect different moments.
                case "Health":
                    _mHealth = FromLuupByte(value);
                    return true;
                case "HealthDate":
                    _mHealthDate = FromLuupUInt32(value);
                    return true;
                case "InitialName":
                    _mInitialName = FromLuupString(value);
                    return true;
                case "LastReset":
                    _mLastReset = FromLuupUInt32(value);
                    return true;
                case "LastRouteUpdate":
                    _mLastRouteUpdate = FromLuupUInt32(value);
                    return true;
                case "LastWakeup":
                    _mLastWakeup = FromLuupUInt32(value);
                    return true;
                case "ManualRoute":
                    _mManualRoute = FromLuupString(value);
                    return true;
                case "ManufacturerInfo":
                    _mManufacturerInfo = FromLuupString(value);
                    return true;
                case "MeterScale":
                    _mMeterScale = FromLuupUInt32(value);
                    return true;
                case "MeterType":
                    _mMeterType = FromLuupByte(value);
                    return true;
                case "MultiChCapabilities":
                    _mMultiChCapabilities = FromLuupString(value);
                    return true;
                case "MultiChEndpoint":
                    _mMultiChEndpoint = FromLuupString(value);
                    return true;
                case "Neighbors":
                    _mNeighbors = FromLuupString(value);
                    return true;
                case "NeighborsInverse":
                    _mNeighborsInverse = FromLuupString(value);
                    return true;
                case "NodeInfo":
                    _mNodeInfo = FromLuupString(value);
                    return true;
                case "NonceACK":
                    _mNonceACK = FromLuupBoolean(value);
                    return true;
                case "PollCommands":
                    _mPollCommands = FromLuupString(value);
                    return true;
                case "PollNoReply":
                    _mPollNoReply = FromLuupUInt32(value);
                    return true;
                case "PollOk":
                    _mPollOk = FromLuupUInt32(value);
                    return true;
                // PollSettings uses the uint converter, just as GetPollSettings does. A push and a
                // fetch of the same text therefore leave the field in the same state.
                case "PollSettings":
                    _mPollSettings = FromLuupUInt32(value);
                    return true;
                case "PollTxFail":
                    _mPollTxFail = FromLuupUInt32(value);
                    return true;
                case "SecurityFailed":
                    _mSecurityFailed = FromLuupBoolean(value);
                    return true;
                case "SetPointInfo":
                    _mSetPointInfo = FromLuupString(value);
                    return true;
                case "VariablesGet":
                    _mVariablesGet = FromLuupString(value);
                    return true;
                case "VariablesSet":
                    _mVariablesSet = FromLuupString(value);
                    return true;
                case "VersionInfo":
                    _mVersionInfo = FromLuupString(value);
                    return true;
                case "WakeupInterval":
                    _mWakeupInterval = FromLuupUInt32(value);
                    return true;
                // An unknown name leaves every field untouched. A null name also lands here,
                // because a string switch on null matches no case label. The false return is the
                // only signal that the variable does not belong to this service.
                default:
                    return false;
            }
        }

        /// <summary>
        /// The constructor only forwards its arguments to the base constructor and leaves every
        /// cache field null, so the first read of each property queries the engine. The Get methods
        /// pass DeviceId and ServiceId inherited from the base to every engine lookup.
        /// </summary>
        public ZWaveDevice1Service(SelrovoEngine engine, uint deviceId, string serviceId) 
            : base(engine, deviceId, serviceId) { }
    }
}
#pragma warning restore
