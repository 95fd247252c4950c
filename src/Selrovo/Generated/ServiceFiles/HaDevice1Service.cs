/*
 * Wraps one device's HaDevice1 service state and actions on top of the engine calls inherited from
 * SelrovoService. Each state variable has a nullable cache field, a read-only property that
 * returns the cached value or else calls its Get method, and a Get method that always reads the
 * variable through Engine.Luup_VariableGet, converts the text and stores it. The internal
 * SetVariable override lets values delivered by variable name overwrite those caches without a
 * round trip to the engine. Action methods build "Name=value" strings with ToLuup and send them
 * through Engine.Luup_CallAction. SetPollMinDelay is the only method here that both sends a value
 * and writes it into a cache.
 */
namespace Selrovo.Generated.ServiceFiles
{
    using System;

    public class HaDevice1Service : SelrovoService
    {

        /// <summary>
        /// Value-type variables are cached as Nullable so that null can mean "not read or pushed
        /// yet"; the string fields use null the same way.
        /// </summary>
        private System.Nullable<bool> _mCommFailure;
        private System.Nullable<bool> _mConfigured;
        private string _mID;
        private System.Nullable<bool> _mPollingEnabled;
        private System.Nullable<ushort> _mPollMinDelay;
        private string _msl_Alarm;
        private System.Nullable<sbyte> _mBatteryLevel;
        private string _mAutoConfigure;
        private string _mLastTimeOffset;
        private string _mLastUpdate;
        private string _mIgnoreRoom;
        private string _mIODevice;
        private string _mFirstConfigured;
        private string _mIOPort;
        private string _mProtocol;

        public bool CommFailure
        {
            get
            {
                // If the cache holds a flag it is returned without contacting the engine;
                // otherwise GetCommFailure fetches it and fills the cache, so later reads stay
                // local until the cache changes.
                return this._mCommFailure ?? this.GetCommFailure();
            }
        }

        /// <summary>
        /// Always queries the engine and overwrites the cache, so call this rather than the
        /// property to see a change that has not arrived through SetVariable.
        /// </summary>
        public bool GetCommFailure()
        {
            this._mCommFailure = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "CommFailure"));
            // The cast back to bool needs the conversion above to have produced a value; if the
            // field were null here the cast would throw InvalidOperationException.
            return ((bool)(this._mCommFailure));
        }

        public bool Configured
        {
            get
            {
                return this._mConfigured ?? this.GetConfigured();
            }
        }

        public bool GetConfigured()
        {
            this._mConfigured = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "Configured"));
            return ((bool)(this._mConfigured));
        }

        public string ID
        {
            get
            {
                // With a string cache, a null result from FromLuupString leaves the field null, so
                // every later read of this property goes back to the engine.
                return this._mID ?? this.GetID();
            }
        }

        public string GetID()
        {
            this._mID = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "ID"));
            return this._mID;
        }

        public bool PollingEnabled
        {
            get
            {
                return this._mPollingEnabled ?? this.GetPollingEnabled();
            }
        }

        public bool GetPollingEnabled()
        {
            this._mPollingEnabled = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "PollingEnabled"));
            return ((bool)(this._mPollingEnabled));
        }

        /// <summary>
        /// Minimum delay between polling attempts (in seconds).
        /// Allowed values: 0..600.
        /// </summary>
        public ushort PollMinDelay
        {
            get
            {
                // Same cache-or-fetch pattern as the other properties, over a ushort cache filled
                // by GetPollMinDelay, SetPollMinDelay or SetVariable.
                return this._mPollMinDelay ?? this.GetPollMinDelay();
            }
        }

        /// <summary>
        /// Sets the polling delay.
        /// </summary>
        /// <remarks>
        /// Allowed values: 0..600.
        /// </remarks>
        public string SetPollMinDelay(ushort newPollMinDelay)
        {
            // The parameter is a ushort and cannot be negative, so only the upper end of 0..600 is
            // checked: 600 is sent, 601 throws ArgumentOutOfRangeException before any call.
            if ((newPollMinDelay > 600))
            {
                throw new System.ArgumentOutOfRangeException("newPollMinDelay");
            }
            // The cache field is assigned inside the argument expression, so it holds the new
            // delay before the action is sent and keeps it even if the engine call throws; the
            // engine's string result is returned as is.
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetPollMinDelay", new string[] {
                    string.Format("newPollMinDelay={0}", ToLuup((_mPollMinDelay = newPollMinDelay)))
                });
        }

        /// <summary>
        /// Retrieves the polling delay.
        /// </summary>
        public ushort GetPollMinDelay()
        {
            // FromLuupUInt16 turns the engine's text into the ushort stored in the cache, which
            // the cast below returns.
            this._mPollMinDelay = FromLuupUInt16(Engine.Luup_VariableGet(DeviceId, ServiceId, "PollMinDelay"));
            return ((ushort)(this._mPollMinDelay));
        }

        public string sl_Alarm
        {
            get
            {
                return this._msl_Alarm ?? this.Getsl_Alarm();
            }
        }

        public string Getsl_Alarm()
        {
            this._msl_Alarm = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_Alarm"));
            return this._msl_Alarm;
        }

        public sbyte BatteryLevel
        {
            get
            {
                // Battery level is cached as a signed byte, converted by FromLuupSByte both here
                // and in SetVariable.
                return this._mBatteryLevel ?? this.GetBatteryLevel();
            }
        }

        public sbyte GetBatteryLevel()
        {
            this._mBatteryLevel = FromLuupSByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "BatteryLevel"));
            return ((sbyte)(this._mBatteryLevel));
        }

        public string AutoConfigure
        {
            get
            {
                return this._mAutoConfigure ?? this.GetAutoConfigure();
            }
        }

        public string GetAutoConfigure()
        {
            this._mAutoConfigure = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "AutoConfigure"));
            return this._mAutoConfigure;
        }

        public string LastTimeOffset
        {
            get
            {
                return this._mLastTimeOffset ?? this.GetLastTimeOffset();
            }
        }

        public string GetLastTimeOffset()
        {
            this._mLastTimeOffset = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "LastTimeOffset"));
            return this._mLastTimeOffset;
        }

        public string LastUpdate
        {
            get
            {
                return this._mLastUpdate ?? this.GetLastUpdate();
            }
        }

        public string GetLastUpdate()
        {
            this._mLastUpdate = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "LastUpdate"));
            return this._mLastUpdate;
        }

        public string IgnoreRoom
        {
            get
            {
                return this._mIgnoreRoom ?? this.GetIgnoreRoom();
            }
        }

        public string GetIgnoreRoom()
        {
            this._mIgnoreRoom = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "IgnoreRoom"));
            return this._mIgnoreRoom;
        }

        public string IODevice
        {
            get
            {
                return this._mIODevice ?? this.GetIODevice();
            }
        }

        public string GetIODevice()
        {
            this._mIODevice = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "IODevice"));
            return this._mIODevice;
        }

        public string FirstConfigured
        {
            get
            {
                return this._mFirstConfigured ?? this.GetFirstConfigured();
            }
        }

        public string GetFirstConfigured()
        {
            this._mFirstConfigured = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "FirstConfigured"));
            return this._mFirstConfigured;
        }

        public string IOPort
        {
            get
            {
                return this._mIOPort ?? this.GetIOPort();
            }
        }

        public string GetIOPort()
        {
            this._mIOPort = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "IOPort"));
            return this._mIOPort;
        }

        public string Protocol
        {
            get
            {
                return this._mProtocol ?? this.GetProtocol();
            }
        }

        public string GetProtocol()
        {
            this._mProtocol = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Protocol"));
            return this._mProtocol;
        }

        /// <summary>
        /// Request reconfiguration.
        /// </summary>
        public void Reconfigure()
        {
            // Sends the action with an empty argument array and discards the string that
            // Engine.Luup_CallAction returns; no cache is touched.
            Engine.Luup_CallAction(DeviceId, ServiceId, "Reconfigure", new string[] {
                    });
        }

        /// <summary>
        /// Runs a stress test.
        /// </summary>
        public void StressTest()
        {
            // Same argument-free pattern as Reconfigure.
            Engine.Luup_CallAction(DeviceId, ServiceId, "StressTest", new string[] {
                    });
        }

        /// <summary>
        /// Requests removal.
        /// </summary>
        public void Remove()
        {
            // Same argument-free pattern as Reconfigure; the cached variables are left as they
            // are.
            Engine.Luup_CallAction(DeviceId, ServiceId, "Remove", new string[] {
                    });
        }

        /// <summary>
        /// Requests a poll.
        /// </summary>
        public void Poll()
        {
            // Only asks for a poll; cached values change only when a Get method runs or
            // SetVariable receives new values.
            Engine.Luup_CallAction(DeviceId, ServiceId, "Poll", new string[] {
                    });
        }

        public void ToggleState()
        {
            // Same argument-free pattern as Reconfigure.
            Engine.Luup_CallAction(DeviceId, ServiceId, "ToggleState", new string[] {
                    });
        }

        /// <summary>
        /// Sets the polling parameters.
        /// </summary>
        public void SetPollFrequency(bool pollingEnabled, ushort pollMinDelay)
        {
            // Sends both polling parameters in one action as given, without the 0..600 check of
            // SetPollMinDelay and without writing either cache, so PollingEnabled and PollMinDelay
            // keep their old cached values until a Get call or SetVariable replaces them.
            Engine.Luup_CallAction(DeviceId, ServiceId, "SetPollFrequency", new string[] {
                    string.Format("PollingEnabled={0}", ToLuup(pollingEnabled)),
                    string.Format("PollMinDelay={0}", ToLuup(pollMinDelay))
                });
        }

        /// <summary>
        /// for internal use only.
        /// </summary>
        internal override bool SetVariable(string name, string value)
        {
            // Names must match exactly, since a string switch compares ordinally and
            // case-sensitively; each case uses the same converter as the matching Get method, so
            // pushed and fetched values have the same type.
            switch (name)
            {
                case "AutoConfigure":
                    _mAutoConfigure = FromLuupString(value);
                    return true;
                case "BatteryLevel":
                    _mBatteryLevel = FromLuupSByte(value);
                    return true;
                case "CommFailure":
                    _mCommFailure = FromLuupBoolean(value);
                    return true;
                case "Configured":
                    _mConfigured = FromLuupBoolean(value);
                    return true;
                case "FirstConfigured":
                    _mFirstConfigured = FromLuupString(value);
                    return true;
                case "ID":
                    _mID = FromLuupString(value);
                    return true;
                case "IgnoreRoom":
                    _mIgnoreRoom = FromLuupString(value);
                    return true;
                case "IODevice":
                    _mIODevice = FromLuupString(value);
                    return true;
                case "IOPort":
                    _mIOPort = FromLuupString(value);
                    return true;
                case "LastTimeOffset":
                    _mLastTimeOffset = FromLuupString(value);
                    return true;
                case "LastUpdate":
                    _mLastUpdate = FromLuupString(value);
                    return true;
                case "PollingEnabled":
                    _mPollingEnabled = FromLuupBoolean(value);
                    return true;
                case "PollMinDelay":
                    _mPollMinDelay = FromLuupUInt16(value);
                    return true;
                case "Protocol":
                    _mProtocol = FromLuupString(value);
                    return true;
                case "sl_Alarm":
                    _msl_Alarm = FromLuupString(value);
                    return true;
            }
            // False tells the caller that the name is not one of this service's variables and
            // nothing was cached.
            return false;
        }

        /// <summary>
        /// Passes the engine, device number and service id to the base class; every call above
        /// addresses the engine through the inherited Engine, DeviceId and ServiceId members.
        /// </summary>
        public HaDevice1Service(SelrovoEngine engine, uint deviceId, string serviceId) : 
                base(engine, deviceId, serviceId)
        {
        }
    }
}
