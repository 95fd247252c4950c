/*
 * Holds process-wide static state for loading Selrovo device (D_) and service (S_) XML files and
 * generating C# code from them. LoadFiles sets the output folder and an optional engine once, then
 * fills two name-keyed collections: first from an optional list file, then from D_ and S_ files
 * already in the folder, then from devices named in the engine's user data. LoadFile is the single
 * entry point for each file; it returns a cached instance or makes sure the file is on disk,
 * downloading it through the engine if needed, then parses it and caches it. GenerateFiles must
 * run after LoadFiles. It writes every loaded file's code into a fresh Generate folder and adds a
 * creator class that maps device types to the generated classes.
 */
using CollectionsLibrary;
using CodeGen;
using Selrovo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace SelrovoGenerator
{
    public static class SelrovoFiles
    {
        /// <summary>
        /// Set once by SetOutputFolder; the OutputFolder property throws until then.
        /// </summary>
        private static Folder _outputFolder;
        /// <summary>
        /// Stays null when no HTTP prefix is given, and LoadFile and DownloadFilesFromUserData then
        /// skip every download.
        /// </summary>
        private static SelrovoEngine _engine;
        /// <summary>
        /// Created by LoadFiles; GetFile, AddFile and the generation code read these, so they need
        /// LoadFiles to have run first.
        /// </summary>
        private static ItemsCollection<ServiceFile> _serviceFiles;
        private static ItemsCollection<DeviceFile> _deviceFiles;

        internal static Folder OutputFolder
        {
            get
            {
                if (_outputFolder == null)
                    throw new System.InvalidOperationException("SelrovoFiles.OutputFolder has to be initialized!");

                return _outputFolder;
            }
        }

        /// <summary>
        /// Throws on a second call, so the output folder can be chosen only once per process;
        /// Folder also throws if the directory does not exist.
        /// </summary>
        private static void SetOutputFolder(string outputFolder)
        {
            if(_outputFolder != null)
                throw new System.InvalidOperationException("OutputFolder was already initialized!");

            _outputFolder = new Folder(outputFolder);
        }

        internal static SelrovoEngine Engine
        {
            get
            {
                return _engine;
            }
        }

        /// <summary>
        /// A null or empty prefix leaves the engine null without error, and a later call throws
        /// only if an earlier call actually created an engine.
        /// </summary>
        private static void SetSelrovoEngine(string httpPrefix)
        {
            if(_engine != null)
                throw new System.InvalidOperationException("SelrovoEngine was already initialized!");

            if (!string.IsNullOrEmpty(httpPrefix))
                _engine = new SelrovoEngine(httpPrefix);
        }

        /// <summary>
        /// Returns the cached instance when one exists. Otherwise it makes sure the file is in the
        /// output folder, downloading it through the engine when missing, then parses it as a
        /// DeviceFile or ServiceFile and caches it. It returns null for a name containing invalid
        /// file-name characters, for a missing file when there is no engine, and for empty
        /// downloaded content.
        /// </summary>
        internal static SelrovoFile LoadFile(string filename)
        {
            var selrovoFile = GetFile(filename);
            if (selrovoFile != null)
                return selrovoFile;

            // Only bare names go further, because the name is joined onto the output folder both
            // to look for the file and to write a downloaded copy there.
            if (!IsPlainFileName(filename))
                return null;

            if (!OutputFolder.FileExists(filename))
            {
                //
                //Attempting to download the file
                //
                if (_engine == null)
                    return null;

                var content = _engine.Luup_File(filename);
                if (string.IsNullOrEmpty(content))
                {
                    //
                    //File does not exist
                    //
                    return null;
                }

                //
                //File downloaded, saving it in generate folder
                //
                using (var streamWriter = new StreamWriter(Path.Combine(OutputFolder.Name, filename), append: false))
                {
                    // The existing file is overwritten rather than appended to, and WriteLine adds
                    // a line terminator after the downloaded content.
                    streamWriter.WriteLine(content);
                }
            }

            // Constructing the object parses the file. The instance is cached only after the
            // constructor returns, so a parse failure propagates and leaves nothing cached.
            switch(TypeOfSelrovoFile(filename))
            {
                case Types.DeviceFile:
                    selrovoFile = new DeviceFile(filename);
                    break;
                case Types.ServiceFile:
                    selrovoFile = new ServiceFile(filename);
                    break;
                default:
                    return null;
            }

            AddFile(selrovoFile);
            return selrovoFile;
        }

        /// <summary>
        /// True when the name has none of the characters the platform forbids in file names; e.g.
        /// "D_Light.xml" passes while "sub/D_Light.xml" fails because of the separator.
        /// </summary>
        private static bool IsPlainFileName(string filename)
        {
            return filename.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>
        /// Find out available device and service files by querying the device
        /// </summary>
        private static void DownloadFilesFromUserData()
        {
            if (_engine == null)
                return;

            // Unparseable user data makes TryParse return null, and the scan then ends without
            // error.
            var ud = XmlExtensions.TryParse(_engine.Luup_UserData());
            if(ud == null)
                return;

            // Each child of the first "devices" element found anywhere in the document is treated
            // as a device entry, and its device_file attribute names the D_ file to load.
            foreach(var xNode in ud.Root.GetNode("devices").Nodes())
            {
                var deviceFile = xNode.Attributes("device_file");
                // Entries with no device_file attribute give null here, which TypeOfSelrovoFile
                // reports as NotSupported, so they are skipped along with non-device names.
                if (TypeOfSelrovoFile(deviceFile) != Types.DeviceFile)
                    continue;

                // The cast holds because only device-typed names reach this line. A file already
                // loaded comes back from the cache and still gets implementation details parsed
                // from this entry.
                var df = (DeviceFile)LoadFile(deviceFile);
                if (df != null)
                    df.ParseImplementationDetails(xNode);
            }
        }

        /// <summary>
        /// Must be called once, before GenerateFiles. Files are loaded in a fixed order: names in
        /// the optional list file, then D_*.xml and S_*.xml already in the folder, then devices
        /// from the engine's user data. Thanks to LoadFile's cache, a file seen in an earlier step
        /// is not parsed again.
        /// </summary>
        public static void LoadFiles(string folder, string httpPrefix, string listOfFiles)
        {
            // Both setters run before the collection check, so a repeated call fails in
            // SetOutputFolder first.
            SetOutputFolder(folder);
            SetSelrovoEngine(httpPrefix);

            if (_serviceFiles != null || _deviceFiles != null)
                throw new System.InvalidOperationException("File list were already initialized!");

            _serviceFiles = new ItemsCollection<ServiceFile>();
            _deviceFiles = new ItemsCollection<DeviceFile>();

            if(!string.IsNullOrEmpty(listOfFiles))
            {
                if (!File.Exists(listOfFiles))
                {
                    throw new FileNotFoundException(
                        string.Format("List of files [{0}] could not be found!", listOfFiles));
                }

                using (var reader = File.OpenText(listOfFiles))
                {
                    string filename;
                    while ((filename = reader.ReadLine()) != null)
                    {
                        // Each line is trimmed, and blank lines or names that are not S_/D_ XML
                        // files are skipped, so the list may contain other text.
                        filename = filename.Trim();
                        if (TypeOfSelrovoFile(filename) == Types.NotSupported)
                            continue;

                        LoadFile(filename);
                    }
                }
            }

            // Matching ignores case, so d_x.XML is found too. Only the bare name is passed on,
            // because LoadFile rejects names containing separators.
            foreach (var filename in Directory.EnumerateFiles(_outputFolder.Name, "D_*.Xml", new EnumerationOptions { MatchCasing = MatchCasing.CaseInsensitive }))
            {
                LoadFile(Path.GetFileName(filename));
            }

            foreach (var filename in Directory.EnumerateFiles(_outputFolder.Name, "S_*.Xml", new EnumerationOptions { MatchCasing = MatchCasing.CaseInsensitive }))
            {
                LoadFile(Path.GetFileName(filename));
            }

            DownloadFilesFromUserData();
        }

        /// <summary>
        /// Generates a static class to create a SelrovoDevice with given name
        /// </summary>
        /// <param name="generateFolder"></param>
        private static void GenerateSelrovoDeviceClass(string generateFolder)
        {
            var cb = CodeBlock.NewCodeFile("K Brinodex Zalsavel", "2014");
            // The whole generated file sits inside a conditional block, so it compiles only when
            // USE_SDATA or USE_USERDATA is defined.
            cb.Insert("#if USE_SDATA || USE_USERDATA");
            cb.Using("System");
            cb.Using("Selrovo.Generated.DeviceFiles");
            cb.NewLine();
            cb.Namespace_Begin("Selrovo.Generated");
            cb.Comment("SelrovoDeviceCreator : Create SelrovoDevice instance with provided DeviceType");
            cb.Class_Begin("public static", "SelrovoDeviceCreator");

            // This parameter list is shared by the generated Create method and by each constructor
            // call it emits, which pass the same six arguments in the same order.
            const string parameters = "SelrovoEngine engine, UInt32 id, String name, String localUdn, String deviceType, SelrovoRoom room";
            cb.Method_Begin("public static", "Create", parameters, "SelrovoDevice");

            cb.CheckNullParameter("engine");
            cb.CheckNullOrEmptyStringParameter("name");
            cb.CheckNullOrEmptyStringParameter("deviceType");
            cb.CheckNullParameter("room");

            cb.Switch_Begin("deviceType");

            // One case per loaded device file, in sorted order, maps its DeviceType string to a
            // new instance of its generated class; any other type falls back to a plain
            // SelrovoDevice.
            foreach (var deviceFile in _deviceFiles.SortedItems)
            {
                cb.Switch_Case(deviceFile.DeviceType);
                cb.Switch_Case_Return(string.Format("new {0}(engine, id, name, localUdn, deviceType, room)", deviceFile.ClassName));
                cb.NewLine();   //Separate each items with empty line
            }
            cb.Switch_Default();
            cb.Switch_Case_Return("new SelrovoDevice(engine, id, name, localUdn, deviceType, room)");
            cb.Switch_End();

            cb.Method_End("Create");
            cb.Class_End();
            cb.Namespace_End();
            cb.Insert("#endif");

            cb.WriteToFile(Path.Combine(generateFolder, "SelrovoDeviceCreator.cs"));
        }

        /// <summary>
        /// Index 0 gives "Generate" and any other index is appended; e.g. 2 gives "Generate_2",
        /// always under the output folder.
        /// </summary>
        private static string GetGenerateFolder(int folderCount)
        {
            return Path.Combine(_outputFolder.Name,
                            folderCount == 0 ? "Generate" : String.Format("Generate_{0}", folderCount));
        }

        /// <summary>
        /// Needs LoadFiles to have run. Each run writes into a folder that did not exist before, so
        /// earlier output is left in place.
        /// </summary>
        public static void GenerateFiles()
        {
            if (_outputFolder == null)
                throw new System.InvalidOperationException("SelrovoFiles.LoadFiles(...) has to be called before SelrovoFiles.GenerateFiles()!");

            if(_serviceFiles == null || _deviceFiles == null)
                throw new System.InvalidOperationException("File list are not initialized!");

            //Find a suitable generate folder name
            string generateFolder;
            var generateFolderCount = 0;
            // Counts up until a name is free; with Generate and Generate_1 present, the output
            // goes to Generate_2.
            while (Directory.Exists(generateFolder = GetGenerateFolder(generateFolderCount)))
            {
                generateFolderCount++;
            }

            // ServiceFile.Generate writes into the ServiceFiles subfolder, so the subfolders must
            // exist before any file is generated.
            Directory.CreateDirectory(generateFolder);
            Directory.CreateDirectory(Path.Combine(generateFolder, "DeviceFiles"));
            Directory.CreateDirectory(Path.Combine(generateFolder, "ServiceFiles"));

            foreach (var deviceFile in _deviceFiles.SortedItems)
            {
                deviceFile.Generate(generateFolder);
            }

            foreach (var serviceFile in _serviceFiles.SortedItems)
            {
                serviceFile.Generate(generateFolder);
            }

            // This is written after all per-file output, and its switch lists every loaded device
            // file.
            GenerateSelrovoDeviceClass(generateFolder);
        }

        internal enum Types
        {
            DeviceFile,
            ServiceFile,
            NotSupported
        }

        /// <summary>
        /// Classifies by the lower-cased, trimmed name: the extension must be .xml, then an s_
        /// prefix means service and d_ means device. E.g. " D_Light.XML " is DeviceFile, while
        /// "S_Foo.txt" and "X_Foo.xml" are NotSupported; null or empty input is NotSupported too.
        /// </summary>
        internal static Types TypeOfSelrovoFile(string filename)
        {
            if(string.IsNullOrEmpty(filename))
                return Types.NotSupported;

            var file = filename.ToLower().Trim();
            var extension = Path.GetExtension(file);
            if (string.IsNullOrEmpty(file) || string.IsNullOrEmpty(extension) || extension != ".xml")
                return Types.NotSupported;

            //The filename should begin with "S_" or "D_"
            if (file.StartsWith("s_"))
                return Types.ServiceFile;

            return file.StartsWith("d_") ? Types.DeviceFile : Types.NotSupported;
        }

        /// <summary>
        /// Drops the extension and the two-character S_ or D_ prefix; e.g. "D_BinaryLight1.xml"
        /// gives "BinaryLight1". Throws for a null, empty or unsupported name.
        /// </summary>
        internal static string RetrieveClassName(string filename)
        {
            if(string.IsNullOrEmpty(filename))
                throw new System.ArgumentNullException("filename");

            if(TypeOfSelrovoFile(filename) == Types.NotSupported)
                throw new System.ArgumentOutOfRangeException(string.Format("Expecting an XML file with prefix 'S_' or 'D_'. [{0}]", filename));

            var name = Path.GetFileNameWithoutExtension(filename).Trim();
            return name.Substring(2);
        }

        /// <summary>
        /// Looks up an already loaded file in the collection that matches its prefix, and throws
        /// for unsupported names instead of returning null.
        /// </summary>
        internal static SelrovoFile GetFile(string filename)
        {
            switch(TypeOfSelrovoFile(filename))
            {
                case Types.DeviceFile:
                    return _deviceFiles.GetByName(filename);
                case Types.ServiceFile:
                    return _serviceFiles.GetByName(filename);
                default:
                    throw new System.InvalidOperationException("File type not supported!");
            }
        }

        /// <summary>
        /// Dispatches on the exact runtime type, so only ServiceFile and DeviceFile themselves are
        /// accepted.
        /// </summary>
        private static void AddFile(SelrovoFile selrovoFile)
        {
            if (selrovoFile.GetType() == typeof(ServiceFile))
            {
                _serviceFiles.Add((ServiceFile) selrovoFile, false);
            }
            else if (selrovoFile.GetType() == typeof(DeviceFile))
            {
                _deviceFiles.Add((DeviceFile) selrovoFile, false);
            }
            else
            {
                throw new System.InvalidOperationException("File type not supported!");
            }
        }

        /// <summary>
        /// Searches the service nodes of every loaded device file in sorted order and returns the
        /// first whose Name equals the id, or null when none matches.
        /// </summary>
        internal static ServiceNode FindServiceNode(string serviceId)
        {
            return _deviceFiles.SortedItems.SelectMany(deviceFile => deviceFile.ServiceNodes.SortedItems)
                                           .FirstOrDefault(serviceNode => serviceNode.Name == serviceId);
        }
    }
}
