/*
 * Lists the fields that can be marked as do not contact: Auto, the voice, email, text and Twitter
 * channels, and the three phone numbers. Each is an int constant plus a
 * DoNotContactFieldTypeLookup object with the same Id, a Value and a Description. The lookup
 * helpers find objects by scanning DoNotContactFieldTypes by Id or Value.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    public class DoNotContactFieldTypeLookup : LookupValue
    {
        public DoNotContactFieldTypeLookup()
        {
        }
    }

    public static class DoNotContactFieldType
    {
        /// <summary>
        /// Each constant must match the Id of the object with the same name; GetValue(Voice)
        /// returns "Voice" only because VoiceType.Id is also 2.
        /// </summary>
        public const int Auto = 1;
        public const int Voice = 2;
        public const int Email = 3;
        public const int Text = 4;
        public const int Twitter = 5;
        /// <summary>
        /// PrimaryNumber, SecondaryNumber and MobileNumber share names and Values with
        /// DeliveryMethodType but not Ids: PrimaryNumber is 6 here and 1 there, so an Id from one
        /// table must not be passed to the other.
        /// </summary>
        public const int PrimaryNumber = 6;
        public const int SecondaryNumber = 7;
        public const int MobileNumber = 8;

        public static readonly DoNotContactFieldTypeLookup AutoType = new DoNotContactFieldTypeLookup { Id = 1, Value = "Auto", Description = "Auto" };
        public static readonly DoNotContactFieldTypeLookup VoiceType = new DoNotContactFieldTypeLookup { Id = 2, Value = "Voice", Description = "Voice" };
        public static readonly DoNotContactFieldTypeLookup EmailType = new DoNotContactFieldTypeLookup { Id = 3, Value = "Email", Description = "Email" };
        public static readonly DoNotContactFieldTypeLookup TextType = new DoNotContactFieldTypeLookup { Id = 4, Value = "Text", Description = "Text" };
        public static readonly DoNotContactFieldTypeLookup TwitterType = new DoNotContactFieldTypeLookup { Id = 5, Value = "Twitter", Description = "Twitter" };
        public static readonly DoNotContactFieldTypeLookup PrimaryNumberType = new DoNotContactFieldTypeLookup { Id = 6, Value = "PrimaryNumber", Description = "Primary Number" };
        public static readonly DoNotContactFieldTypeLookup SecondaryNumberType = new DoNotContactFieldTypeLookup { Id = 7, Value = "SecondaryNumber", Description = "Secondary Number" };
        public static readonly DoNotContactFieldTypeLookup MobileNumberType = new DoNotContactFieldTypeLookup { Id = 8, Value = "MobileNumber", Description = "Mobile Number" };

        /// <summary>
        /// Entries follow Id order from 1 to 8, and each Value is distinct, so FirstOrDefault can
        /// match at most one entry.
        /// </summary>
        public static readonly DoNotContactFieldTypeLookup[] DoNotContactFieldTypes = new[]
        {
                AutoType,
                VoiceType,
                EmailType,
                TextType,
                TwitterType,
                PrimaryNumberType,
                SecondaryNumberType,
                MobileNumberType
        };

        #region Methods

        /// <summary>
        /// GetValue(5) returns "Twitter". An Id outside 1 to 8 returns an empty string instead of
        /// null.
        /// </summary>
        public static string GetValue(int id)
        {
            DoNotContactFieldTypeLookup d = GetLookup(id);
            if (d != null)
            {
                return d.Value;
            }

            return string.Empty;
        }

        public static int GetId(string value)
        {
            DoNotContactFieldTypeLookup d = GetLookup(value);
            if (d != null)
            {
                return d.Id;
            }

            return 0;
        }

        public static string GetDescription(int id)
        {
            DoNotContactFieldTypeLookup d = GetLookup(id);
            if (d != null)
            {
                return d.Description;
            }

            return string.Empty;
        }

        public static string GetDescription(string value)
        {
            DoNotContactFieldTypeLookup d = GetLookup(value);
            if (d != null)
            {
                return d.Description;
            }

            return string.Empty;
        }

        #endregion

        #region Get Lookup

        /// <summary>
        /// Returns null when no entry has the Id; the four methods above rely on that null check.
        /// </summary>
        public static DoNotContactFieldTypeLookup GetLookup(int id)
        {
            return DoNotContactFieldTypes.FirstOrDefault(l => l.Id == id);
        }

        public static DoNotContactFieldTypeLookup GetLookup(string value)
        {
            return DoNotContactFieldTypes.FirstOrDefault(l => l.Value == value);
        }

        #endregion
    }
}
