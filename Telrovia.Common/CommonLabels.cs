/*
 * Holds the bracketed Start and End marker strings as shared constants.
 */
namespace Telrovia.Common
{
    public static class CommonLabels
    {
        public const string Start = "[Start]";
        public const string End = "[End]";
    }
}
