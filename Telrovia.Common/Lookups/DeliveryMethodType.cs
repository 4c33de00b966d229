/*
 * Defines the delivery methods, three phone numbers and email, as int constants and
 * DeliveryMethodTypeLookup objects with the same Ids. DeliveryMethodTypes is the single array the
 * lookup methods search, by Id or by stored Value, answering a miss with an empty string or 0.
 */
namespace Telrovia.Common.Lookups
{
    using System.Linq;

    #region DeliveryMethodType


    #region DeliveryMethodTypeLookup
    public class DeliveryMethodTypeLookup : LookupValue
    {
        /// <summary>
        /// Needed by the object initializers below, which construct each entry empty and then set
        /// its properties.
        /// </summary>
        public DeliveryMethodTypeLookup()
        {
        }
    }
    #endregion


    public static class DeliveryMethodType
    {
        /// <summary>
        /// These Ids belong to this table only. DoNotContactFieldType uses different numbers for
        /// the same names, such as Email 3 there and 4 here.
        /// </summary>
        public const int PrimaryNumber = 1;
        public const int SecondaryNumber = 2;
        public const int MobileNumber = 3;
        public const int Email = 4;

        public static readonly DeliveryMethodTypeLookup PrimaryNumberType = new DeliveryMethodTypeLookup { Id = 1, Value = "PrimaryNumber", Description = "Primary Number" };
        public static readonly DeliveryMethodTypeLookup SecondaryNumberType = new DeliveryMethodTypeLookup { Id = 2, Value = "SecondaryNumber", Description = "Secondary Number" };
        public static readonly DeliveryMethodTypeLookup MobileNumberType = new DeliveryMethodTypeLookup { Id = 3, Value = "MobileNumber", Description = "Mobile Number" };
        public static readonly DeliveryMethodTypeLookup EmailType = new DeliveryMethodTypeLookup { Id = 4, Value = "Email", Description = "Email" };

        /// <summary>
        /// Built after the four objects, so each slot refers to an instance that already exists. An
        /// entry not listed here is unknown to every lookup.
        /// </summary>
        public static readonly DeliveryMethodTypeLookup[] DeliveryMethodTypes = new DeliveryMethodTypeLookup[] 
        {
                PrimaryNumberType,
                SecondaryNumberType,
                MobileNumberType,
                EmailType
        };

        #region Methods
        #region Get Name

        public static string GetValue(int id)
        {
            DeliveryMethodTypeLookup d = GetLookup(id);
            if (d != null)
            {
                return d.Value;
            }

            return string.Empty;
        }

        public static int GetId(string value)
        {
            DeliveryMethodTypeLookup d = GetLookup(value);
            if (d != null)
            {
                return d.Id;
            }

            return 0;
        }

        public static string GetDescription(int id)
        {
            DeliveryMethodTypeLookup d = GetLookup(id);
            if (d != null)
            {
                return d.Description;
            }

            return string.Empty;
        }

        public static string GetDescription(string value)
        {
            DeliveryMethodTypeLookup d = GetLookup(value);
            if (d != null)
            {
                return d.Description;
            }

            return string.Empty;
        }
        #endregion

        #region Get Lookup

        public static DeliveryMethodTypeLookup GetLookup(int id)
        {
            return DeliveryMethodTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// Matches Value exactly and ordinally: "MobileNumber" finds Id 3, while "Mobile Number",
        /// its Description, returns null.
        /// </summary>
        public static DeliveryMethodTypeLookup GetLookup(string value)
        {
            return DeliveryMethodTypes.FirstOrDefault(l => l.Value == value);
        }

        #endregion
        #endregion
    }
    #endregion
}
