using System;

namespace Selrovo.Generated.ServiceFiles {
  /// <summary>
  /// Represents a Selrovo/Vera Service of type urn:micasaverde-com:service:CameraMotionDetection:1.
  /// </summary>
  public class CameraMotionDetection1Service : SelrovoService {
    /// <summary>
    /// Rows and Columns are bytes, so a reported count above 255 cannot be held. Width and height
    /// are UInt16, up to 65535.
    /// </summary>
    private byte? _mRows;
    private byte? _mColumns;
    private ushort? _mImageWidth;
    private ushort? _mImageHeight;

    /// <summary>
    /// Number of rows in the recorded images.
    /// </summary>
    public byte Rows { get { return _mRows ?? GetRows(); } }

    /// <summary>
    /// Gets the most recent value of the Rows state variable.
    /// </summary>
    /// <returns>The current value of Rows as returned by Luup.</returns>
    public byte GetRows() {
      // "300" fails byte.TryParse and is not empty, so it throws SelrovoFormatException rather
      // than being truncated. An empty reply gives 0.
      _mRows = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "Rows"));
      return _mRows.Value;
    }

    /// <summary>
    /// Number of columns in the recorded images.
    /// </summary>
    public byte Columns { get { return _mColumns ?? GetColumns(); } }

    /// <summary>
    /// Gets the most recent value of the Columns state variable.
    /// </summary>
    /// <returns>The current value of Columns as returned by Luup.</returns>
    public byte GetColumns() {
      _mColumns = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "Columns"));
      return _mColumns.Value;
    }

    /// <summary>
    /// Width of images in the process of being recorded.
    /// </summary>
    public ushort ImageWidth { get { return _mImageWidth ?? GetImageWidth(); } }

    /// <summary>
    /// Gets the most recent value of the ImageWidth state variable.
    /// </summary>
    /// <returns>The current value of ImageWidth as returned by Luup.</returns>
    public ushort GetImageWidth() {
      _mImageWidth = FromLuupUInt16(Engine.Luup_VariableGet(DeviceId, ServiceId, "ImageWidth"));
      return _mImageWidth.Value;
    }

    /// <summary>
    /// Height of images in the process of being recorded.
    /// </summary>
    public ushort ImageHeight { get { return _mImageHeight ?? GetImageHeight(); } }

    /// <summary>
    /// Gets the most recent value of the ImageHeight state variable.
    /// </summary>
    /// <returns>The current value of ImageHeight as returned by Luup.</returns>
    public ushort GetImageHeight() {
      _mImageHeight = FromLuupUInt16(Engine.Luup_VariableGet(DeviceId, ServiceId, "ImageHeight"));
      return _mImageHeight.Value;
    }

    /// <summary>
    /// Sets motion detection priorities as a list VVV,HHH,NNN,MMM,... where VVV is the vertical index, HHH the horizontal index, NNN is the activity level in that cell, and MMM is the number of iterations we have seen that cell activit for in a row.
    /// </summary>
    /// <param name="priorities">Comma separated listing of indexes in form VVV,HHH,DDD,CCC</param>
    public void SetPriorities(string priorities) {
      // Only null or empty is rejected, and the comma-separated format goes to Luup unchecked.
      // Nothing is cached, since priorities is not one of this service's state variables.
      if (string.IsNullOrEmpty(priorities)) throw new ArgumentNullException("priorities");
      Engine.Luup_CallAction(DeviceId, ServiceId, "SetPriorities",
        new string[] {
          string.Format("priorities={0}", ToLuup(priorities)),
        });
    }

    /// <summary>
    /// Interface that lets the parent SelrovoEngine post Luup_SetVariable notifications to the device.
    /// </summary>
    internal override bool SetVariable(string name, string value) {
      // Only Columns, ImageHeight, ImageWidth and Rows are handled; any other name returns false.
      switch (name) {
        case "Columns":
          _mColumns = FromLuupByte(value);
          return true;
        case "ImageHeight":
          _mImageHeight = FromLuupUInt16(value);
          return true;
        case "ImageWidth":
          _mImageWidth = FromLuupUInt16(value);
          return true;
        case "Rows":
          _mRows = FromLuupByte(value);
          return true;
      }

      // Wrong variable name. Notify our caller it ain't for us.
      return false;
    }

    /// <summary>
    /// Constructs a new instance of the CameraMotionDetection1Service class.
    /// </summary>
    /// <param name="engine">The parent SelrovoEngine instance.</param>
    /// <param name="deviceId">The device that this service instance corresponds to.</param>
    /// <param name="serviceId">The service that this service instance corresponds to (should be "urn:micasaverde-com:service:CameraMotionDetection:1").</param>
    public CameraMotionDetection1Service(SelrovoEngine engine, uint deviceId, string serviceId) : base(engine, deviceId, serviceId) {
    }
  }
}
