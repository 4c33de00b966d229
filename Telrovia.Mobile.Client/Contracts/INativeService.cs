/*
 * Contract for platform printing, for saving byte contents to a file, and for launching a file.
 */
using System.IO;


namespace Telrovia.Mobile.Client.Contracts
{
    public interface INativeService
    {
        void Print(Stream inputStream, string fileName);

        string SaveFile(string fileName, byte[] contents);

        void LaunchFile(string filePath);
    }
}
