/*
 * Wraps a directory path that must exist when the object is built, and turns bare file names into
 * full paths inside it, either testing whether the file is present or throwing
 * FileNotFoundException when it is absent.
 */
using System.IO;

namespace SelrovoGenerator
{
    internal class Folder
    {
        private readonly string _folder;

        internal string Name { get { return _folder; } }

        internal string FullFilename(string filename)
        {
            if (FileExists(filename))
                return Path.Combine(_folder, filename);

            throw new FileNotFoundException(string.Format("File [{0}] was not found!", Path.Combine(_folder, filename)));
        }

        internal bool FileExists(string filename)
        {
            var fullFilename = Path.Combine(_folder, filename);
            return File.Exists(fullFilename);
        }

        /// <summary>
        /// Only a path that names an existing directory is accepted, so every Folder instance
        /// starts out pointing at a directory that existed when it was built.
        /// </summary>
        internal Folder(string folder)
        {
            if (!Directory.Exists(folder))
                throw new System.InvalidOperationException(string.Format("Directory [{0}] does not exist!", folder));

            _folder = folder;
        }
    }
}
