// Stand-in for the phone's print, file and viewer services behind the app's INativeService
// (NativeService in the Android head): files are written to a folder of this machine, and what
// is printed or launched is recorded.
using Telrovia.Mobile.Client.Contracts;

namespace FormsHost
{
    public class HostNativeService : INativeService
    {
        private readonly Action<string> _print;

        public HostNativeService(string documents, Action<string> print)
        {
            Documents = documents;
            _print = print;
            Directory.CreateDirectory(documents);
        }

        /// <summary>The phone's documents folder.</summary>
        public string Documents { get; }
        public List<(string FileName, byte[] Contents)> Printed { get; } = new List<(string, byte[])>();
        public List<string> Launched { get; } = new List<string>();

        public void Print(Stream inputStream, string fileName)
        {
            using (var copy = new MemoryStream())
            {
                inputStream.CopyTo(copy);
                Printed.Add((fileName, copy.ToArray()));
            }
            _print($"print: {fileName}");
        }

        public string SaveFile(string fileName, byte[] contents)
        {
            var path = Path.Combine(Documents, fileName);
            File.WriteAllBytes(path, contents);
            _print($"saved: {path}");
            return path;
        }

        public void LaunchFile(string filePath)
        {
            Launched.Add(filePath);
            _print($"open: {filePath}");
        }
    }
}
