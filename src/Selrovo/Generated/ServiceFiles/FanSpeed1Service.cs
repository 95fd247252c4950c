using System;

namespace Selrovo.Generated.ServiceFiles
{
	///<summary>
	///Implementation for service urn:micasaverde-com:serviceId:FanSpeed1
	///Provided by device type "urn:schemas-upnp-org:device:VSceneControlledFanSpeed:1"
	///</summary>
	public class FanSpeed1Service : SelrovoService
	{
		#region Variables
		/// <summary>
		/// Target and status are cached separately. Each Set method updates only the field it
		/// names, never both.
		/// </summary>
		private byte? _mFanSpeedTarget;
		private byte? _mFanSpeedStatus;
		private bool? _mDirectionTarget;
		private bool? _mDirectionStatus;

		///<summary>
		///Fan Speed Target (SwitchMultilevel ServiceId)
		///Minimum: 0
		///Maximum: 100
		///</summary>
		public byte FanSpeedTarget
		{
			get { return _mFanSpeedTarget ?? GetFanSpeedTarget(); }
		}

		///<summary>
		///Run this action (Target) to control the fan speed.
		///</summary>
		///<param name="newFanSpeedTarget">Target Fan Speed Control Value</param>
		public string SetFanSpeed(byte newFanSpeedTarget)
		{
			// This check runs before the cache assignment below. A value over 100 throws without
			// touching _mFanSpeedTarget or calling the engine.
			if (newFanSpeedTarget > 100)
				throw new ArgumentOutOfRangeException("newFanSpeedTarget");
			// The assignment inside the argument stores the new target before the action is sent,
			// so the cache holds it even if the call fails. For 60 the argument is
			// "NewFanSpeedTarget=" followed by ToLuup(60).
			return Engine.Luup_CallAction(DeviceId, ServiceId, "SetFanSpeed",
				new []{
					string.Format("NewFanSpeedTarget={0}", ToLuup(_mFanSpeedTarget = newFanSpeedTarget))
				});
		}

		///<summary>
		///Get operation: Fan Speed Target (SwitchMultilevel ServiceId)
		///</summary>
		///<returns>Get the FanSpeedTarget Operation result.</returns>
		public byte GetFanSpeedTarget()
		{
			_mFanSpeedTarget = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "FanSpeedTarget"));
			return _mFanSpeedTarget.Value;
		}

		///<summary>
		///Fan Speed Status (low, medium, high, or 0, 25, 50, 75, 100)
		///Minimum: 0
		///Maximum: 100
		///</summary>
		public byte FanSpeedStatus
		{
			// This reads the FanSpeedStatus variable through GetFanSpeed.
			get { return _mFanSpeedStatus ?? GetFanSpeed(); }
		}

		///<summary>
		///Set operation: Fan Speed Status (low, medium, high, or 0, 25, 50, 75, 100)
		///</summary>
		///<param name="newFanSpeedStatus">Current Fan Speed Value</param>
		public string SetFanSpeedStatus(byte newFanSpeedStatus)
		{
			// As in SetFanSpeed, the range check runs before _mFanSpeedStatus is assigned.
			if (newFanSpeedStatus > 100)
				throw new ArgumentOutOfRangeException("newFanSpeedStatus");
			// The argument key is passed verbatim, including its lowercase first letter.
			return Engine.Luup_CallAction(DeviceId, ServiceId, "SetFanSpeedStatus",
				new []{
					string.Format("newFanSpeedStatus={0}", ToLuup(_mFanSpeedStatus = newFanSpeedStatus))
				});
		}

		///<summary>
		///Get operation: Fan Speed Status (low, medium, high, or 0, 25, 50, 75, 100)
		///</summary>
		///<returns>Get the FanSpeedStatus Operation result.</returns>
		public byte GetFanSpeed()
		{
			_mFanSpeedStatus = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "FanSpeedStatus"));
			return _mFanSpeedStatus.Value;
		}

		///<summary>
		///Fan Direction Target (SwitchBinary ServiceId)
		///Set to 1 to change the direction of blades in the fan (if supported)
		///Default: 0
		///</summary>
		public bool DirectionTarget
		{
			get { return _mDirectionTarget ?? GetFanDirectionTarget(); }
		}

		///<summary>
		///Run this action (Target) to control the fan direction.
		///</summary>
		///<param name="newDirectionTarget">New Target Fan Direction</param>
		public string SetFanDirection(bool newDirectionTarget)
		{
			// A bool needs no range check. As in SetFanSpeed, the cache is updated before the
			// call.
			return Engine.Luup_CallAction(DeviceId, ServiceId, "SetFanDirection",
				new []{
					string.Format("NewDirectionTarget={0}", ToLuup(_mDirectionTarget = newDirectionTarget))
				});
		}

		///<summary>
		///Get operation: Fan Direction Target (SwitchBinary ServiceId)
		///Set to 1 to change the direction of blades in the fan (if supported)
		///Default: 0
		///</summary>
		///<returns>Get the DirectionTarget Operation result.</returns>
		public bool GetFanDirectionTarget()
		{
			_mDirectionTarget = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "DirectionTarget"));
			return _mDirectionTarget.Value;
		}

		///<summary>
		///Service variable @ "FanSpeed1/DirectionStatus" (DirectionStatus)
		///</summary>
		public bool DirectionStatus
		{
			// This reads the DirectionStatus variable through GetFanDirection. DirectionTarget is
			// kept in a separate cache.
			get { return _mDirectionStatus ?? GetFanDirection(); }
		}

		///<summary>
		///Get DirectionStatus Operation: GET Get Fan Direction Status
		///</summary>
		///<returns>Get the DirectionStatus Operation result.</returns>
		public bool GetFanDirection()
		{
			_mDirectionStatus = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "DirectionStatus"));
			return _mDirectionStatus.Value;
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
			// Pushed values overwrite the caches directly, including a target stored earlier by
			// SetFanSpeed or SetFanDirection.
			switch (name)
			{
				case "DirectionStatus":
					_mDirectionStatus = FromLuupBoolean(value);
					return true;
				case "DirectionTarget":
					_mDirectionTarget = FromLuupBoolean(value);
					return true;
				case "FanSpeedStatus":
					_mFanSpeedStatus = FromLuupByte(value);
					return true;
				case "FanSpeedTarget":
					_mFanSpeedTarget = FromLuupByte(value);
					return true;
			}
			return false;
		}

		///<summary>
		///Initializes a new instance of the <see cref="FanSpeed1Service"/> class.
		///</summary>
		///<param name="engine">SelrovoEngine instance representing the management system on which this device resides.</param>
		///<param name="deviceId">ID of device to which this service instance is attached.</param>
		///<param name="serviceId">Identifier of this service.</param>
		public FanSpeed1Service(SelrovoEngine engine, uint deviceId, string serviceId)
			: base(engine, deviceId, serviceId)
		{
		}
	}
}
