/*
 * Turns a device-type string into a device object. Create first checks its arguments, then
 * compares deviceType exactly against a fixed set of type strings and constructs the matching
 * class with the same six arguments it received. A type string that matches no case produces a
 * plain SelrovoDevice, so every call that passes the checks returns a new device object. Nothing
 * is kept between calls, and each call builds a fresh instance.
 */
using Selrovo.Generated.DeviceFiles;

namespace Selrovo.Generated {

  /// <summary>
  /// Provides convinient access to instantiate Devices of different types.
  /// </summary>
  public static class SelrovoDeviceCreator {

    /// <summary>
    /// Creates a new instance of the appropriate SelrovoDevice-derived type.
    /// </summary>
    /// <param name="engine">The parent <see cref="Selrovo.SelrovoEngine"/> instance.</param>
    /// <param name="id">The Vera ID of the device we are creating.</param>
    /// <param name="name">The name of the device we are creating.</param>
    /// <param name="localUdn">The local UDN of the device we are creating.</param>
    /// <param name="deviceType">The device type of the device we are creating.</param>
    /// <param name="room">The room the device belongs to.</param>
    /// <returns>An instance of the appropriate SelrovoDevice-derived type.</returns>
    public static SelrovoDevice Create(SelrovoEngine engine, uint id, string name, string localUdn, string deviceType, SelrovoRoom room) {
      // The engine and room references are handed unchanged to whichever constructor is chosen
      // below, so a null is refused here before any object is built.
      if (engine == null) throw new System.ArgumentNullException("engine");
      // Both null and "" throw ArgumentNullException, because IsNullOrEmpty treats them alike.
      // localUdn gets no check and can reach the constructors as null, and id is accepted with any
      // value, including zero.
      if (string.IsNullOrEmpty(name)) throw new System.ArgumentNullException("name");
      // Without this check, an empty type string would match no case and would quietly become a
      // generic SelrovoDevice.
      if (string.IsNullOrEmpty(deviceType)) throw new System.ArgumentNullException("deviceType");
      // All four checks run before the switch, so a bad call throws before any device object is
      // created.
      if (room == null) throw new System.ArgumentNullException("room");

      // The switch uses ordinal, case-sensitive string equality. For example,
      // "urn:schemas-upnp-org:device:binarylight:1", or the correct string with a trailing space,
      // matches nothing and falls through to the generic device.
      switch (deviceType) {
        case "urn:schemas-micasaverde-com:device:avmisc:1":
          // Each constructor receives deviceType unchanged, so the new object still carries the
          // exact type string that selected its class.
          return new Selrovo.Generated.DeviceFiles.AvMisc1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-upnp-org:device:BinaryLight:1":
          return new Selrovo.Generated.DeviceFiles.BinaryLight1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:ComboDevice:1":
          return new Selrovo.Generated.DeviceFiles.ComboDevice1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-upnp-org:device:DigitalSecurityCamera:1":
          return new Selrovo.Generated.DeviceFiles.DigitalSecurityCamera1(engine, id, name, localUdn, deviceType, room);
        // The version suffix is part of the key. ":1" and ":2" of this camera type build different
        // classes, and a version with no case here, such as ":3", gets the generic device.
        case "urn:schemas-upnp-org:device:DigitalSecurityCamera:2":
          return new Selrovo.Generated.DeviceFiles.DigitalSecurityCamera2(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-upnp-org:device:DimmableLight:1":
          return new Selrovo.Generated.DeviceFiles.DimmableLight1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:DoorLock:1":
          return new Selrovo.Generated.DeviceFiles.DoorLock1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:DoorSensor:1":
          return new Selrovo.Generated.DeviceFiles.DoorSensor1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:EnergyCalculator:1":
          return new Selrovo.Generated.DeviceFiles.EnergyCalculator1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:GenericIO:1":
          return new Selrovo.Generated.DeviceFiles.GenericIO1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:GenericSensor:1":
          return new Selrovo.Generated.DeviceFiles.GenericSensor1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-upnp-org:device:Heater:1":
          return new Selrovo.Generated.DeviceFiles.Heater1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:HumiditySensor:1":
          return new Selrovo.Generated.DeviceFiles.HumiditySensor1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-upnp-org:device:HVAC_ZoneThermostat:1":
          return new Selrovo.Generated.DeviceFiles.HVAC_ZoneThermostat1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:InsteonNetwork:1":
          return new Selrovo.Generated.DeviceFiles.InsteonNetwork(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:IrDevice:1":
          return new Selrovo.Generated.DeviceFiles.IrDevice1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:IrTransmitter:1":
          return new Selrovo.Generated.DeviceFiles.IrTransmitter1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:Keypad:1":
          return new Selrovo.Generated.DeviceFiles.Keypad1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:LightSensor:1":
          return new Selrovo.Generated.DeviceFiles.LightSensor1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:MotionSensor:1":
          return new Selrovo.Generated.DeviceFiles.MotionSensor1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:PowerMeter:1":
          return new Selrovo.Generated.DeviceFiles.PowerMeter1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:Relay:1":
          return new Selrovo.Generated.DeviceFiles.Relay1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:RemoteControl:1":
          return new Selrovo.Generated.DeviceFiles.RemoteControl1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:Scene:1":
          return new Selrovo.Generated.DeviceFiles.Scene1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:SceneController:1":
          return new Selrovo.Generated.DeviceFiles.SceneController1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:SceneControllerLED:1":
          return new Selrovo.Generated.DeviceFiles.SceneControllerLED1(engine, id, name, localUdn, deviceType, room);
        // These two serial-port entries use the "urn:micasaverde-org" prefix rather than
        // "urn:schemas-micasaverde-com". A type string must carry exactly this prefix to reach
        // these classes; the other prefix falls through to the generic device.
        case "urn:micasaverde-org:device:SerialPort:1":
          return new Selrovo.Generated.DeviceFiles.SerialPort1(engine, id, name, localUdn, deviceType, room);
        case "urn:micasaverde-org:device:SerialPortRoot:1":
          return new Selrovo.Generated.DeviceFiles.SerialPortRoot1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:Siren:1":
          return new Selrovo.Generated.DeviceFiles.Siren1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:SmokeSensor:1":
          return new Selrovo.Generated.DeviceFiles.SmokeSensor1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:TemperatureSensor:1":
          return new Selrovo.Generated.DeviceFiles.TemperatureSensor1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:TempLeakSensor:1":
          return new Selrovo.Generated.DeviceFiles.TempLeakSensor1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:USBUIRT:1":
          return new Selrovo.Generated.DeviceFiles.USB_UIRT(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:VistaAlarmPanel:1":
          return new Selrovo.Generated.DeviceFiles.VistaAlarmPanel1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:VistaAlarmPartition:2":
          return new Selrovo.Generated.DeviceFiles.VistaAlarmPartition1(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-upnp-org:device:VSwitch:1":
          return new Selrovo.Generated.DeviceFiles.VSwitch(engine, id, name, localUdn, deviceType, room);
        case "urn:schemas-micasaverde-com:device:WindowCovering:1":
          return new Selrovo.Generated.DeviceFiles.WindowCovering1(engine, id, name, localUdn, deviceType, room);
        // A matching case returns at once. Only a type string that passed the argument checks and
        // missed every case reaches the statement after the switch.
        case "urn:schemas-micasaverde-com:device:ZWaveNetwork:1":
          return new Selrovo.Generated.DeviceFiles.ZWaveNetwork(engine, id, name, localUdn, deviceType, room);
      }

      // We could not infer the specific device type from its deviceType member.
      // Return a generic SelrovoDevice instance.
      return new SelrovoDevice(engine, id, name, localUdn, deviceType, room);
    }
  }
}
