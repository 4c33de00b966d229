/*
 * Defines three user account types, Owner, Admin and Reviewer with ids 1 to 3, as
 * UserAccountTypeLookup entries held in UserAccountTypes. The lookup helpers search that array by
 * id or exact Value with FirstOrDefault, and every helper except GetLookup turns a miss into
 * string.Empty or 0.
 */
namespace Telrovia.Common.Lookups
{
    using System.Linq;

    /// <summary>
    /// Same attributes as LookupValue
    /// </summary>
    public class UserAccountTypeLookup : LookupValue
    {
    }

    public static class UserAccountType
    {
        public const int Owner = 1;
        public const int Admin = 2;
        public const int Reviewer = 3;

        #region Lookups

        public static string GetValue(int id)
        {
            var returnValue = GetLookup(id);
            if (returnValue != null) return returnValue.Value;
            return string.Empty;
        }

        /// <summary>
        /// Case-sensitive exact match on Value: GetId("Admin") is 2, but GetId("Administrator"),
        /// the Description, gives 0.
        /// </summary>
        public static int GetId(string value)
        {
            var returnValue = GetLookup(value);
            if (returnValue != null) return returnValue.Id;
            return 0;
        }

        /// <summary>
        /// GetDescription(1) returns Account Owner and GetDescription(2) Administrator; an id
        /// outside 1 to 3 returns string.Empty.
        /// </summary>
        public static string GetDescription(int id)
        {
            var returnValue = GetLookup(id);
            if (returnValue != null) return returnValue.Description;
            return string.Empty;
        }

        public static string GetDescription(string value)
        {
            var returnValue = GetLookup(value);
            if (returnValue != null) return returnValue.Description;
            return string.Empty;
        }

        public static UserAccountTypeLookup GetLookup(int id)
        {
            return UserAccountTypes.FirstOrDefault(l => l.Id == id);
        }

        public static UserAccountTypeLookup GetLookup(string value)
        {
            return UserAccountTypes.FirstOrDefault(l => l.Value == value);
        }

        public static readonly UserAccountTypeLookup OwnerType = new UserAccountTypeLookup
        {
            Id = 1,
            Value = "Owner",
            Description = "Account Owner"
        };

        public static readonly UserAccountTypeLookup AdminType = new UserAccountTypeLookup
        {
            Id = 2,
            Value = "Admin",
            Description = "Administrator"
        };

        public static readonly UserAccountTypeLookup ReviewerType = new UserAccountTypeLookup
        {
            Id = 3,
            Value = "Reviewer",
            Description = "Reviewer"
        };

        /// <summary>
        /// Declared after the three entries because static initializers run in textual order; in an
        /// earlier position it would store nulls.
        /// </summary>
        public static readonly UserAccountTypeLookup[] UserAccountTypes = new[] { OwnerType, AdminType, ReviewerType };

        #endregion
    }
}
