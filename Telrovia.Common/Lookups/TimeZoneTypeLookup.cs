/*
 * Maps time zones to ids: each TimeZoneTypeLookup adds a standard UTC offset in hours, a
 * daylight-saving flag and a TimeZoneInfoId string such as "Eastern Standard Time" to the
 * LookupValue fields. The eleven entries run from Hawaii at -10 to Newfoundland at -3.5 and are
 * collected in TimeZoneTypes. The lookup helpers scan that array with FirstOrDefault; a miss gives
 * null from GetLookup, string.Empty from GetValue and GetDescription, and 0 from GetId.
 */
namespace Telrovia.Common.Lookups
{
    using System.Linq;

    public class TimeZoneTypeLookup : LookupValue
    {
        /// <summary>
        /// False for Hawaii, Arizona, Saskatchewan and Indiana.
        /// </summary>
        public bool HasDst { get; internal set; }
        public string TimeZoneInfoId { get; internal set; }
        /// <summary>
        /// Hours from UTC with no daylight shift, matching the GMT prefix of Description; a float
        /// holds half hours, so Newfoundland's 03:30 is stored as -3.5.
        /// </summary>
        public float UtcOffset { get; internal set; }
    }

    public static class TimeZoneType
    {
        /// <summary>
        /// Ids skip 4, so GetLookup(4) returns null and GetValue(4) returns an empty string; each
        /// constant must equal its entry's Id, for example Arizona 5.
        /// </summary>
        public const int Hawaii = 1;
        public const int Alaska = 2;
        public const int Pacific = 3;
        public const int Arizona = 5;
        public const int Mountain = 6;
        public const int Central = 7;
        public const int Saskatchewan = 8;
        public const int Eastern = 9;
        public const int Indiana = 10;
        public const int Atlantic = 11;
        public const int Newfoundland = 12;

        #region Lookups

        public static string GetValue(int id)
        {
            var returnValue = GetLookup(id);
            if (returnValue != null) return returnValue.Value;
            return string.Empty;
        }

        /// <summary>
        /// Matches Value exactly: GetId("Pacific") is 3, while the Description text or a lowercase
        /// name gives 0.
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

        /// <summary>
        /// A linear scan over eleven entries; it returns null both for the gap at 4 and for any id
        /// above 12.
        /// </summary>
        public static TimeZoneTypeLookup GetLookup(int id)
        {
            return TimeZoneTypes.FirstOrDefault(l => l.Id == id);
        }

        public static TimeZoneTypeLookup GetLookup(string value)
        {
            return TimeZoneTypes.FirstOrDefault(l => l.Value == value);
        }


        public static readonly TimeZoneTypeLookup HawaiiType = new TimeZoneTypeLookup
        {
            Id = 1,
            Value = "Hawaii",
            Description = "(GMT-10:00) Hawaii",
            HasDst = false,
            TimeZoneInfoId = "Hawaiian Standard Time",
            UtcOffset = -10
        };

        public static readonly TimeZoneTypeLookup AlaskaType = new TimeZoneTypeLookup
        {
            Id = 2,
            Value = "Alaska",
            Description = "(GMT-09:00) Alaska",
            HasDst = true,
            TimeZoneInfoId = "Alaskan Standard Time",
            UtcOffset = -9
        };

        public static readonly TimeZoneTypeLookup PacificType = new TimeZoneTypeLookup
        {
            Id = 3,
            Value = "Pacific",
            Description = "(GMT-08:00) Pacific Time (US & Canada); Tijuana",
            HasDst = true,
            TimeZoneInfoId = "Pacific Standard Time",
            UtcOffset = -8
        };

        /// <summary>
        /// Shares the -7 offset with MountainType; only HasDst false and a different TimeZoneInfoId
        /// tell the two apart.
        /// </summary>
        public static readonly TimeZoneTypeLookup ArizonaType = new TimeZoneTypeLookup
        {
            Id = 5,
            Value = "Arizona",
            Description = "(GMT-07:00) Arizona",
            HasDst = false,
            TimeZoneInfoId = "US Mountain Standard Time",
            UtcOffset = -7
        };

        public static readonly TimeZoneTypeLookup MountainType = new TimeZoneTypeLookup
        {
            Id = 6,
            Value = "Mountain",
            Description = "(GMT-07:00) Mountain Time (US & Canada)",
            HasDst = true,
            TimeZoneInfoId = "Mountain Standard Time",
            UtcOffset = -7
        };

        public static readonly TimeZoneTypeLookup CentralType = new TimeZoneTypeLookup
        {
            Id = 7,
            Value = "Central",
            Description = "(GMT-06:00) Central Time (US & Canada)",
            HasDst = true,
            TimeZoneInfoId = "Central Standard Time",
            UtcOffset = -6
        };

        public static readonly TimeZoneTypeLookup SaskatchewanType = new TimeZoneTypeLookup
        {
            Id = 8,
            Value = "Saskatchewan",
            Description = "(GMT-06:00) Saskatchewan",
            HasDst = false,
            TimeZoneInfoId = "Canada Central Standard Time",
            UtcOffset = -6
        };

        public static readonly TimeZoneTypeLookup EasternType = new TimeZoneTypeLookup
        {
            Id = 9,
            Value = "Eastern",
            Description = "(GMT-05:00) Eastern Time (US & Canada)",
            HasDst = true,
            TimeZoneInfoId = "Eastern Standard Time",
            UtcOffset = -5
        };

        /// <summary>
        /// Like Arizona against Mountain, this entry shares -5 with EasternType but has HasDst
        /// false and its own TimeZoneInfoId.
        /// </summary>
        public static readonly TimeZoneTypeLookup IndianaType = new TimeZoneTypeLookup
        {
            Id = 10,
            Value = "Indiana",
            Description = "(GMT-05:00) Indiana (East)",
            HasDst = false,
            TimeZoneInfoId = "US Eastern Standard Time",
            UtcOffset = -5
        };

        public static readonly TimeZoneTypeLookup AtlanticType = new TimeZoneTypeLookup
        {
            Id = 11,
            Value = "Atlantic",
            Description = "(GMT-04:00) Atlantic Time (Canada)",
            HasDst = true,
            TimeZoneInfoId = "Atlantic Standard Time",
            UtcOffset = -4
        };

        /// <summary>
        /// The F suffix is required because a plain -3.5 is a double literal, which C# will not
        /// implicitly convert to the float property.
        /// </summary>
        public static readonly TimeZoneTypeLookup NewfoundlandType = new TimeZoneTypeLookup
        {
            Id = 12,
            Value = "Newfoundland",
            Description = "(GMT-03:30) Newfoundland",
            HasDst = true,
            TimeZoneInfoId = "Newfoundland Standard Time",
            UtcOffset = -3.5F
        };

        /// <summary>
        /// Listed in ascending id order, but because of the gap at 4 an entry's array index is not
        /// its id minus one from ArizonaType on (index 3, id 5), so look entries up by Id. It must
        /// also stay below the entries, since static initializers run in textual order.
        /// </summary>
        public static readonly TimeZoneTypeLookup[] TimeZoneTypes = new[] { HawaiiType, AlaskaType, PacificType, ArizonaType, MountainType, CentralType, SaskatchewanType, EasternType, IndianaType, AtlanticType, NewfoundlandType };

        #endregion
    }
}
