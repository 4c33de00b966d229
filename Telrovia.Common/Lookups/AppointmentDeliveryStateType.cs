/*
 * Maps four delivery states to integer ids and lookup objects held in one array that both
 * GetLookup overloads scan; the other methods read Value or Description from the match and fall
 * back to an empty string or 0 on a miss.
 */
using System.Linq;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.Lookups
{
    public static class AppointmentDeliveryStateType
    {
        /// <summary>
        /// Ids 1 to 4 are unique and listed in id order; 0 is unused, so GetId can return it to
        /// mean no match.
        /// </summary>
        public const int NotAttempted = 1;
        public static readonly AppointmentDeliveryStateTypeLookup NotAttemptedType = new AppointmentDeliveryStateTypeLookup() { Id = NotAttempted, Value = nameof(NotAttempted), Description = "Not yet Attempted" };
        public const int AttemptedPending = 2;
        public static readonly AppointmentDeliveryStateTypeLookup AttemptedPendingType = new AppointmentDeliveryStateTypeLookup() { Id = AttemptedPending, Value = nameof(AttemptedPending), Description = "Final Result Pending" };
        public const int CompleteUser = 3;
        public static readonly AppointmentDeliveryStateTypeLookup CompleteUserType = new AppointmentDeliveryStateTypeLookup() { Id = CompleteUser, Value = nameof(CompleteUser), Description = "Completed with User Response" };
        public const int CompleteSystem = 4;
        public static readonly AppointmentDeliveryStateTypeLookup CompleteSystemType = new AppointmentDeliveryStateTypeLookup() { Id = CompleteSystem, Value = nameof(CompleteSystem), Description = "Completed by System" };
        /// <summary>
        /// Declared after the four fields so static initialization finds them already built; moving
        /// it above would fill it with nulls.
        /// </summary>
        public static readonly AppointmentDeliveryStateTypeLookup[] AppointmentDeliveryStateTypes = { NotAttemptedType, AttemptedPendingType, CompleteUserType, CompleteSystemType };

        public static string GetValue(int id)
        {
            var lookup = GetLookup(id);
            if(lookup != null)
            {
                return lookup.Value;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Matching is ordinal and case-sensitive: GetId("CompleteUser") gives 3,
        /// GetId("completeuser") gives 0.
        /// </summary>
        public static int GetId(string value)
        {
            var lookup = GetLookup(value);
            if (lookup != null)
            {
                return lookup.Id;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// E.g. GetDescription(2) returns "Final Result Pending"; GetDescription(5) returns an
        /// empty string.
        /// </summary>
        public static string GetDescription(int id)
        {
            var lookup = GetLookup(id);
            if (lookup != null)
            {
                return lookup.Description;
            }
            else
            {
                return string.Empty;
            }
        }

        public static string GetDescription(string value)
        {
            var lookup = GetLookup(value);
            if (lookup != null)
            {
                return lookup.Description;
            }
            else
            {
                return string.Empty;
            }
        }

        public static AppointmentDeliveryStateTypeLookup GetLookup(int id)
        {
            return AppointmentDeliveryStateTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// A null value matches no entry, so the result is null rather than an exception.
        /// </summary>
        public static AppointmentDeliveryStateTypeLookup GetLookup(string value)
        {
            return AppointmentDeliveryStateTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
