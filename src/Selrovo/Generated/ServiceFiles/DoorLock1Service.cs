using System;
using System.Threading;

namespace Selrovo.Generated.ServiceFiles
{
	///<summary>
	///Implementation for service urn:schemas-micasaverde-com:serviceId:DoorLock1
	///Provided by device type "urn:schemas-micasaverde-com:device:DoorLock:1"
	///</summary>
	public class DoorLock1Service : SelrovoService
	{
		#region Variables
		/// <summary>
		/// Backing caches for the variables below. Null means not yet read, so the next property
		/// read fetches from the engine.
		/// </summary>
		private bool? _mTarget;
		private bool? _mStatus;
		private string _mPinCodes;
		private string _msl_UserCode;
		private bool? _msl_PinFailed;
		private int? _msl_CodeChanged;
		private bool? _msl_LockButton;
		private bool? _msl_LockFailure;
		private string _msl_UnauthUser;
		private string _msl_LockChanged;
		private bool? _msl_LowBattery;
		private bool? _msl_VeryLowBattery;
		private DateTime? _mdateTime;
		private uint? _mui4;
		private byte? _mui1;

		///<summary>
		///To lock the door, set this to 1; to unlock, set to 0
		///Default: 0
		///</summary>
		public bool Target
		{
			// Cached read. Only the first access, or an access after the cache is cleared, queries
			// the engine.
			get { return _mTarget ?? GetTarget(); }
		}

		///<summary>
		///Target the operation Target If Security&lt;Device&gt; is 1; set to 1 to lock the device; set to 0 to unlock.
		///</summary>
		///<param name="newTargetValue"></param>
		public string SetTarget(bool newTargetValue)
		{
			// The assignment inside ToLuup caches the requested state before the action runs.
			// Target therefore reports the new value even if the lock never reaches it.
			return Engine.Luup_CallAction(DeviceId, ServiceId, "SetTarget",
				new []{
					string.Format("newTargetValue={0}", ToLuup(_mTarget = newTargetValue))
				});
		}

		///<summary>
		///Target Operation: GET If Security&lt;Device&gt; is 1, gets the lock's Target, the desired state to which it is traveling.
		///</summary>
		///<returns>Get the Target Operation result.</returns>
		public bool GetTarget()
		{
			// Always refetches, overwriting any value cached by SetTarget or SetVariable.
			_mTarget = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "Target"));
			return _mTarget.Value;
		}

		/// <summary>
		///Target if Security&lt;Device&gt; is 1, updated to 1 when the lock is armed, 0 when disarmed
		/// </summary>
		public bool Status
		{
			get { return _mStatus ?? GetStatus(); }
		}

		///<summary>
		///Get Status Operation: GET if Security&lt;Device&gt; is 1, gets the state of this device.
		///</summary>
		///<returns>Get the Status Operation result.</returns>
		public bool GetStatus()
		{
			_mStatus = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "Status"));
			return _mStatus.Value;
		}

		/// <summary>
		///Target 5 PIN codes, seperated by ,
		/// </summary>
		public string PinCodes
		{
			// For string variables a null result is not cached, because the ?? falls through
			// again. While the engine returns null, every read of this property queries it.
			get { return _mPinCodes ?? GetPinCodes(); }
		}

		///<summary>
		///Get Pin Codes Operation: GET Target PIN Codes
		///</summary>
		///<returns>Get the Pin Codes Operation result.</returns>
		public string GetPinCodes()
		{
			_mPinCodes = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "PinCodes"));
			return _mPinCodes;
		}

		/// <summary>
		///Service variable @ "DoorLock1/USER" (sl_UserCode)
		/// </summary>
		public string sl_UserCode
		{
			// Same null behaviour as PinCodes: a null user code means a fresh query on each read.
			get { return _msl_UserCode ?? Getsl_UserCode(); }
		}

		///<summary>
		///Get sl_UserCode Operation: GET Get User Code
		///</summary>
		///<returns>Get the sl_UserCode Operation result.</returns>
		public string Getsl_UserCode()
		{
			_msl_UserCode = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_UserCode"));
			return _msl_UserCode;
		}

		/// <summary>
		///Service variable @ "DoorLock1/PINFAIL" (sl_PinFailed)
		/// </summary>
		public bool sl_PinFailed
		{
			get { return _msl_PinFailed ?? Getsl_PinFailed(); }
		}

		///<summary>
		///Get sl_PinFailed Operation: GET Get PIN FAIL
		///</summary>
		///<returns>Get the sl_PinFailed Operation result.</returns>
		public bool Getsl_PinFailed()
		{
			_msl_PinFailed = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_PinFailed"));
			return _msl_PinFailed.Value;
		}

		/// <summary>
		///Service variable @ "DoorLock1/CODE" (sl_CodeChanged)
		/// </summary>
		public int sl_CodeChanged
		{
			get { return _msl_CodeChanged ?? Getsl_CodeChanged(); }
		}

		///<summary>
		///Get sl_CodeChanged Operation: GET Get CODE CHANGED
		///</summary>
		///<returns>Get the sl_CodeChanged Operation result.</returns>
		public int Getsl_CodeChanged()
		{
			_msl_CodeChanged = FromLuupInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_CodeChanged"));
			return _msl_CodeChanged.Value;
		}

		/// <summary>
		///Service variable @ "DoorLock1/LOCKBUTTON" (sl_LockButton)
		/// </summary>
		public bool sl_LockButton
		{
			get { return _msl_LockButton ?? Getsl_LockButton(); }
		}

		///<summary>
		///Get sl_LockButton Operation: GET Get Lock Button
		///</summary>
		///<returns>Get the sl_LockButton Operation result.</returns>
		public bool Getsl_LockButton()
		{
			_msl_LockButton = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_LockButton"));
			return _msl_LockButton.Value;
		}

		/// <summary>
		///Service variable @ "DoorLock1/FAILURE" (sl_LockFailure)
		/// </summary>
		public bool sl_LockFailure
		{
			get { return _msl_LockFailure ?? Getsl_LockFailure(); }
		}

		///<summary>
		///Get sl_LockFailure Operation: GET Get Lock FAILURE
		///</summary>
		///<returns>Get the sl_LockFailure Operation result.</returns>
		public bool Getsl_LockFailure()
		{
			_msl_LockFailure = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_LockFailure"));
			return _msl_LockFailure.Value;
		}

		/// <summary>
		///Service variable @ "DoorLock1/UNAUTH USER" (sl_UnauthUser)
		/// </summary>
		public string sl_UnauthUser
		{
			// A null value is refetched on every read, like the other string properties.
			get { return _msl_UnauthUser ?? Getsl_UnauthUser(); }
		}

		///<summary>
		///Get sl_UnauthUser Operation: GET Get UNAUTH USER
		///</summary>
		///<returns>Get the sl_UnauthUser Operation result.</returns>
		public string Getsl_UnauthUser()
		{
			_msl_UnauthUser = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_UnauthUser"));
			return _msl_UnauthUser;
		}

		/// <summary>
		///Service variable @ "DoorLock1/LOCK" (sl_LockChanged)
		/// </summary>
		public string sl_LockChanged
		{
			// A null value is refetched on every read, like the other string properties.
			get { return _msl_LockChanged ?? Getsl_LockChanged(); }
		}

		///<summary>
		///Get sl_LockChanged Operation: GET Get Lock Changed
		///</summary>
		///<returns>Get the sl_LockChanged Operation result.</returns>
		public string Getsl_LockChanged()
		{
			_msl_LockChanged = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_LockChanged"));
			return _msl_LockChanged;
		}

		/// <summary>
		///Service variable @ "DoorLock1/ALERT" (sl_LowBattery)
		/// </summary>
		public bool sl_LowBattery
		{
			get { return _msl_LowBattery ?? Getsl_LowBattery(); }
		}

		///<summary>
		///Get sl_LowBattery Operation: GET Get Low Battery
		///</summary>
		///<returns>Get the sl_LowBattery Operation result.</returns>
		public bool Getsl_LowBattery()
		{
			_msl_LowBattery = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_LowBattery"));
			return _msl_LowBattery.Value;
		}

		/// <summary>
		///Service variable @ "DoorLock1/BAT" (sl_VeryLowBattery)
		/// </summary>
		public bool sl_VeryLowBattery
		{
			get { return _msl_VeryLowBattery ?? Getsl_VeryLowBattery(); }
		}

		///<summary>
		///Get sl_VeryLowBattery Operation: GET Get Very Low Battery
		///</summary>
		///<returns>Get the sl_VeryLowBattery Operation result.</returns>
		public bool Getsl_VeryLowBattery()
		{
			_msl_VeryLowBattery = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_VeryLowBattery"));
			return _msl_VeryLowBattery.Value;
		}

		/// <summary>
		///Service variable @ "datetime"
		/// </summary>
		public DateTime dateTime
		{
			// Cached after the first read. Use GetdateTime to force a fresh value.
			get { return _mdateTime ?? GetdateTime(); }
		}

		///<summary>
		///Get dateTime Operation: GET Get datetime
		///</summary>
		///<returns>Get the dateTime Operation result.</returns>
		public DateTime GetdateTime()
		{
			_mdateTime = FromLuupDateTime(Engine.Luup_VariableGet(DeviceId, ServiceId, "dateTime"));
			return _mdateTime.Value;
		}

		/// <summary>
		///Service variable @ "ui4"
		/// </summary>
		public uint ui4
		{
			get { return _mui4 ?? Getui4(); }
		}

		///<summary>
		///Get ui4 Operation: GET Get ui4
		///</summary>
		///<returns>Get the ui4 Operation result.</returns>
		public uint Getui4()
		{
			// The variable name is "ui4" in lowercase, matching the SetVariable case label.
			_mui4 = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "ui4"));
			return _mui4.Value;
		}

		/// <summary>
		///Service variable @ "ui1"
		/// </summary>
		public byte ui1
		{
			get { return _mui1 ?? Getui1(); }
		}

		///<summary>
		///Get ui1 Operation: GET Get ui1
		///</summary>
		///<returns>Get the ui1 Operation result.</returns>
		public byte Getui1()
		{
			_mui1 = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "ui1"));
			return _mui1.Value;
		}
		#endregion
		#region Actions
		///<summary>
		///Set PIN for specified User
		///</summary>
		///<param name="json">Optional. Either use json or (userCodeName, newPin, userCode)</param>
		///<param name="userCodeName">Required unless json used. Name of user for whom to set pin</param>
		///<param name="newPin">Required unless json used. New PIN code</param>
		///<param name="userCode">Optional. Either ommit, use userCodeName or use json.</param>
		public uint SetPin(string json, string userCodeName, string newPin, uint? userCode)
		{
			// A null argument becomes an empty string, not a dropped entry. The array always has
			// four elements, in this order, whichever arguments are given.
			return FromLuupUInt32(Engine.Luup_CallAction(DeviceId, ServiceId, "SetPin",
				new []{
					(json == null ? "" : string.Format("json={0}", ToLuup(json))),
					(userCodeName == null ? "" : string.Format("UserCodeName={0}", ToLuup(userCodeName))),
					(newPin == null ? "" : string.Format("newPin={0}", ToLuup(newPin))),
					(userCode == null ? "" : string.Format("UserCode={0}", ToLuup(userCode)))
				}));
		}

		///<summary>
		///Lock : UserCode Validity Action : SetPinValidityDate
		///</summary>
		///<param name="userCode">Target Value ="" Related Variable ="PinCodes"</param>
		///<param name="startDate">Target Value = "2017-02-22 17:42:15" Related Variable = "StartDate_031"</param>
		///<param name="stopDate">Target Value = "2017-02-22 17:42:15" Related Variable = "StopDate_031"</param>
		///<param name="replace">Target Value = "f" Related Variable = "Replace_041"</param>
		///<param name="slotID">Target Value = "31" Related Variable = "SlotId_041"</param>
		public uint SetPinValidityDate(uint userCode, DateTime? startDate, DateTime? stopDate, bool? replace, uint slotID)
		{
			// UserCode and slotID are always sent. The three nullable arguments become empty
			// strings when null, so the array keeps five positions.
			return FromLuupUInt32(Engine.Luup_CallAction(DeviceId, ServiceId, "SetPinValidityDate",
				new []{
					string.Format("UserCode={0}", ToLuup(userCode)),
					(startDate == null ? "" : string.Format("StartDate={0}", ToLuup(startDate))),
					(stopDate == null ? "" : string.Format("StopDate={0}", ToLuup(stopDate))),
					(replace == null ? "" : string.Format("Replace={0}", ToLuup(replace))),
					string.Format("slotID={0}", ToLuup(slotID))
				}));
		}

		///<summary>
		///Lock : UserCode schedule Action : SetPinValidityWeekly
		///</summary>
		///<param name="userCode">Target Value = "1234" Related Variable = "PinCodes"</param>
		///<param name="dayOfWeek">Target Value = "127" Related Variable = "SecureSchedule"</param>
		///<param name="startHour">Target Value = "11" Related Variable = "StartHour_051"</param>
		///<param name="startMinute">Target Value = "11" Related Variable = "StartMinute_051"</param>
		///<param name="stopHour">Target Value = "10" Related Variable = "StopHour_051"</param>
		///<param name="stopMinute">Target Value = "10" Related Variable = "StopMinute_051"</param>
		///<param name="replace">Target Value = "t" Related Variable = "Replace_051"</param>
		///<param name="slotID">Target Value = "51" Related Variable = "SlotId_051"</param>
		public uint SetPinValidityWeekly(uint userCode, uint? dayOfWeek, byte? startHour, byte? startMinute, byte? stopHour, byte? stopMinute, bool? replace, uint slotID)
		{
			// UserCode and slotID are always sent. Each null optional becomes an empty string, so
			// the array always has eight elements, and an unset hour or minute is never sent as
			// zero.
			return FromLuupUInt32(Engine.Luup_CallAction(DeviceId, ServiceId, "SetPinValidityWeekly",
				new []{
					string.Format("UserCode={0}", ToLuup(userCode)),
					(dayOfWeek == null ? "" : string.Format("DayOfWeek={0}", ToLuup(dayOfWeek))),
					(startHour == null ? "" : string.Format("StartHour={0}", ToLuup(startHour))),
					(startMinute == null ? "" : string.Format("StartMinute={0}", ToLuup(startMinute))),
					(stopHour == null ? "" : string.Format("StopHour={0}", ToLuup(stopHour))),
					(stopMinute == null ? "" : string.Format("StopMinute={0}", ToLuup(stopMinute))),
					(replace == null ? "" : string.Format("Replace={0}", ToLuup(replace))),
					string.Format("slotID={0}", ToLuup(slotID))
				}));
		}

		///<summary>
		///To clear UserCode validity
		///</summary>
		///<param name="userCode">UserCode identifier (integer) - required</param>
		///<param name="slotID">slotID - required</param>
		public void ClearPinValidity(uint userCode, uint slotID)
		{
			// Both identifiers are required and always sent, and the action's return value is
			// discarded.
			Engine.Luup_CallAction(DeviceId, ServiceId, "ClearPinValidity",
				new []{
					string.Format("UserCode={0}", ToLuup(userCode)),
					string.Format("slotID={0}", ToLuup(slotID))
				});
		}

		///<summary>
		///Clear PIN for specified User
		///</summary>
		///<param name="userCode">userCode identifier - required</param>
		public void ClearPin(string userCode)
		{
			// An empty string is rejected as well as null, both with ArgumentNullException, so no
			// ClearPin action is sent without a user code.
			if (string.IsNullOrEmpty(userCode))
				throw new ArgumentNullException("userCode");
			Engine.Luup_CallAction(DeviceId, ServiceId, "ClearPin",
				new []{
					string.Format("UserCode={0}", ToLuup(userCode))
				});
		}
		#endregion
		///<summary>
		///Sets the value of a variable known to Vera as belonging to this service.
		///</summary>
		///<param name="name">Variable Name</param>
		///<param name="value">New Value</param>
		internal override bool SetVariable(string name, string value)
		{
			// Names are matched case-sensitively against the same strings the Get methods pass to
			// Luup_VariableGet. Unknown names return false and leave every cache unchanged.
			switch (name)
			{
				// Lowercase "dateTime" matches the name used by GetdateTime. Changing the case
				// here would stop pushed updates from reaching the cache.
				case "dateTime":
					_mdateTime = FromLuupDateTime(value);
					return true;
				case "PinCodes":
					_mPinCodes = FromLuupString(value);
					return true;
				case "sl_CodeChanged":
					_msl_CodeChanged = FromLuupInt32(value);
					return true;
				case "sl_LockButton":
					_msl_LockButton = FromLuupBoolean(value);
					return true;
				case "sl_LockChanged":
					_msl_LockChanged = FromLuupString(value);
					return true;
				case "sl_LockFailure":
					_msl_LockFailure = FromLuupBoolean(value);
					return true;
				case "sl_LowBattery":
					_msl_LowBattery = FromLuupBoolean(value);
					return true;
				case "sl_PinFailed":
					_msl_PinFailed = FromLuupBoolean(value);
					return true;
				case "sl_UnauthUser":
					_msl_UnauthUser = FromLuupString(value);
					return true;
				case "sl_UserCode":
					_msl_UserCode = FromLuupString(value);
					return true;
				case "sl_VeryLowBattery":
					_msl_VeryLowBattery = FromLuupBoolean(value);
					return true;
				case "Status":
					_mStatus = FromLuupBoolean(value);
					return true;
				case "Target":
					_mTarget = FromLuupBoolean(value);
					return true;
				case "ui1":
					_mui1 = FromLuupByte(value);
					return true;
				case "ui4":
					_mui4 = FromLuupUInt32(value);
					return true;
			}
			return false;
		}

		///<summary>
		///Initializes a new instance of the <see cref="DoorLock1Service"/> class.
		///</summary>
		///<param name="engine">SelrovoEngine instance representing the management system on which this device resides.</param>
		///<param name="deviceId">ID of device to which this service instance is attached.</param>
		///<param name="serviceId">Identifier of this service.</param>
		public DoorLock1Service(SelrovoEngine engine, uint deviceId, string serviceId)
			: base(engine, deviceId, serviceId)
		{
		}
	}
}
