/*
 * Exposes one fixed build timestamp both as ISO 8601 text and as a DateTime parsed once, with Kind
 * set to Utc.
 */
using System;
using System.Globalization;

namespace Telrovia.Common
{
    public static class BuildDate
    {
        public const string BuildDateString = "2018-03-26T19:05:58.1132168Z";
        public static DateTime BuildDateUtc { get; } =
            DateTime.Parse(BuildDateString,
                null,
                DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
    }
}
