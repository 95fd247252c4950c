namespace Selrovo.Generated.ServiceFiles
{
	///<summary>
	///Implementation for service urn:micasaverde-com:serviceId:EnergyCalculator1
	///Provided by device type "urn:schemas-micasaverde-com:device:Calculator:1"
	///</summary>
	public class EnergyCalculator1Service : SelrovoService
	{
		#region Variables
		/// <summary>
		/// Each field caches one service variable. Null means it has not been read yet, so the
		/// matching property fetches it from the engine on first use.
		/// </summary>
		private string _mDaysOfWeek;
		private string _mTime;
		private byte? _mLightsOn;
		private bool? _mThermostatOn;
		private uint? _mMaxWatts;
		private string _mUsers;

		///<summary>
		///Target the number of device Days of Week states we are in.
		///</summary>
		public string DaysOfWeek
		{
			// A cached value is returned without contacting the engine. If FromLuupString yields
			// null, every read goes back to the engine.
			get { return _mDaysOfWeek ?? GetDaysOfWeek(); }
		}

		///<summary>
		///Get Days of Week Operation: GET Days of Week
		///</summary>
		///<returns>Get the Days of Week Operation result.</returns>
		public string GetDaysOfWeek()
		{
			// This always refetches and overwrites the cache, so it discards any value pushed in
			// through SetVariable.
			_mDaysOfWeek = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "DaysOfWeek"));
			return _mDaysOfWeek;
		}

		///<summary>
		///Target the number of device Time states we are in.
		///</summary>
		public string Time
		{
			get { return _mTime ?? GetTime(); }
		}

		///<summary>
		///Get Time Operation: GET Time
		///</summary>
		///<returns>Get the Time Operation result.</returns>
		public string GetTime()
		{
			_mTime = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Time"));
			return _mTime;
		}

		///<summary>
		///Target the number of device Lights On states we are in.
		///</summary>
		public byte LightsOn
		{
			// The first read fills the byte cache, which is then reused until GetLightsOn or
			// SetVariable replaces it.
			get { return _mLightsOn ?? GetLightsOn(); }
		}

		///<summary>
		///Get LightsOn Operation: GET Lights Currently On
		///</summary>
		///<returns>Get the LightsOn Operation result.</returns>
		public byte GetLightsOn()
		{
			_mLightsOn = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "LightsOn"));
			return _mLightsOn.Value;
		}

		///<summary>
		///Service variable @ "EnergyCalculator1/ThermostatOn" (ThermostatOn)
		///</summary>
		public bool ThermostatOn
		{
			get { return _mThermostatOn ?? GetThermostatOn(); }
		}

		///<summary>
		///Get ThermostatOn Operation: GET Get ThermostatOn
		///</summary>
		///<returns>Get the ThermostatOn Operation result.</returns>
		public bool GetThermostatOn()
		{
			_mThermostatOn = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "ThermostatOn"));
			return _mThermostatOn.Value;
		}

		///<summary>
		///Service variable @ "EnergyCalculator1/MaxWatts" (MaxWatts)
		///</summary>
		public uint MaxWatts
		{
			get { return _mMaxWatts ?? GetMaxWatts(); }
		}

		///<summary>
		///Get MaxWatts Operation: GET Get Maximum Watts
		///</summary>
		///<returns>Get the MaxWatts Operation result.</returns>
		public uint GetMaxWatts()
		{
			_mMaxWatts = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "MaxWatts"));
			return _mMaxWatts.Value;
		}

		///<summary>
		///Service variable @ "EnergyCalculator1/Users" (Users)
		///</summary>
		public string Users
		{
			get { return _mUsers ?? GetUsers(); }
		}

		///<summary>
		///Get Users Operation: GET Get Users
		///</summary>
		///<returns>Get the Users Operation result.</returns>
		public string GetUsers()
		{
			_mUsers = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Users"));
			return _mUsers;
		}
		#endregion
		#region Actions
		#endregion
		///<summary>
		///Sets the value of a variable known to Vera as belonging to this service.
		///</summary>
		///<param name="name">Variable Name</param>
		///<param name="value">New Value</param>
		internal override bool SetVariable(string name, string value)
		{
			// Only the local cache is updated from a pushed value; nothing is sent to the device.
			// Names match case-sensitively.
			switch (name)
			{
				case "DaysOfWeek":
					_mDaysOfWeek = FromLuupString(value);
					return true;
				case "LightsOn":
					_mLightsOn = FromLuupByte(value);
					return true;
				case "MaxWatts":
					_mMaxWatts = FromLuupUInt32(value);
					return true;
				case "ThermostatOn":
					_mThermostatOn = FromLuupBoolean(value);
					return true;
				case "Time":
					_mTime = FromLuupString(value);
					return true;
				case "Users":
					_mUsers = FromLuupString(value);
					return true;
			}
			// Any name this service does not hold returns false and leaves every cache unchanged.
			return false;
		}

		///<summary>
		///Initializes a new instance of the <see cref="EnergyCalculator1Service"/> class.
		///</summary>
		///<param name="engine">SelrovoEngine instance representing the management system on which this device resides.</param>
		///<param name="deviceId">ID of device to which this service instance is attached.</param>
		///<param name="serviceId">Identifier of this service.</param>
		public EnergyCalculator1Service(SelrovoEngine engine, uint deviceId, string serviceId)
			: base(engine, deviceId, serviceId)
		{
		}
	}
}
