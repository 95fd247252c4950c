namespace Selrovo.Generated.ServiceFiles
{
	///<summary>
	///Implementation for service urn:micasaverde-com:serviceId:EnergyMetering1
	///Provided by device type "urn:schemas-micasaverde-com:device:EnergyMetering:1"
	///</summary>
	public class EnergyMetering1Service : SelrovoService
	{
		#region Variables
		/// <summary>
		/// Null means the variable has not been read yet. The getters below fetch on first access
		/// and reuse the value afterwards.
		/// </summary>
		private uint? _mWatts;
		private bool? _mActualUsage;
		private bool? _mWholeHouse;
		private uint? _mPulse;
		private uint? _mUserSuppliedWattage;
		private uint? _mKWH;

		///<summary>
		///Target the number of device watts we are in.
		///</summary>
		public uint Watts
		{
			get { return _mWatts ?? GetWatts(); }
		}

		///<summary>
		///Get Watts Operation: GET Watts
		///</summary>
		///<returns>Get the Watts Operation result.</returns>
		public uint GetWatts()
		{
			// Refreshing here replaces whatever SetVariable last stored for Watts.
			_mWatts = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "Watts"));
			return _mWatts.Value;
		}

		///<summary>
		///Service variable @ "EnergyMetering1/ActualUsage" (ActualUsage)
		///</summary>
		public bool ActualUsage
		{
			get { return _mActualUsage ?? GetActualUsage(); }
		}

		///<summary>
		///Get ActualUsage Operation: GET Get Actual Usage
		///</summary>
		///<returns>Get the ActualUsage Operation result.</returns>
		public bool GetActualUsage()
		{
			_mActualUsage = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "ActualUsage"));
			return _mActualUsage.Value;
		}

		///<summary>
		///Service variable @ "EnergyMetering1/WholeHouse" (WholeHouse)
		///</summary>
		public bool WholeHouse
		{
			get { return _mWholeHouse ?? GetWholeHouse(); }
		}

		///<summary>
		///Get WholeHouse Operation: GET Get Whole House
		///</summary>
		///<returns>Get the WholeHouse Operation result.</returns>
		public bool GetWholeHouse()
		{
			_mWholeHouse = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "WholeHouse"));
			return _mWholeHouse.Value;
		}

		///<summary>
		///Service variable @ "EnergyMetering1/Pulse" (Pulse)
		///</summary>
		public uint Pulse
		{
			get { return _mPulse ?? GetPulse(); }
		}

		///<summary>
		///Get Pulse Operation: GET Get Pulse
		///</summary>
		///<returns>Get the Pulse Operation result.</returns>
		public uint GetPulse()
		{
			_mPulse = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "Pulse"));
			return _mPulse.Value;
		}

		///<summary>
		///Service variable @ "EnergyMetering1/UserSuppliedWattage" (UserSuppliedWattage)
		///</summary>
		public uint UserSuppliedWattage
		{
			get { return _mUserSuppliedWattage ?? GetUserSuppliedWattage(); }
		}

		///<summary>
		///Get UserSuppliedWattage Operation: GET Get User Supplied Watt
		///</summary>
		///<returns>Get the UserSuppliedWattage Operation result.</returns>
		public uint GetUserSuppliedWattage()
		{
			_mUserSuppliedWattage = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "UserSuppliedWattage"));
			return _mUserSuppliedWattage.Value;
		}

		///<summary>
		///Service variable @ "EnergyMetering1/KWH" (KWH)
		///</summary>
		public uint KWH
		{
			// Once cached, KWH is not read again, even after ResetKWH. A fresh count needs GetKWH
			// or a pushed update.
			get { return _mKWH ?? GetKWH(); }
		}

		///<summary>
		///Get KWH Operation: GET Get Killowatts
		///</summary>
		///<returns>Get the KWH Operation result.</returns>
		public uint GetKWH()
		{
			_mKWH = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "KWH"));
			return _mKWH.Value;
		}
		#endregion
		#region Actions
		///<summary>
		///Resets KWH to 0.
		///</summary>
		public void ResetKWH()
		{
			// The action takes no arguments, hence the empty array. The _mKWH cache is not cleared
			// here.
			Engine.Luup_CallAction(DeviceId, ServiceId, "ResetKWH",
				new string[0]);
		}
		#endregion
		///<summary>
		///Sets the value of a variable known to Vera as belonging to this service.
		///</summary>
		///<param name="name">Variable Name</param>
		///<param name="value">New Value</param>
		internal override bool SetVariable(string name, string value)
		{
			// The cases mirror the names passed to Luup_VariableGet. A new variable needs both a
			// fetch method and a case here, or pushed updates for it are ignored.
			switch (name)
			{
				case "ActualUsage":
					_mActualUsage = FromLuupBoolean(value);
					return true;
				case "KWH":
					_mKWH = FromLuupUInt32(value);
					return true;
				case "Pulse":
					_mPulse = FromLuupUInt32(value);
					return true;
				case "UserSuppliedWattage":
					_mUserSuppliedWattage = FromLuupUInt32(value);
					return true;
				case "Watts":
					_mWatts = FromLuupUInt32(value);
					return true;
				case "WholeHouse":
					_mWholeHouse = FromLuupBoolean(value);
					return true;
			}
			// Unknown names return false and leave the caches untouched.
			return false;
		}

		///<summary>
		///Initializes a new instance of the <see cref="EnergyMetering1Service"/> class.
		///</summary>
		///<param name="engine">SelrovoEngine instance representing the management system on which this device resides.</param>
		///<param name="deviceId">ID of device to which this service instance is attached.</param>
		///<param name="serviceId">Identifier of this service.</param>
		public EnergyMetering1Service(SelrovoEngine engine, uint deviceId, string serviceId)
			: base(engine, deviceId, serviceId)
		{
		}
	}
}
