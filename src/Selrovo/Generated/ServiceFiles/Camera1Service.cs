namespace Selrovo.Generated.ServiceFiles {
  /// <summary>
  /// Represents a Selrovo/Vera Service of type urn:micasaverde-com:service:Camera:1.
  /// </summary>
  public class Camera1Service : SelrovoService {
    /// <summary>
    /// Null means the value has not been fetched or reported yet. This service has no Set methods,
    /// so these fields change only through the Get methods and SetVariable.
    /// </summary>
    private bool? _mUseCMS;
    private string _mVideoURLs;
    private string _mURL;
    private string _mDirectStreamingURL;
    private string _mRelatedSensors;
    private uint? _mSensorArchiveSeconds;
    private string _mRelatedLights;
    private string _mLightOptions;
    private uint? _mAutoArchiveSeconds;
    private uint? _mAutoArchivePreserveDays;

    /// <summary>
    /// Fetched once, then served from the cache until GetUseCMS or SetVariable replaces it.
    /// </summary>
    public bool UseCMS { get { return _mUseCMS ?? GetUseCMS(); } }

    /// <summary>
    /// Gets the most recent value of the UseCMS state variable.
    /// </summary>
    /// <returns>The current value of UseCMS as returned by Luup.</returns>
    public bool GetUseCMS() {
      // Only "0", "1", null, empty, "-1" and "-3" are accepted; other text such as "true" throws
      // SelrovoFormatException.
      _mUseCMS = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "UseCMS"));
      return _mUseCMS.Value;
    }

    /// <summary>
    /// JSON array of objects like [description, url] Not used if UseCMS is set to 1
    /// </summary>
    public string VideoURLs { get { return _mVideoURLs ?? GetVideoURLs(); } }

    /// <summary>
    /// Gets the most recent value of the VideoURLs state variable.
    /// </summary>
    /// <returns>The current value of VideoURLs as returned by Luup.</returns>
    public string GetVideoURLs() {
      // The reply is kept as the raw string; no JSON parsing happens here.
      _mVideoURLs = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "VideoURLs"));
      return _mVideoURLs;
    }

    /// <summary>
    /// Returns the most recent image URL. Not used if UseCMS is set to 1
    /// </summary>
    public string URL { get { return _mURL ?? GetURL(); } }

    /// <summary>
    /// Gets the most recent value of the URL state variable.
    /// </summary>
    /// <returns>The current value of URL as returned by Luup.</returns>
    public string GetURL() {
      _mURL = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "URL"));
      return _mURL;
    }

    public string DirectStreamingURL { get { return _mDirectStreamingURL ?? GetDirectStreamingURL(); } }

    /// <summary>
    /// Gets the most recent value of the DirectStreamingURL state variable.
    /// </summary>
    /// <returns>The current value of DirectStreamingURL as returned by Luup.</returns>
    public string GetDirectStreamingURL() {
      // A null reply is cached as null, so DirectStreamingURL asks Luup again on every read until
      // a value arrives.
      _mDirectStreamingURL = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "DirectStreamingURL"));
      return _mDirectStreamingURL;
    }

    /// <summary>
    /// Not used if UseCMS is set to 1
    /// </summary>
    public string RelatedSensors { get { return _mRelatedSensors ?? GetRelatedSensors(); } }

    /// <summary>
    /// Gets the most recent value of the RelatedSensors state variable.
    /// </summary>
    /// <returns>The current value of RelatedSensors as returned by Luup.</returns>
    public string GetRelatedSensors() {
      _mRelatedSensors = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "RelatedSensors"));
      return _mRelatedSensors;
    }

    /// <summary>
    /// Not used if UseCMS is set to 1
    /// </summary>
    public uint SensorArchiveSeconds { get { return _mSensorArchiveSeconds ?? GetSensorArchiveSeconds(); } }

    /// <summary>
    /// Gets the most recent value of the SensorArchiveSeconds state variable.
    /// </summary>
    /// <returns>The current value of SensorArchiveSeconds as returned by Luup.</returns>
    public uint GetSensorArchiveSeconds() {
      // Parsed as UInt32, range 0 to 4294967295. Empty gives 0, and a negative or fractional value
      // throws SelrovoFormatException.
      _mSensorArchiveSeconds = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "SensorArchiveSeconds"));
      return _mSensorArchiveSeconds.Value;
    }

    /// <summary>
    /// Not used if UseCMS is set to 1
    /// </summary>
    public string RelatedLights { get { return _mRelatedLights ?? GetRelatedLights(); } }

    /// <summary>
    /// Gets the most recent value of the RelatedLights state variable.
    /// </summary>
    /// <returns>The current value of RelatedLights as returned by Luup.</returns>
    public string GetRelatedLights() {
      _mRelatedLights = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "RelatedLights"));
      return _mRelatedLights;
    }

    /// <summary>
    /// Not used if UseCMS is set to 1
    /// </summary>
    public string LightOptions { get { return _mLightOptions ?? GetLightOptions(); } }

    /// <summary>
    /// Gets the most recent value of the LightOptions state variable.
    /// </summary>
    /// <returns>The current value of LightOptions as returned by Luup.</returns>
    public string GetLightOptions() {
      _mLightOptions = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "LightOptions"));
      return _mLightOptions;
    }

    /// <summary>
    /// Not used if UseCMS is set to 1
    /// </summary>
    public uint AutoArchiveSeconds { get { return _mAutoArchiveSeconds ?? GetAutoArchiveSeconds(); } }

    /// <summary>
    /// Gets the most recent value of the AutoArchiveSeconds state variable.
    /// </summary>
    /// <returns>The current value of AutoArchiveSeconds as returned by Luup.</returns>
    public uint GetAutoArchiveSeconds() {
      _mAutoArchiveSeconds = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "AutoArchiveSeconds"));
      return _mAutoArchiveSeconds.Value;
    }

    /// <summary>
    /// Follows the same UInt32 rules as SensorArchiveSeconds.
    /// </summary>
    public uint AutoArchivePreserveDays { get { return _mAutoArchivePreserveDays ?? GetAutoArchivePreserveDays(); } }

    /// <summary>
    /// Gets the most recent value of the AutoArchivePreserveDays state variable.
    /// </summary>
    /// <returns>The current value of AutoArchivePreserveDays as returned by Luup.</returns>
    public uint GetAutoArchivePreserveDays() {
      _mAutoArchivePreserveDays = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "AutoArchivePreserveDays"));
      return _mAutoArchivePreserveDays.Value;
    }

    /// <summary>
    /// Interface that lets the parent SelrovoEngine post Luup_SetVariable notifications to the device.
    /// </summary>
    internal override bool SetVariable(string name, string value) {
      // Returns true only for the ten variables this service caches. false tells the caller that
      // the notification belongs to another service.
      switch (name) {
        case "AutoArchivePreserveDays":
          _mAutoArchivePreserveDays = FromLuupUInt32(value);
          return true;
        case "AutoArchiveSeconds":
          _mAutoArchiveSeconds = FromLuupUInt32(value);
          return true;
        case "DirectStreamingURL":
          _mDirectStreamingURL = FromLuupString(value);
          return true;
        case "LightOptions":
          _mLightOptions = FromLuupString(value);
          return true;
        case "RelatedLights":
          _mRelatedLights = FromLuupString(value);
          return true;
        case "RelatedSensors":
          _mRelatedSensors = FromLuupString(value);
          return true;
        case "SensorArchiveSeconds":
          _mSensorArchiveSeconds = FromLuupUInt32(value);
          return true;
        case "URL":
          _mURL = FromLuupString(value);
          return true;
        case "UseCMS":
          _mUseCMS = FromLuupBoolean(value);
          return true;
        case "VideoURLs":
          _mVideoURLs = FromLuupString(value);
          return true;
      }

      // Wrong variable name. Notify our caller it ain't for us.
      return false;
    }

    /// <summary>
    /// Constructs a new instance of the Camera1Service class.
    /// </summary>
    /// <param name="engine">The parent SelrovoEngine instance.</param>
    /// <param name="deviceId">The device that this service instance corresponds to.</param>
    /// <param name="serviceId">The service that this service instance corresponds to (should be "urn:micasaverde-com:service:Camera:1").</param>
    public Camera1Service(SelrovoEngine engine, uint deviceId, string serviceId) : base(engine, deviceId, serviceId) {
    }
  }
}
