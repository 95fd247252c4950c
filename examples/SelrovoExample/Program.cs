/*
 * Connects to a controller at the prefix given as the first argument, prints each room with its
 * devices and scenes, then switches the first binary light on, reads the first temperature sensor,
 * polls user data and runs the first scene.
 */
using System;
using System.Linq;
using Selrovo;
using Selrovo.Generated.DeviceFiles;

namespace SelrovoExample
{
    /// <summary>
    /// The Selrovo library's example: loads a home from a controller and works a few of its devices.
    /// dotnet run --project examples/SelrovoExample -- [http prefix]
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // With no argument, the engine uses the local address on port 3480.
            var engine = new SelrovoEngine(args.Length > 0 ? args[0] : "http://127.0.0.1:3480/");
            var userData = new UserData(engine);

            foreach (var room in engine.Rooms)
            {
                Console.WriteLine("Room {0}: {1}", room.Id, room.Name);
                foreach (var device in room.Devices)
                    Console.WriteLine("  Device {0}: {1} ({2})", device.Id, device.Name, device.GetType().Name);
                foreach (var scene in room.Scenes)
                    Console.WriteLine("  Scene {0}: {1}", scene.Id, scene.Name);
            }

            // First throws InvalidOperationException when no device of this type exists, which
            // ends the run; the sensor and scene lookups below behave the same way.
            var light = engine.Devices.OfType<BinaryLight1>().First();
            light.SSwitchPower1.SetTarget(true);
            Console.WriteLine("Switched {0} on", light.Name);

            var sensor = engine.Devices.OfType<TemperatureSensor1>().First();
            Console.WriteLine("{0}: temperature {1}", sensor.Name, sensor.STemperatureSensor1.GetCurrentTemperature());

            userData.Poll();
            // Target is read after the poll, not straight after SetTarget.
            Console.WriteLine("{0}: target {1} after polling", light.Name, light.SSwitchPower1.Target);

            var firstScene = engine.Scenes.First();
            firstScene.Luup_RunScene();
            Console.WriteLine("Ran scene {0}: {1}", firstScene.Id, firstScene.Name);
        }
    }
}
