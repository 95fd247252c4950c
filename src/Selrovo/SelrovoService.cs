using System;

namespace Selrovo {
  /// <summary>
  /// Represents any SelrovoService.
  /// </summary>
  public abstract class SelrovoService {
    /// <summary>
    /// The parent SelrovoEngine instance.
    /// </summary>
    protected SelrovoEngine Engine { get; private set; }

    /// <summary>
    /// The Vera device id this service instance is associated with.
    /// </summary>
    protected uint DeviceId { get; private set; }

    /// <summary>
    /// The Vera service id this service instance is associated with.
    /// </summary>
    protected string ServiceId { get; private set; }

    /// <summary>
    /// Parses a string returned by Vera/Luup into a String.
    /// </summary>
    /// <param name="luupValue">The value to parse.</param>
    protected string FromLuupString(string luupValue) {
      // Null stays null, so a string property whose cache holds null asks Luup again on every
      // read, while an empty string is cached like any other value.
      return luupValue;
    }

    /// <summary>
    /// Parses a string returned by Vera/Luup into a Boolean.
    /// </summary>
    /// <param name="luupValue">The value to parse.</param>
    protected bool FromLuupBoolean(string luupValue) {
      // "0" and "1" are checked first. Null, empty, "-1" and "-3" all read as false, so a caller
      // cannot tell them from an explicit "0". Any other text throws.
      if (luupValue == "0" || luupValue == "1") return luupValue == "1";
      if (string.IsNullOrEmpty(luupValue) || luupValue == "-1" || luupValue == "-3") return false;
      throw new SelrovoFormatException(string.Format("Could not parse returned value [{0}] to Boolean!", luupValue));
    }

    /// <summary>
    /// Parses a string returned by Vera/Luup into a SByte.
    /// </summary>
    /// <param name="luupValue">The value to parse.</param>
    protected sbyte FromLuupSByte(string luupValue) {
      sbyte value;
      // TryParse runs first and returns false for null or empty, which then map to 0. Parsing uses
      // the current culture. Out-of-range text such as "200" throws rather than wrapping.
      if (sbyte.TryParse(luupValue, out value)) return value;
      if (string.IsNullOrEmpty(luupValue)) return 0;
      throw new SelrovoFormatException(string.Format("Could not parse returned value [{0}] to SByte!", luupValue));
    }

    /// <summary>
    /// Parses a string returned by Vera/Luup into a Byte.
    /// </summary>
    /// <param name="luupValue">The value to parse.</param>
    protected byte FromLuupByte(string luupValue) {
      byte value;
      // Same order as FromLuupSByte: "255" gives 255, "256" throws, and empty gives 0.
      if (byte.TryParse(luupValue, out value)) return value;
      if (string.IsNullOrEmpty(luupValue)) return 0;
      throw new SelrovoFormatException(string.Format("Could not parse returned value [{0}] to Byte!", luupValue));
    }

    /// <summary>
    /// Parses a string returned by Vera/Luup into a Int16.
    /// </summary>
    /// <param name="luupValue">The value to parse.</param>
    protected short FromLuupInt16(string luupValue) {
      short value;
      if (short.TryParse(luupValue, out value)) return value;
      if (string.IsNullOrEmpty(luupValue)) return 0;
      throw new SelrovoFormatException(string.Format("Could not parse returned value [{0}] to Int16!", luupValue));
    }

    /// <summary>
    /// Parses a string returned by Vera/Luup into a UInt16.
    /// </summary>
    /// <param name="luupValue">The value to parse.</param>
    protected ushort FromLuupUInt16(string luupValue) {
      ushort value;
      if (ushort.TryParse(luupValue, out value)) return value;
      if (string.IsNullOrEmpty(luupValue)) return 0;
      throw new SelrovoFormatException(string.Format("Could not parse returned value [{0}] to UInt16!", luupValue));
    }

    /// <summary>
    /// Parses a string returned by Vera/Luup into a Int32.
    /// </summary>
    /// <param name="luupValue">The value to parse.</param>
    protected int FromLuupInt32(string luupValue) {
      int value;
      if (int.TryParse(luupValue, out value)) return value;
      if (string.IsNullOrEmpty(luupValue)) return 0;
      throw new SelrovoFormatException(string.Format("Could not parse returned value [{0}] to Int32!", luupValue));
    }

    /// <summary>
    /// Parses a string returned by Vera/Luup into a UInt32.
    /// </summary>
    /// <param name="luupValue">The value to parse.</param>
    protected uint FromLuupUInt32(string luupValue) {
      uint value;
      // "-1" fails uint.TryParse and throws here, even though FromLuupBoolean accepts it.
      if (uint.TryParse(luupValue, out value)) return value;
      if (string.IsNullOrEmpty(luupValue)) return 0;
      throw new SelrovoFormatException(string.Format("Could not parse returned value [{0}] to UInt32!", luupValue));
    }

    /// <summary>
    /// Parses a string returned by Vera/Luup into a DateTime.
    /// </summary>
    /// <param name="luupValue">The value to parse.</param>
    protected DateTime FromLuupDateTime(string luupValue) {
      DateTime value;
      // DateTime.TryParse uses the current culture, so the same text can parse differently between
      // machines. Empty gives DateTime.MinValue.
      if (DateTime.TryParse(luupValue, out value)) return value;
      if (string.IsNullOrEmpty(luupValue)) return default(DateTime);
      throw new SelrovoFormatException(string.Format("Could not parse returned value [{0}] to DateTime!", luupValue));
    }

    /// <summary>
    /// Converts a String value to a Luup-specific string representation.
    /// </summary>
    /// <param name="value">The value.</param>
    protected string ToLuup(string value) {
      return value;
    }

    /// <summary>
    /// Converts a Boolean value to a Luup-specific string representation.
    /// </summary>
    /// <param name="value">The value.</param>
    protected string ToLuup(bool? value) {
      // Null is sent as "0", matching FromLuupBoolean, which reads an empty value as false.
      return (value ?? false) ? "1" : "0";
    }

    /// <summary>
    /// Converts a SByte value to a Luup-specific string representation.
    /// </summary>
    /// <param name="value">The value.</param>
    protected string ToLuup(sbyte? value) {
      // A null nullable formats as an empty string, which the FromLuup parsers read back as 0.
      // Formatting uses the current culture.
      return value.ToString();
    }

    /// <summary>
    /// Converts a Byte value to a Luup-specific string representation.
    /// </summary>
    /// <param name="value">The value.</param>
    protected string ToLuup(byte? value) {
      return value.ToString();
    }

    /// <summary>
    /// Converts a Int16 value to a Luup-specific string representation.
    /// </summary>
    /// <param name="value">The value.</param>
    protected string ToLuup(short? value) {
      return value.ToString();
    }

    /// <summary>
    /// Converts a UInt16 value to a Luup-specific string representation.
    /// </summary>
    /// <param name="value">The value.</param>
    protected string ToLuup(ushort? value) {
      return value.ToString();
    }

    /// <summary>
    /// Converts a Int32 value to a Luup-specific string representation.
    /// </summary>
    /// <param name="value">The value.</param>
    protected string ToLuup(int? value) {
      return value.ToString();
    }

    /// <summary>
    /// Converts a UInt32 value to a Luup-specific string representation.
    /// </summary>
    /// <param name="value">The value.</param>
    protected string ToLuup(uint? value) {
      return value.ToString();
    }

    /// <summary>
    /// Converts a DateTime value to a Luup-specific string representation.
    /// </summary>
    /// <param name="value">The value.</param>
    protected string ToLuup(DateTime? value) {
      // Formats with the current culture, the same one FromLuupDateTime parses with.
      return value.ToString();
    }

    /// <summary>
    /// Override this in implementing classes to receive the notification
    /// that one of this service's variables changed.
    /// </summary>
    internal virtual bool SetVariable(string name, string value) {
      // The base class handles no variables, so false tells the engine that the name is not for
      // this service.
      return false;
    }

    /// <summary>
    /// Constructs a new instance of the SelrovoService class.
    /// </summary>
    /// <param name="engine">The parent SelrovoEngine instance.</param>
    /// <param name="deviceId">The device that this service instance corresponds to.</param>
    /// <param name="serviceId">The service that this service instance corresponds to.</param>
    protected SelrovoService(SelrovoEngine engine, uint deviceId, string serviceId) {
      // No argument is checked here, and these properties are set only in this constructor.
      Engine = engine;
      DeviceId = deviceId;
      ServiceId = serviceId;
    }
  }
}
