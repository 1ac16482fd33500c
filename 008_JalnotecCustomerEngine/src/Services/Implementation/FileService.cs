/*
 * Reads and writes files and directories on disk, with every path taken relative to Folder through
 * Path.Combine. Folder has to be set before any other call; with a null Folder, Path.Combine
 * throws. The async variants run the same synchronous calls and return completed tasks, and they
 * do not check ct.
 */
using Jalnotec.Customer.Engine.Services.Abstract;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Jalnotec.Customer.Engine.Services.Implementation
{
    public class FileService : IFileService
    {
        public string Folder { get; set; }

        public void AssureFolderExists()
        {
            // Creates missing parent folders too, and does nothing if the folder already exists.
            Directory.CreateDirectory(Folder);
        }

        public void Delete(string filename)
        {
            var fullPath = Path.Combine(Folder, filename);
            // A missing file is not an error.
            if (File.Exists(fullPath)) File.Delete(fullPath);
        }

        public string ReadAllText(string path)
        {
            return File.ReadAllText(Path.Combine(Folder, path));
        }

        public void WriteAllText(string path, string contents)
        {
            File.WriteAllText(Path.Combine(Folder, path), contents);
        }

        public bool FileExists(string path)
        {
            // Exceptions from building the path, such as a null Folder or invalid characters,
            // become false instead of being thrown.
            try
            {
                return File.Exists(Path.Combine(Folder, path));
            }
            catch
            {
                return false;
            }
        }

        public Task<bool> FileExistsAsync(string path, CancellationToken ct)
        {
            try
            {
                return Task.FromResult(File.Exists(Path.Combine(Folder, path)));
            }
            catch
            {
                return Task.FromResult(false);
            }
        }

        public Task<string> GetFullPathAsync(string filename, CancellationToken ct)
        {
            return Task.FromResult(Path.Combine(Folder, filename));
        }

        public Task<Stream> OpenReadStreamAsync(string fileName, CancellationToken ct)
        {
            return Task.FromResult((Stream)File.OpenRead(Path.Combine(Folder, fileName)));
        }

        public Stream OpenReadStream(string fileName)
        {
            return File.OpenRead(Path.Combine(Folder, fileName));
        }

        public Task<Stream> OpenWriteStreamAsync(string fileName, CancellationToken ct)
        {
            var fullName = Path.Combine(Folder, fileName);
            // The old file is deleted first because File.OpenWrite does not truncate: writing 10
            // bytes over a 50-byte file would otherwise leave the last 40 old bytes in place.
            if (File.Exists(fullName)) File.Delete(fullName);
            return Task.FromResult((Stream)File.OpenWrite(fullName));
        }

        public Task<string[]> GetFilenamesAsync(string path, string pattern, CancellationToken ct)
        {
            var files = Directory.GetFiles(Path.Combine(Folder, path), pattern);
            // Only bare file names are returned, so callers must combine them with path again to
            // open them.
            return Task.FromResult(files.Select((f) => Path.GetFileName(f)).ToArray());
        }

        public string[] GetFilenames(string path, string pattern)
        {
            var files = Directory.GetFiles(Path.Combine(Folder, path), pattern);
            return files.Select((f) => Path.GetFileName(f)).ToArray();
        }

        public void CreateDirectory(string directory)
        {
            Directory.CreateDirectory(Path.Combine(Folder, directory));
        }

        public bool DirectoryExists(string directory) => Directory.Exists(Path.Combine(Folder, directory));

        public void DeleteDirectory(string directory)
        {
            var fullPath = Path.Combine(Folder, directory);
            // Deletes recursively, with all contents; a missing directory is ignored.
            if (Directory.Exists(fullPath)) Directory.Delete(fullPath, true);
        }
    }
}
