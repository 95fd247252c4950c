namespace Selrovo.Generated.ServiceFiles
{
    using System;

    public class HumiditySensor1Service : SelrovoService
    {

        private System.Nullable<int> _mCurrentLevel;

		/// <summary>
		/// Humidity in % - can change.
		/// Allowed values: 0..100.
		/// </summary>
		public int CurrentLevel 
		{
			get
			{
				// Returns the cached level, reading from the engine only while nothing has been
				// cached yet.
				return this._mCurrentLevel ?? this.GetCurrentLevel();
			}
		}
		
        /// <summary>
        /// Retrieves the humidity value in percent.
        /// </summary>
        public int GetCurrentLevel()
		{
			// Always reads from the engine and replaces the cache, so later CurrentLevel reads
			// return this value.
			this._mCurrentLevel = FromLuupInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "CurrentLevel"));
			return _mCurrentLevel.Value;
		}

        /// <summary>
        /// for internal use only.
        /// </summary>
		internal override bool SetVariable(string name, string value)
		{
			// Returns true only for the one variable this service caches; any other name is left
			// to the caller.
			switch(name)
			{
			case "CurrentLevel": _mCurrentLevel = FromLuupInt32(value); return true;
			default: return false;
			}
		}
		
        public HumiditySensor1Service(SelrovoEngine engine, uint deviceId, string serviceId)
			:base(engine, deviceId, serviceId)
		{
		}
    }
}
