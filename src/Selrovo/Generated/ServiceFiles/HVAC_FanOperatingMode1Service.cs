namespace Selrovo.Generated.ServiceFiles
{
    using System;

    /// <summary>
    /// Wraps one device's fan-mode service. Each property caches the last value read or set, and a
    /// null field means it has not been fetched yet, so the first read goes to Luup_VariableGet.
    /// </summary>
    public class HVAC_FanOperatingMode1Service : SelrovoService
    {

        private string _mMode;
        private string _mFanStatus;
        private string _mName;

		/// <summary>
		/// The desired mode of operation - can change.
		/// 
		/// For single-speed units auto = AutoLowest and periodic= PeriodicOnLower.
		/// Use SwingMode to alter fan direction.
		/// 
		/// Allowed values: Auto, ContinuousOn, PeriodicOn.
		/// </summary>
		public string Mode 
		{
			get
			{
				// Once cached, later reads return the stored value without asking the engine. Call
				// GetMode to force a fresh read.
				return this._mMode ?? this.GetMode();
			}
		}
		
        /// <summary>
        /// Sets fan operating mode.
        /// </summary>
        /// <remarks>
        /// For single-speed units auto = AutoLow and periodic = PeriodicOnLow. Use SwingMode to alter fan direction.
        /// Allowed values: Auto, ContinuousOn, PeriodicOn.
        /// </remarks>
        public string SetMode(string newMode)
        {
            // Null and empty both throw ArgumentNullException.
            if (string.IsNullOrEmpty(newMode))
            {
                throw new System.ArgumentNullException("newMode");
            }
            // The match is case-sensitive, so "auto" or "continuouson" throws
            // ArgumentOutOfRangeException.
            switch (newMode)
            {
                case "Auto":
                case "ContinuousOn":
                case "PeriodicOn":
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException("newMode");
            }
            // The cache is assigned while the argument is built, so Mode returns newMode from here
            // on, whatever the action's outcome.
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetMode", new string[] {
                    string.Format("NewMode={0}", ToLuup((_mMode = newMode)))
                });
        }

        /// <summary>
        /// Retrieves current fan operating mode.
        /// </summary>
        public string GetMode()
		{
			// Overwrites the cache with what the engine holds now, replacing any value stored by
			// SetMode.
			this._mMode = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Mode"));
			return _mMode;
		}

		/// <summary>
		/// current fan status - can change.
		/// Allowed values: On, Off.
		/// </summary>
		public string FanStatus 
		{
			get
			{
				return this._mFanStatus ?? this.GetFanStatus();
			}
		}
		
        /// <summary>
        /// Sets the fan mode.
        /// </summary>
        /// <remarks>
        /// Allowed values: On, Off.
        /// </remarks>
        public string SetFanStatus(string newFanStatus)
        {
            if (string.IsNullOrEmpty(newFanStatus))
            {
                throw new System.ArgumentNullException("newFanStatus");
            }
            switch (newFanStatus)
            {
                case "On":
                case "Off":
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException("newFanStatus");
            }
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetFanStatus", new string[] {
                    string.Format("newFanStatus={0}", ToLuup((_mFanStatus = newFanStatus)))
                });
        }

        /// <summary>
        /// Retrieves the current fan mode.
        /// </summary>
        public string GetFanStatus()
		{
			this._mFanStatus = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "FanStatus"));
			return _mFanStatus;
		}

		/// <summary>
		/// User friendly name - can change
		/// </summary>
		public string Name 
		{
			get
			{
				return this._mName ?? this.GetName();
			}
		}
		
        /// <summary>
        /// Changes the Name of this device.
        /// </summary>
        /// <remarks>
        /// Changes the Name of this device. Preferred over ConfigureDevice/SetName since that also implies a reconfigure,
        /// which many devices, especially devices originally from the IP tables, are not prepared for.
        /// </remarks>
        public string SetName(string newName)
        {
            // Any non-empty name is accepted. There is no list of allowed values.
            if (string.IsNullOrEmpty(newName))
            {
                throw new System.ArgumentNullException("newName");
            }
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetName", new string[] {
                    string.Format("NewName={0}", ToLuup((_mName = newName)))
                });
        }

        /// <summary>
        /// See SetName.
        /// </summary>
        public string GetName()
		{
			this._mName = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Name"));
			return _mName;
		}

        /// <summary>
        /// for internal use only.
        /// </summary>
		internal override bool SetVariable(string name, string value)
		{
			// Returns true only for the three variable names this service caches, matched
			// case-sensitively. Any other name changes no field and returns false.
			switch(name)
			{
			case "FanStatus": _mFanStatus = FromLuupString(value); return true;
			case "Mode": _mMode = FromLuupString(value); return true;
			case "Name": _mName = FromLuupString(value); return true;
			default: return false;
			}
		}
		
        public HVAC_FanOperatingMode1Service(SelrovoEngine engine, uint deviceId, string serviceId)
			:base(engine, deviceId, serviceId)
		{
		}
    }
}
