namespace Telrovia.Common
{
    /// <summary>
    /// Url vectors for various environments
    /// </summary>
    public static class CommonUrls
    {
        /// <summary>
        /// Url base for LocalHost
        /// </summary>
        public const string LocalHost = "http://localhost";
        /// <summary>
        /// Url base for ExternalSaas
        /// </summary>
        public const string ExternalSaas = "http://EXTERNAL_SAAS";
        /// <summary>
        /// Url base for SaasUrlBase
        /// </summary>
        public const string SaasUrlBase = "https://voice.telrovia.com";
        /// <summary>
        /// Url base for RegisterUrlBase
        /// </summary>
        public const string RegisterUrlBase = "http://register7.telrovia.com";
    }
}
