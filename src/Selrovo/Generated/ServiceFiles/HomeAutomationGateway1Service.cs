/*
 * Exposes the home automation gateway service: cached state variables such as user data, data
 * format, data versions and the device number, plus actions that read or change user data, read or
 * write variables of other devices, run scenes and Lua code, and create or delete devices and
 * plugins. Reads follow one pattern: a property returns its cache field and, when that is null, a
 * Get method reads the variable through Engine.Luup_VariableGet and stores it, while the internal
 * SetVariable override refreshes the fields by name. Actions reject null or empty required strings
 * with ArgumentNullException, build "Name=value" strings with ToLuup and send them through
 * Engine.Luup_CallAction. Most actions that return a result pass it through FromLuupString or
 * FromLuupUInt32; GetVariable parses it as XML instead.
 */
namespace Selrovo.Generated.ServiceFiles
{
    using System;

    public class HomeAutomationGateway1Service : SelrovoService
    {

        /// <summary>
        /// Each field caches one state variable; null means not read or pushed yet, which is why
        /// the numeric and boolean ones are Nullable.
        /// </summary>
        private string _mUserData;
        private string _mDataFormat;
        private System.Nullable<uint> _mDeviceNum;
        private System.Nullable<uint> _mDataVersion;
        private string _mUDN;
        private string _mActiveScenes;
        private System.Nullable<uint> _mDataVersionUserData;
        private System.Nullable<uint> _mDataVersionStatus;
        private System.Nullable<bool> _mReload;

        public string UserData
        {
            get
            {
                // Returns cached user data when present, otherwise fetches and caches it through
                // the parameterless GetUserData overload.
                return this._mUserData ?? this.GetUserData();
            }
        }

        /// <summary>
        /// This parameterless overload reads the UserData state variable; the three-argument
        /// overload further down calls the GetUserData action and does not touch this cache.
        /// </summary>
        public string GetUserData()
        {
            this._mUserData = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "UserData"));
            return this._mUserData;
        }

        public string DataFormat
        {
            get
            {
                return this._mDataFormat ?? this.GetDataFormat();
            }
        }

        /// <summary>
        /// Sets the output format of the GetUserData call.
        /// </summary>
        public string SetDataFormat(string newDataFormat)
        {
            // IsNullOrEmpty means an empty string is rejected with ArgumentNullException too, not
            // only null.
            if (string.IsNullOrEmpty(newDataFormat))
            {
                throw new System.ArgumentNullException("newDataFormat");
            }
            // Only the exact lowercase strings json and xml pass; the string switch is
            // case-sensitive, so "JSON" throws ArgumentOutOfRangeException before any call.
            switch (newDataFormat)
            {
                case "json":
                case "xml":
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException("newDataFormat");
            }
            // The cache takes the requested format while the argument is built, before the engine
            // call runs, and the action's result is returned without conversion, unlike most other
            // actions here.
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetDataFormat", new string[] {
                    string.Format("newDataFormat={0}", ToLuup((_mDataFormat = newDataFormat)))
                });
        }

        /// <summary>
        /// Queries the format in which data will be retrieved in the GetUserData call.
        /// </summary>
        public string GetDataFormat()
        {
            this._mDataFormat = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "DataFormat"));
            return this._mDataFormat;
        }

        public uint DeviceNum
        {
            get
            {
                return this._mDeviceNum ?? this.GetDeviceNum();
            }
        }

        public uint GetDeviceNum()
        {
            this._mDeviceNum = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "DeviceNum"));
            // The field was just assigned from FromLuupUInt32, whose result CreateDevice returns
            // as a plain uint, so Value has a number to return.
            return this._mDeviceNum.Value;
        }

        public uint DataVersion
        {
            get
            {
                return this._mDataVersion ?? this.GetDataVersion();
            }
        }

        public uint GetDataVersion()
        {
            this._mDataVersion = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "DataVersion"));
            // Same read-store-return pattern as GetDeviceNum, for the DataVersion variable.
            return this._mDataVersion.Value;
        }

        public string UDN
        {
            get
            {
                return this._mUDN ?? this.GetUDN();
            }
        }

        public string GetUDN()
        {
            this._mUDN = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "UDN"));
            return this._mUDN;
        }

        public string ActiveScenes
        {
            get
            {
                return this._mActiveScenes ?? this.GetActiveScenes();
            }
        }

        public string GetActiveScenes()
        {
            this._mActiveScenes = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "ActiveScenes"));
            return this._mActiveScenes;
        }

        public uint DataVersionUserData
        {
            get
            {
                return this._mDataVersionUserData ?? this.GetDataVersionUserData();
            }
        }

        public uint GetDataVersionUserData()
        {
            this._mDataVersionUserData = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "DataVersionUserData"));
            // Same read-store-return pattern as GetDeviceNum, for the DataVersionUserData
            // variable.
            return this._mDataVersionUserData.Value;
        }

        public uint DataVersionStatus
        {
            get
            {
                return this._mDataVersionStatus ?? this.GetDataVersionStatus();
            }
        }

        public uint GetDataVersionStatus()
        {
            this._mDataVersionStatus = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "DataVersionStatus"));
            // Same read-store-return pattern as GetDeviceNum, for the DataVersionStatus variable.
            return this._mDataVersionStatus.Value;
        }

        public bool Reload
        {
            get
            {
                return this._mReload ?? this.GetReload();
            }
        }

        public bool GetReload()
        {
            this._mReload = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "Reload"));
            // Reads the Reload state variable; the action of the same name is sent by
            // Action_Reload.
            return ((bool)(this._mReload));
        }

        /// <summary>
        /// Reloads the Luup engine.
        /// </summary>
        public void Action_Reload()
        {
            // A method named Reload would clash with the Reload property, so the action has this
            // name; it sends Reload with no arguments and discards the result.
            Engine.Luup_CallAction(DeviceId, ServiceId, "Reload", new string[] {
                    });
        }

        /// <summary>
        /// Retrieves all data in the house.
        /// </summary>
        public string GetUserData(string userData, string dataFormat, uint dataVersion)
        {
            // Only dataFormat is checked; the request carries DataFormat and DataVersion, and the
            // reply text is converted with FromLuupString and returned.
            if (string.IsNullOrEmpty(dataFormat))
            {
                throw new System.ArgumentNullException("dataFormat");
            }
            return FromLuupString(Engine.Luup_CallAction(DeviceId, ServiceId, "GetUserData", new string[] {
                    string.Format("DataFormat={0}", ToLuup(dataFormat)),
                    string.Format("DataVersion={0}", ToLuup(dataVersion))
                }));
        }

        public string ModifyUserData(string inUserData, string userData, string dataFormat, bool reload)
        {
            // Both inUserData and dataFormat must be non-empty; the request then carries them with
            // the reload flag as inUserData, DataFormat and Reload, and returns the converted
            // reply.
            if (string.IsNullOrEmpty(inUserData))
            {
                throw new System.ArgumentNullException("inUserData");
            }
            if (string.IsNullOrEmpty(dataFormat))
            {
                throw new System.ArgumentNullException("dataFormat");
            }
            return FromLuupString(Engine.Luup_CallAction(DeviceId, ServiceId, "ModifyUserData", new string[] {
                    string.Format("inUserData={0}", ToLuup(inUserData)),
                    string.Format("DataFormat={0}", ToLuup(dataFormat)),
                    string.Format("Reload={0}", ToLuup(reload))
                }));
        }

        /// <summary>
        /// Sets the value of a variable on another device.
        /// </summary>
        public string SetVariable(uint deviceNum, string uDN, string service, string variable, string value)
        {
            // This public five-argument overload sends an action to the engine; the internal
            // two-argument SetVariable near the end only updates this object's caches and sends
            // nothing.
            if (string.IsNullOrEmpty(service))
            {
                throw new System.ArgumentNullException("service");
            }
            if (string.IsNullOrEmpty(variable))
            {
                throw new System.ArgumentNullException("variable");
            }
            if (string.IsNullOrEmpty(value))
            {
                throw new System.ArgumentNullException("value");
            }
            // deviceNum is always sent; when uDN is null an empty string takes the UDN entry's
            // place, so the array always has five elements, while an empty but non-null uDN is
            // still sent as a UDN argument.
            return FromLuupString(Engine.Luup_CallAction(DeviceId, ServiceId, "SetVariable", new string[] {
                    string.Format("DeviceNum={0}", ToLuup(deviceNum)),
                    null == uDN ? "" : string.Format("UDN={0}", ToLuup(uDN)),
                    string.Format("Service={0}", ToLuup(service)),
                    string.Format("Variable={0}", ToLuup(variable)),
                    string.Format("Value={0}", ToLuup(value))
                }));
        }

        /// <summary>
        /// Reads the value of a variable on another device.
        /// </summary>
        public void GetVariable(uint deviceNum, out string uDN, string service, string variable, out string value)
        {
            if (string.IsNullOrEmpty(service))
            {
                throw new System.ArgumentNullException("service");
            }
            if (string.IsNullOrEmpty(variable))
            {
                throw new System.ArgumentNullException("variable");
            }
            // Out parameters must be assigned before they can be read, so both start as null; the
            // request below then builds its UDN and Value arguments from these nulls through
            // ToLuup.
            uDN = null;
            value = null;
            // The engine's reply is parsed as a single XML element; text that is not well-formed
            // XML makes XElement.Parse throw XmlException, leaving both out values null.
            var response = System.Xml.Linq.XElement.Parse(Engine.Luup_CallAction(DeviceId, ServiceId, "GetVariable", new string[] {
                    string.Format("DeviceNum={0}", ToLuup(deviceNum)),
                    string.Format("UDN={0}", ToLuup(uDN)),
                    string.Format("Service={0}", ToLuup(service)),
                    string.Format("Variable={0}", ToLuup(variable)),
                    string.Format("Value={0}", ToLuup(value))
                }));
            // Casting a missing child element to string yields null, so an absent UDN or Value
            // element passes null to FromLuupString instead of throwing.
            uDN = FromLuupString(((string)(response.Element("UDN"))));
            value = FromLuupString(((string)(response.Element("Value"))));
        }

        /// <summary>
        /// Retrieves current status of all variables.
        /// </summary>
        public string GetStatus(string status, string dataFormat, System.Nullable<uint> deviceNum, string uDN)
        {
            // dataFormat is required while deviceNum and uDN are optional; each null one becomes
            // an empty entry, so GetStatus(s, "xml", null, null) sends DataFormat followed by two
            // empty strings.
            if (string.IsNullOrEmpty(dataFormat))
            {
                throw new System.ArgumentNullException("dataFormat");
            }
            return FromLuupString(Engine.Luup_CallAction(DeviceId, ServiceId, "GetStatus", new string[] {
                    string.Format("DataFormat={0}", ToLuup(dataFormat)),
                    null == deviceNum ? "" : string.Format("DeviceNum={0}", ToLuup(deviceNum)),
                    null == uDN ? "" : string.Format("UDN={0}", ToLuup(uDN))
                }));
        }

        /// <summary>
        /// Retrieves implemented actions for specified device.
        /// </summary>
        public string GetActions(uint deviceNum, string uDN, string dataFormat, string actions)
        {
            // Unlike SetVariable and GetStatus, here uDN is required and must not be empty.
            if (string.IsNullOrEmpty(uDN))
            {
                throw new System.ArgumentNullException("uDN");
            }
            if (string.IsNullOrEmpty(dataFormat))
            {
                throw new System.ArgumentNullException("dataFormat");
            }
            // Sends DeviceNum, UDN and DataFormat and returns the reply converted with
            // FromLuupString.
            return FromLuupString(Engine.Luup_CallAction(DeviceId, ServiceId, "GetActions", new string[] {
                    string.Format("DeviceNum={0}", ToLuup(deviceNum)),
                    string.Format("UDN={0}", ToLuup(uDN)),
                    string.Format("DataFormat={0}", ToLuup(dataFormat))
                }));
        }

        /// <summary>
        /// Runs a scene.
        /// </summary>
        public void RunScene(uint sceneNum)
        {
            // The scene number is sent as SceneNum; the engine's reply is discarded and nothing is
            // cached.
            Engine.Luup_CallAction(DeviceId, ServiceId, "RunScene", new string[] {
                    string.Format("SceneNum={0}", ToLuup(sceneNum))
                });
        }

        /// <summary>
        /// Sets a scene off.
        /// </summary>
        public void SceneOff(uint sceneNum)
        {
            // Same single SceneNum argument as RunScene, under the SceneOff action.
            Engine.Luup_CallAction(DeviceId, ServiceId, "SceneOff", new string[] {
                    string.Format("SceneNum={0}", ToLuup(sceneNum))
                });
        }

        /// <summary>
        /// Runs Lua code.
        /// </summary>
        public void RunLua(System.Nullable<uint> deviceNum, string code)
        {
            // code must be non-empty; deviceNum is optional.
            if (string.IsNullOrEmpty(code))
            {
                throw new System.ArgumentNullException("code");
            }
            // A null deviceNum leaves an empty entry in place of DeviceNum, so RunLua(null, code)
            // sends an empty string followed by the Code argument.
            Engine.Luup_CallAction(DeviceId, ServiceId, "RunLua", new string[] {
                    null == deviceNum ? "" : string.Format("DeviceNum={0}", ToLuup(deviceNum)),
                    string.Format("Code={0}", ToLuup(code))
                });
        }

        public void ProcessChildDevices(uint deviceNumParent, string deviceList)
        {
            // deviceList must be non-empty; the parent number is sent as DeviceNumParent alongside
            // it.
            if (string.IsNullOrEmpty(deviceList))
            {
                throw new System.ArgumentNullException("deviceList");
            }
            Engine.Luup_CallAction(DeviceId, ServiceId, "ProcessChildDevices", new string[] {
                    string.Format("DeviceNumParent={0}", ToLuup(deviceNumParent)),
                    string.Format("DeviceList={0}", ToLuup(deviceList))
                });
        }

        /// <summary>
        /// Requests creation (if not present) of a device already declared in user data.
        /// </summary>
        public uint CreateDevice(uint deviceNum, string deviceType, string internalID, string description, string upnpDevFilename, string upnpImplFilename, string ipAddress, string macAddress, uint deviceNumParent, uint roomNum, string stateVariables)
        {
            // Eight string parameters are required and checked in this order, so the first null or
            // empty one names the thrown ArgumentNullException and nothing is sent.
            if (string.IsNullOrEmpty(deviceType))
            {
                throw new System.ArgumentNullException("deviceType");
            }
            if (string.IsNullOrEmpty(internalID))
            {
                throw new System.ArgumentNullException("internalID");
            }
            if (string.IsNullOrEmpty(description))
            {
                throw new System.ArgumentNullException("description");
            }
            if (string.IsNullOrEmpty(upnpDevFilename))
            {
                throw new System.ArgumentNullException("upnpDevFilename");
            }
            if (string.IsNullOrEmpty(upnpImplFilename))
            {
                throw new System.ArgumentNullException("upnpImplFilename");
            }
            if (string.IsNullOrEmpty(ipAddress))
            {
                throw new System.ArgumentNullException("ipAddress");
            }
            if (string.IsNullOrEmpty(macAddress))
            {
                throw new System.ArgumentNullException("macAddress");
            }
            if (string.IsNullOrEmpty(stateVariables))
            {
                throw new System.ArgumentNullException("stateVariables");
            }
            // Sends ten named arguments, including the numeric parent and room, and converts the
            // reply to a uint with FromLuupUInt32.
            return FromLuupUInt32(Engine.Luup_CallAction(DeviceId, ServiceId, "CreateDevice", new string[] {
                    string.Format("deviceType={0}", ToLuup(deviceType)),
                    string.Format("internalID={0}", ToLuup(internalID)),
                    string.Format("Description={0}", ToLuup(description)),
                    string.Format("UpnpDevFilename={0}", ToLuup(upnpDevFilename)),
                    string.Format("UpnpImplFilename={0}", ToLuup(upnpImplFilename)),
                    string.Format("IpAddress={0}", ToLuup(ipAddress)),
                    string.Format("MacAddress={0}", ToLuup(macAddress)),
                    string.Format("DeviceNumParent={0}", ToLuup(deviceNumParent)),
                    string.Format("RoomNum={0}", ToLuup(roomNum)),
                    string.Format("StateVariables={0}", ToLuup(stateVariables))
                }));
        }

        public void DeleteDevice(uint deviceNum, string uDN)
        {
            // uDN must be non-empty; it is sent together with the device number.
            if (string.IsNullOrEmpty(uDN))
            {
                throw new System.ArgumentNullException("uDN");
            }
            Engine.Luup_CallAction(DeviceId, ServiceId, "DeleteDevice", new string[] {
                    string.Format("DeviceNum={0}", ToLuup(deviceNum)),
                    string.Format("UDN={0}", ToLuup(uDN))
                });
        }

        /// <summary>
        /// Requests creation of a plugin whose data are already in user data.
        /// </summary>
        public void CreatePlugin(uint pluginNum, string stateVariables)
        {
            // stateVariables must be non-empty; it is sent with the plugin number.
            if (string.IsNullOrEmpty(stateVariables))
            {
                throw new System.ArgumentNullException("stateVariables");
            }
            Engine.Luup_CallAction(DeviceId, ServiceId, "CreatePlugin", new string[] {
                    string.Format("PluginNum={0}", ToLuup(pluginNum)),
                    string.Format("StateVariables={0}", ToLuup(stateVariables))
                });
        }

        /// <summary>
        /// Request deletion of a plugin already in user data
        /// </summary>
        public void DeletePlugin(uint pluginNum)
        {
            // Only the plugin number is sent, so there is nothing to validate.
            Engine.Luup_CallAction(DeviceId, ServiceId, "DeletePlugin", new string[] {
                    string.Format("PluginNum={0}", ToLuup(pluginNum))
                });
        }

        public void CreatePluginDevice(uint pluginNum, string stateVariables)
        {
            // Same check and arguments as CreatePlugin, sent under the CreatePluginDevice action.
            if (string.IsNullOrEmpty(stateVariables))
            {
                throw new System.ArgumentNullException("stateVariables");
            }
            Engine.Luup_CallAction(DeviceId, ServiceId, "CreatePluginDevice", new string[] {
                    string.Format("PluginNum={0}", ToLuup(pluginNum)),
                    string.Format("StateVariables={0}", ToLuup(stateVariables))
                });
        }

        public uint ImportUpnpDevice(uint deviceNum, string uDN, uint roomNum)
        {
            // uDN must be non-empty.
            if (string.IsNullOrEmpty(uDN))
            {
                throw new System.ArgumentNullException("uDN");
            }
            // Sends UDN and RoomNum and converts the reply to a uint with FromLuupUInt32.
            return FromLuupUInt32(Engine.Luup_CallAction(DeviceId, ServiceId, "ImportUpnpDevice", new string[] {
                    string.Format("UDN={0}", ToLuup(uDN)),
                    string.Format("RoomNum={0}", ToLuup(roomNum))
                }));
        }

        public void LogIpRequest(string ipAddress, string macAddress)
        {
            // Both addresses must be non-empty; the first failing check names the exception.
            if (string.IsNullOrEmpty(ipAddress))
            {
                throw new System.ArgumentNullException("ipAddress");
            }
            if (string.IsNullOrEmpty(macAddress))
            {
                throw new System.ArgumentNullException("macAddress");
            }
            Engine.Luup_CallAction(DeviceId, ServiceId, "LogIpRequest", new string[] {
                    string.Format("IpAddress={0}", ToLuup(ipAddress)),
                    string.Format("MacAddress={0}", ToLuup(macAddress))
                });
        }

        /// <summary>
        /// for internal use only.
        /// </summary>
        internal override bool SetVariable(string name, string value)
        {
            // Names must match exactly and case-sensitively; each case uses the same converter as
            // the matching Get method, so pushed and fetched values have the same type.
            switch (name)
            {
                case "ActiveScenes":
                    _mActiveScenes = FromLuupString(value);
                    return true;
                case "DataFormat":
                    _mDataFormat = FromLuupString(value);
                    return true;
                case "DataVersion":
                    _mDataVersion = FromLuupUInt32(value);
                    return true;
                case "DataVersionStatus":
                    _mDataVersionStatus = FromLuupUInt32(value);
                    return true;
                case "DataVersionUserData":
                    _mDataVersionUserData = FromLuupUInt32(value);
                    return true;
                case "DeviceNum":
                    _mDeviceNum = FromLuupUInt32(value);
                    return true;
                case "Reload":
                    _mReload = FromLuupBoolean(value);
                    return true;
                case "UDN":
                    _mUDN = FromLuupString(value);
                    return true;
                case "UserData":
                    _mUserData = FromLuupString(value);
                    return true;
            }
            // False tells the caller that the name is not one of this service's variables and
            // nothing was cached.
            return false;
        }

        /// <summary>
        /// Passes the engine, device number and service id to the base class; every call above
        /// reaches the engine through the inherited Engine, DeviceId and ServiceId members.
        /// </summary>
        public HomeAutomationGateway1Service(SelrovoEngine engine, uint deviceId, string serviceId) : 
                base(engine, deviceId, serviceId)
        {
        }
    }
}
