/*
 * Starts ApiServer in process on a port the system picks, exposes its seeded Store and its URL,
 * and stops it on dispose.
 */
using System.Linq;
using System.Threading.Tasks;
using ApiServer;
using Microsoft.AspNetCore.Builder;

namespace Telrovia.Tests
{
    /// <summary>The back end stand-in, started in-process on a free loopback port.</summary>
    public sealed class BackEnd : System.IDisposable
    {
        public const string UserName = "frontdesk", Password = "Welcome123";
        private readonly WebApplication _app;
        public readonly Store Store;
        public readonly string Url;

        public BackEnd()
        {
            _app = Server.Build(new[] { "--urls", "http://127.0.0.1:0" }, out Store);
            _app.StartAsync().GetAwaiter().GetResult();
            // Port 0 is replaced by the bound port only after start, so Url is read here.
            Url = _app.Urls.First();
        }

        /// <summary>
        /// StopAsync runs on the thread pool, so the blocking wait does not depend on the caller's
        /// synchronization context.
        /// </summary>
        public void Dispose() => Task.Run(() => _app.StopAsync()).GetAwaiter().GetResult();
    }
}
