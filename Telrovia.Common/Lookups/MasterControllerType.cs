/*
 * Lists four controller modes with ids 1 to 4: Internal, PartnerPassthrough,
 * PartnerCommitAndReport and NoOnlinePurchase. It looks them up by id or by Value code, falling
 * back to null, an empty string or 0 on a miss.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    public class MasterControllerTypeLookup : LookupValue
    {
    }

    public static class MasterControllerType
    {
        #region Singleton Constants

        public const int Internal = 1;
        public const int PartnerPassthrough = 2;
        public const int PartnerCommitAndReport = 3;
        public const int NoOnlinePurchase = 4;

        #endregion

        #region Singleton Lookup Types

        /// <summary>
        /// Value has no spaces while Description may, for example PartnerPassthrough versus Partner
        /// Passthrough. The string lookups match Value only, so passing a Description to GetId
        /// yields 0.
        /// </summary>
        public static readonly MasterControllerTypeLookup InternalType = new MasterControllerTypeLookup() { Id = 1, Value = "Internal", Description = "Internal" };
        public static readonly MasterControllerTypeLookup PartnerPassthroughType = new MasterControllerTypeLookup() { Id = 2, Value = "PartnerPassthrough", Description = "Partner Passthrough" };
        public static readonly MasterControllerTypeLookup PartnerCommitAndReportType = new MasterControllerTypeLookup() { Id = 3, Value = "PartnerCommitAndReport", Description = "Partner Commit and Report" };
        public static readonly MasterControllerTypeLookup NoOnlinePurchaseType = new MasterControllerTypeLookup() { Id = 4, Value = "NoOnlinePurchase", Description = "No Online Purchase" };

        public static readonly MasterControllerTypeLookup[] MasterControllerTypes = { InternalType, PartnerPassthroughType, PartnerCommitAndReportType, NoOnlinePurchaseType };

        #endregion

        public static string GetValue(int id)
        {
            var item = GetLookup(id);
            return item != null ? item.Value : string.Empty;
        }

        /// <summary>
        /// No entry has Id 0 here, so a 0 result can be read as not found.
        /// </summary>
        public static int GetId(string value)
        {
            var item = GetLookup(value);
            return item != null ? item.Id : 0;
        }

        public static string GetDescription(int id)
        {
            var item = GetLookup(id);
            return item != null ? item.Description : string.Empty;
        }

        public static string GetDescription(string value)
        {
            var item = GetLookup(value);
            return item != null ? item.Description : string.Empty;
        }

        /// <summary>
        /// Scans the four entries in array order and returns null for any id outside 1 to 4.
        /// </summary>
        public static MasterControllerTypeLookup GetLookup(int id)
        {
            return MasterControllerTypes.FirstOrDefault(l => l.Id == id);
        }

        public static MasterControllerTypeLookup GetLookup(string value)
        {
            return MasterControllerTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
