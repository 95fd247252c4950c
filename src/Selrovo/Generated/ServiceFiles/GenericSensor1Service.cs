namespace Selrovo.Generated.ServiceFiles
{
	///<summary>
	///Implementation for service urn:micasaverde-com:serviceId:GenericSensor1
	///Provided by device type "urn:schemas-micasaverde-com:device:GenericSensor:1"
	///</summary>
	public class GenericSensor1Service : SelrovoService
	{
		#region Variables
		/// <summary>
		/// Null until the first read or a pushed update.
		/// </summary>
		private int? _mCurrentLevel;

		///<summary>
		///The sensor's current readings level (in the defined scale)
		///Minimum: 0
		///Maximum: 100
		///</summary>
		public int CurrentLevel
		{
			// The 0 to 100 range in the summary is not checked. Whatever FromLuupInt32 parses is
			// cached and returned, including negative values.
			get { return _mCurrentLevel ?? GetCurrentLevel(); }
		}

		///<summary>
		///GET: Get Sensor Level
		///</summary>
		///<returns>Get the CurrentLevel Operation result.</returns>
		public int GetCurrentLevel()
		{
			_mCurrentLevel = FromLuupInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "CurrentLevel"));
			return _mCurrentLevel.Value;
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
			switch (name)
			{
				case "CurrentLevel":
					// This overwrites the cache, so the next CurrentLevel read skips the engine.
					_mCurrentLevel = FromLuupInt32(value);
					return true;
			}
			return false;
		}

		///<summary>
		///Initializes a new instance of the <see cref="GenericSensor1Service"/> class.
		///</summary>
		///<param name="engine">SelrovoEngine instance representing the management system on which this device resides.</param>
		///<param name="deviceId">ID of device to which this service instance is attached.</param>
		///<param name="serviceId">Identifier of this service.</param>
		public GenericSensor1Service(SelrovoEngine engine, uint deviceId, string serviceId)
			: base(engine, deviceId, serviceId)
		{
		}
	}
}
