/*
 * Base for loaded files: it records the file name, resolves the full path and class name, and
 * refuses a file name that SelrovoFiles already has loaded.
 */
using System;
using CollectionsLibrary;

namespace SelrovoGenerator
{
    public abstract class SelrovoFile : CollectionItem
    {
        public string Filename { get { return Name; } }
        public string FullFilename { get; private set; }
        public string ClassName { get; private set; }

        protected SelrovoFile(string filename)
        {
            Name = filename;
            FullFilename = SelrovoFiles.OutputFolder.FullFilename(filename);

            // The full path is resolved before this check, but the class name only after it.
            if (SelrovoFiles.GetFile(filename) != null)
                throw new InvalidOperationException("File was already loaded before!");

            ClassName = SelrovoFiles.RetrieveClassName(filename);
        }
    }
}
