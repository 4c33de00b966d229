/*
 * Defines four account permission levels, Full Access, Read and Execute, Read Only and No Access,
 * with ids 1 to 4 in that order. The entries carry only the LookupValue fields and sit in
 * UserAccountPermissionTypes, which the helpers search by id or by exact Value with
 * FirstOrDefault. A miss gives null from GetLookup, string.Empty from GetValue and GetDescription,
 * and 0 from GetId.
 */
namespace Telrovia.Common.Lookups
{
    using System.Linq;

    /// <summary>
    /// Same structure as LookupValue
    /// </summary>
    public class UserAccountPermissionTypeLookup : LookupValue
    {
    }

    public static class UserAccountPermissionType
    {
        /// <summary>
        /// Each constant must equal its entry's Id, for example ReadExecute 2 and
        /// ReadExecuteType.Id 2, since callers look entries up by these values.
        /// </summary>
        public const int Full = 1;
        public const int ReadExecute = 2;
        public const int Read = 3;
        public const int NoAccess = 4;

        #region Lookups

        public static string GetValue(int id)
        {
            var returnValue = GetLookup(id);
            if (returnValue != null) return returnValue.Value;
            return string.Empty;
        }

        /// <summary>
        /// GetId("ReadExecute") is 2; the Description "Read and Execute" is not matched and gives
        /// 0.
        /// </summary>
        public static int GetId(string value)
        {
            var returnValue = GetLookup(value);
            if (returnValue != null) return returnValue.Id;
            return 0;
        }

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

        public static UserAccountPermissionTypeLookup GetLookup(int id)
        {
            return UserAccountPermissionTypes.FirstOrDefault(l => l.Id == id);
        }

        public static UserAccountPermissionTypeLookup GetLookup(string value)
        {
            return UserAccountPermissionTypes.FirstOrDefault(l => l.Value == value);
        }

        public static readonly UserAccountPermissionTypeLookup FullType = new UserAccountPermissionTypeLookup
        {
            Id = 1,
            Value = "Full",
            Description = "Full Access"
        };

        public static readonly UserAccountPermissionTypeLookup ReadExecuteType = new UserAccountPermissionTypeLookup
        {
            Id = 2,
            Value = "ReadExecute",
            Description = "Read and Execute"
        };

        public static readonly UserAccountPermissionTypeLookup ReadType = new UserAccountPermissionTypeLookup
        {
            Id = 3,
            Value = "Read",
            Description = "Read Only"
        };

        public static readonly UserAccountPermissionTypeLookup NoAccessType = new UserAccountPermissionTypeLookup
        {
            Id = 4,
            Value = "NoAccess",
            Description = "No Access"
        };

        /// <summary>
        /// Declared after the four entries so the static initializer captures built objects; in an
        /// earlier position it would store nulls and every lookup would throw.
        /// </summary>
        public static readonly UserAccountPermissionTypeLookup[] UserAccountPermissionTypes = new[]
        {
            FullType,
            ReadExecuteType,
            ReadType,
            NoAccessType
        };

        #endregion
    }
}
