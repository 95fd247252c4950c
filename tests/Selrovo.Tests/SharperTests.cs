/*
 * Runs the built SelrovoSharper in a process of its own for each case, with an App.config written
 * for that run. The tests check the C# files it generates, the description files it downloads and
 * the messages it prints when it fails. RunSharper copies the program into a temporary folder,
 * writes SelrovoSharper.dll.config from key and value pairs, starts it with the dotnet host and
 * asserts its exit code. Each test works in its own temporary folder, which Dispose deletes. The
 * last test checks ItemsCollection directly, inside the test process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CollectionsLibrary;
using SelrovoStandIn;
using Xunit;

namespace Selrovo.Tests
{
    /// <summary>
    /// SelrovoSharper's jobs (G1-G4), each run as the program runs: the built SelrovoSharper
    /// with its own App.config values, since SelrovoFiles keeps its state once per process.
    /// </summary>
    public class SharperTests : IDisposable
    {
        /// <summary>
        /// Holds the BinaryLight description files. Tests copy them and also serve them through a
        /// StandInServer.
        /// </summary>
        private static readonly string BinaryLightData = Path.Combine(AppContext.BaseDirectory, "TestData", "BinaryLight");

        /// <summary>
        /// Made once per test instance, since xUnit builds one per test, so runs never share
        /// generated output.
        /// </summary>
        private readonly string _folder = Directory.CreateTempSubdirectory("selrovo-files").FullName;

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Runs a copy of the built SelrovoSharper whose App.config holds the given keys and values; gives its output.
        /// </summary>
        private static string RunSharper(bool succeeds, params string[] keysAndValues)
        {
            // A fresh folder keeps the written config away from the build output's own
            // SelrovoSharper.dll.config.
            var program = Directory.CreateTempSubdirectory("selrovo-sharper").FullName;
            try
            {
                // Every .dll is copied, plus each SelrovoSharper.* file such as its runtime
                // config, so the copy can start on its own.
                foreach (var file in Directory.GetFiles(AppContext.BaseDirectory)
                             .Where(file => file.EndsWith(".dll") || Path.GetFileName(file).StartsWith("SelrovoSharper.")))
                {
                    File.Copy(file, Path.Combine(program, Path.GetFileName(file)));
                }
                // keysAndValues alternates key and value: ("folder", path) becomes an add element
                // with key folder and value path. An odd last item is dropped by the integer
                // halving.
                new XElement("configuration", new XElement("appSettings",
                    Enumerable.Range(0, keysAndValues.Length / 2).Select(i => new XElement("add",
                        new XAttribute("key", keysAndValues[2 * i]),
                        new XAttribute("value", keysAndValues[2 * i + 1])))))
                    .Save(Path.Combine(program, "SelrovoSharper.dll.config"));

                // When set, DOTNET_HOST_PATH names the dotnet executable running the tests.
                // Otherwise plain dotnet is found on the PATH.
                var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
                {
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                };
                start.ArgumentList.Add(Path.Combine(program, "SelrovoSharper.dll"));
                using (var process = Process.Start(start))
                {
                    // Standard error is read asynchronously while standard output is read to its
                    // end. Reading them one after the other could block once the child fills the
                    // pipe not being read.
                    var error = process.StandardError.ReadToEndAsync();
                    var output = process.StandardOutput.ReadToEnd() + error.Result;
                    process.WaitForExit();
                    // The output is the failure message, so a wrong exit code shows what the
                    // program printed.
                    Assert.True(succeeds == (process.ExitCode == 0), output);
                    return output;
                }
            }
            finally
            {
                // Runs even when the assert fails, so no temporary copy is left behind.
                Directory.Delete(program, true);
            }
        }

        private string Generated(string generateFolder, params string[] path)
        {
            // Joins _folder, the generate folder and the path parts; for example Generate,
            // DeviceFiles, BinaryLight1.cs gives _folder/Generate/DeviceFiles/BinaryLight1.cs.
            return File.ReadAllText(Path.Combine(new[] { _folder, generateFolder }.Concat(path).ToArray()));
        }

        [Fact]
        public void GeneratesWrappersFromTheFolder()
        {
            // The device file is copied with an upper-case .XML extension, and the class generated
            // from it below shows the program still picks it up.
            File.Copy(Path.Combine(BinaryLightData, "D_BinaryLight1.xml"), Path.Combine(_folder, "D_BinaryLight1.XML"));
            File.Copy(Path.Combine(BinaryLightData, "S_SwitchPower1.xml"), Path.Combine(_folder, "S_SwitchPower1.xml"));

            RunSharper(true, "folder", _folder);

            var device = Generated("Generate", "DeviceFiles", "BinaryLight1.cs");
            Assert.Contains("public class BinaryLight1 : SelrovoDevice", device);
            Assert.Contains("public SwitchPower1Service SSwitchPower1 { get; private set; }", device);
            Assert.Contains("return SetVariable(\"urn:upnp-org:serviceId:SwitchPower1\", \"Status\", value);", device);

            var service = Generated("Generate", "ServiceFiles", "SSwitchPower1.cs");
            Assert.Contains("public class SwitchPower1Service : SelrovoService", service);
            Assert.Contains("public String SetTarget(Boolean newTargetValue)", service);
            Assert.Contains("public Boolean GetStatus()", service);
            Assert.Contains("case \"Manual\":", service);
            Assert.Contains("throw new ArgumentOutOfRangeException(\"newModeValue\");", service);
            Assert.Contains("if ((newDelay < 1) || (newDelay > 50))", service);
            Assert.Contains("public void SetTargetDelayed(Boolean newTargetValue, Byte delay)", service);
            Assert.Contains("public Boolean ToggleTarget(Byte delay)", service);

            var creator = Generated("Generate", "SelrovoDeviceCreator.cs");
            Assert.Contains("case \"urn:schemas-upnp-org:device:BinaryLight:1\":", creator);
            Assert.Contains("return new BinaryLight1(engine, id, name, localUdn, deviceType, room);", creator);

            // The second run into the same folder must write to Generate_1, since Generate already
            // exists.
            RunSharper(true, "folder", _folder);
            Assert.True(File.Exists(Path.Combine(_folder, "Generate_1", "DeviceFiles", "BinaryLight1.cs")));
        }

        [Fact]
        public void FilesListLoadsItsDescriptionFilesAndSkipsOtherNames()
        {
            // The server answers from the BinaryLight data, so the S_SwitchPower1.xml that the
            // listed device file names can be fetched. notes.txt, which is neither a D_ nor an S_
            // file, is skipped.
            using (var controller = new StandInServer(0, BinaryLightData))
            {
                var list = Path.Combine(_folder, "files.txt");
                File.WriteAllLines(list, new[] { "notes.txt", "D_BinaryLight1.xml" });

                RunSharper(true, "folder", _folder, "files", list, "http", controller.Prefix);

                Assert.True(File.Exists(Path.Combine(_folder, "S_SwitchPower1.xml")));
                Assert.Contains("public class BinaryLight1 : SelrovoDevice", Generated("Generate", "DeviceFiles", "BinaryLight1.cs"));
            }

            // missing.txt is never created, so the run must fail and name the path in its message.
            var missing = Path.Combine(_folder, "missing.txt");
            Assert.Contains(string.Format("List of files [{0}] could not be found!", missing),
                RunSharper(false, "folder", _folder, "files", missing));
        }

        [Fact]
        public void DownloadsTheControllersFilesAndListsWhatItsDevicesImplement()
        {
            // With the sample home's server, the program fetches the description files of the
            // home's devices. The generated classes then list the variables and actions each
            // device implements.
            using (var controller = new StandInServer(0, Path.Combine(AppContext.BaseDirectory, "data")))
            {
                RunSharper(true, "folder", _folder, "http", controller.Prefix);
            }

            Assert.True(File.Exists(Path.Combine(_folder, "D_DimmableLight1.xml")));
            Assert.True(File.Exists(Path.Combine(_folder, "S_Dimming1.xml")));
            Assert.Contains("// S. Var : urn:upnp-org:serviceId:SwitchPower1 Status", Generated("Generate", "DeviceFiles", "BinaryLight1.cs"));
            Assert.Contains("// Action : urn:micasaverde-com:serviceId:Volume1 Up()", Generated("Generate", "DeviceFiles", "AvMisc1.cs"));

            // A local device file without the services the controller lists, and a device whose file the controller lacks.
            var local = Directory.CreateDirectory(Path.Combine(_folder, "local")).FullName;
            // The server gives empty text for a file its folder lacks. The run must still succeed
            // and write BinaryLight1.cs, and no D_Weather1.xml may appear.
            File.WriteAllText(Path.Combine(local, "D_BinaryLight1.xml"),
                "<root><device><deviceType>urn:schemas-upnp-org:device:BinaryLight:1</deviceType><serviceList/></device></root>");
            using (var controller = new StandInServer(0, BinaryLightData))
            {
                RunSharper(true, "folder", local, "http", controller.Prefix);
            }
            Assert.True(File.Exists(Path.Combine(local, "Generate", "DeviceFiles", "BinaryLight1.cs")));
            Assert.False(File.Exists(Path.Combine(local, "D_Weather1.xml")));
        }

        [Fact]
        public void MissingFolderKeyOrFolderStopsTheRun()
        {
            // Only http is given, so the missing folder key alone must stop the run.
            Assert.Contains("Expected key folder not found in app.config file!", RunSharper(false, "http", ""));

            var nowhere = Path.Combine(_folder, "nowhere");
            Assert.Contains(string.Format("Directory [{0}] does not exist!", nowhere), RunSharper(false, "folder", nowhere));

            // A service file whose argument is neither in nor out: the message names the value.
            File.WriteAllText(Path.Combine(_folder, "S_Bad1.xml"),
                "<scpd><actionList><action><name>Go</name><argumentList><argument><name>Speed</name><direction>inout</direction></argument></argumentList></action></actionList></scpd>");
            Assert.Contains("Unexpected value : Direction [inout]", RunSharper(false, "folder", _folder));
        }

        [Fact]
        public void ItemsCollectionIgnoresOrRefusesDuplicates()
        {
            var collection = new ItemsCollection<Item>();
            Assert.Throws<InvalidOperationException>(() => collection.FirstItem());

            var first = new Item("B");
            // Add's second argument decides what a duplicate name does. With true, the second B is
            // ignored and the first kept, as GetByName shows; with false, a duplicate throws
            // ArgumentException, as the last line shows.
            collection.Add(first, false);
            collection.Add(new Item("B"), true);
            collection.Add(new Item("A"), false);

            Assert.Same(first, collection.GetByName("B"));
            Assert.Null(collection.GetByName("C"));
            // SortedItems orders by name, so A, added after B, comes first.
            Assert.Equal(new[] { "A", "B" }, collection.SortedItems.Select(item => item.Name));
            Assert.Throws<ArgumentException>(() => collection.Add(new Item("A"), false));
        }

        /// <summary>
        /// The smallest CollectionItem: it only hands its name to the base class.
        /// </summary>
        private sealed class Item : CollectionItem
        {
            public Item(string name) : base(name)
            {
            }
        }
    }
}
