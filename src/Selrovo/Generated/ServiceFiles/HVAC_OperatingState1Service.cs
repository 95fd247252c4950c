namespace Selrovo.Generated.ServiceFiles
{
    using System;

    /// <summary>
    /// Wraps a device's operating-state service. ModeState caches the last value read or set, and
    /// null means not yet fetched.
    /// </summary>
    public class HVAC_OperatingState1Service : SelrovoService
    {

        private string _mModeState;

		/// <summary>
		/// The device&apos;s current state - can change.
		/// Allowed values: Idle, Heating, Cooling, FanOnly, PendingHeat, PendingCool, Vent.
		/// </summary>
		public string ModeState 
		{
			get
			{
				return this._mModeState ?? this.GetModeState();
			}
		}
		
        /// <summary>
        /// Sets the mode the device is actually in.
        /// </summary>
        /// <remarks>
        /// Allowed values: Idle, Heating, Cooling, FanOnly, PendingHeat, PendingCool, Vent.
        /// </remarks>
        public string SetModeState(string newModeState)
        {
            if (string.IsNullOrEmpty(newModeState))
            {
                throw new System.ArgumentNullException("newModeState");
            }
            // Case-sensitive match against the seven allowed states. Anything else throws
            // ArgumentOutOfRangeException.
            switch (newModeState) {
                case "Idle":
                case "Heating":
                case "Cooling":
                case "FanOnly":
                case "PendingHeat":
                case "PendingCool":
                case "Vent":
                    break;
                default:
                     throw new System.ArgumentOutOfRangeException("newModeState");
            }
            // _mModeState takes the new value before the action is sent.
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetModeState", new string[] {
                    string.Format("newModeState={0}", ToLuup((_mModeState = newModeState)))
                });
        }

        /// <summary>
        /// Retrieves the device&apos;s current state.
        /// </summary>
        /// <remarks>
        /// Can differ from current command due to various constraints.
        /// </remarks>
        public string GetModeState()
		{
			this._mModeState = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "ModeState"));
			return _mModeState;
		}

        /// <summary>
        /// for internal use only.
        /// </summary>
		internal override bool SetVariable(string name, string value)
		{
			// Only "ModeState" is handled. Any other name returns false with no field changed.
			switch(name)
			{
			case "ModeState": _mModeState = FromLuupString(value); return true;
			default: return false;
			}
		}
		
        public HVAC_OperatingState1Service(SelrovoEngine engine, uint deviceId, string serviceId)
			:base(engine, deviceId, serviceId)
		{
		}
    }
}
