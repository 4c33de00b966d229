/*
 * Sets IsLoading on the given ILoading to true when created and to false when disposed, so a using
 * block clears the flag even when its body throws.
 */
using System;
using Telrovia.Mobile.Client.Contracts;

namespace Telrovia.Mobile.Client.Helpers
{
    public class LoadingHelper : IDisposable
    {
        private readonly ILoading _loadingClass;

        public LoadingHelper(ILoading loadingClass)
        {
            _loadingClass = loadingClass;
            _loadingClass.IsLoading = true;
        }

        public void Dispose()
        {
            _loadingClass.IsLoading = false;
        }
    }
}
