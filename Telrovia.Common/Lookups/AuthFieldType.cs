/*
 * Catalogues twenty-one field kinds under integer ids 1 to 21, each with a lookup object whose
 * Value is the constant's own name and whose Description is display text. All objects sit in one
 * array; GetLookup by id or by Value scans it in order and returns the first match or null, and
 * the GetValue, GetId and GetDescription wrappers convert a null into an empty string or 0. No
 * method here writes to the array, so calls need no particular order.
 */
using System.Linq;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.Lookups
{
    public static class AuthFieldType
    {
        /// <summary>
        /// Ids are unique and dense from 1 to 21; GetLookup(int) returns the first match, so a
        /// duplicated id would hide the later entry.
        /// </summary>
        public const int NumericIdentifier = 1;
        public static readonly AuthFieldTypeLookup NumericIdentifierType = new AuthFieldTypeLookup() { Id = NumericIdentifier, Value = nameof(NumericIdentifier), Description = "Numeric ID" };
        public const int NumericPin = 2;
        public static readonly AuthFieldTypeLookup NumericPinType = new AuthFieldTypeLookup() { Id = NumericPin, Value = nameof(NumericPin), Description = "Numeric PIN" };
        public const int EmailAddress = 3;
        public static readonly AuthFieldTypeLookup EmailAddressType = new AuthFieldTypeLookup() { Id = EmailAddress, Value = nameof(EmailAddress), Description = "Email address" };
        public const int FirstNameLastName = 4;
        public static readonly AuthFieldTypeLookup FirstNameLastNameType = new AuthFieldTypeLookup() { Id = FirstNameLastName, Value = nameof(FirstNameLastName), Description = "First and last name" };
        public const int PrimaryNumber = 5;
        public static readonly AuthFieldTypeLookup PrimaryNumberType = new AuthFieldTypeLookup() { Id = PrimaryNumber, Value = nameof(PrimaryNumber), Description = "Primary number" };
        /// <summary>
        /// The ten custom fields use ids 6 to 15, each one above the previous, so CustomFieldN has
        /// id N + 5; e.g. CustomField7 is 12.
        /// </summary>
        public const int CustomField1 = 6;
        public static readonly AuthFieldTypeLookup CustomField1Type = new AuthFieldTypeLookup() { Id = CustomField1, Value = nameof(CustomField1), Description = "Custom 1 field" };
        public const int CustomField2 = 7;
        public static readonly AuthFieldTypeLookup CustomField2Type = new AuthFieldTypeLookup() { Id = CustomField2, Value = nameof(CustomField2), Description = "Custom 2 field" };
        public const int CustomField3 = 8;
        public static readonly AuthFieldTypeLookup CustomField3Type = new AuthFieldTypeLookup() { Id = CustomField3, Value = nameof(CustomField3), Description = "Custom 3 field" };
        public const int CustomField4 = 9;
        public static readonly AuthFieldTypeLookup CustomField4Type = new AuthFieldTypeLookup() { Id = CustomField4, Value = nameof(CustomField4), Description = "Custom 4 field" };
        public const int CustomField5 = 10;
        public static readonly AuthFieldTypeLookup CustomField5Type = new AuthFieldTypeLookup() { Id = CustomField5, Value = nameof(CustomField5), Description = "Custom 5 field" };
        public const int CustomField6 = 11;
        public static readonly AuthFieldTypeLookup CustomField6Type = new AuthFieldTypeLookup() { Id = CustomField6, Value = nameof(CustomField6), Description = "Custom 6 field" };
        public const int CustomField7 = 12;
        public static readonly AuthFieldTypeLookup CustomField7Type = new AuthFieldTypeLookup() { Id = CustomField7, Value = nameof(CustomField7), Description = "Custom 7 field" };
        public const int CustomField8 = 13;
        public static readonly AuthFieldTypeLookup CustomField8Type = new AuthFieldTypeLookup() { Id = CustomField8, Value = nameof(CustomField8), Description = "Custom 8 field" };
        public const int CustomField9 = 14;
        public static readonly AuthFieldTypeLookup CustomField9Type = new AuthFieldTypeLookup() { Id = CustomField9, Value = nameof(CustomField9), Description = "Custom 9 field" };
        public const int CustomField10 = 15;
        public static readonly AuthFieldTypeLookup CustomField10Type = new AuthFieldTypeLookup() { Id = CustomField10, Value = nameof(CustomField10), Description = "Custom 10 field" };
        /// <summary>
        /// None is a real entry with id 16, distinct from the 0 that GetId returns when a string
        /// matches nothing, so the two cases can be told apart.
        /// </summary>
        public const int None = 16;
        public static readonly AuthFieldTypeLookup NoneType = new AuthFieldTypeLookup() { Id = None, Value = nameof(None), Description = "[None]" };
        /// <summary>
        /// Entries from 17 onward follow None in both id and array position; lookups depend only on
        /// Id and Value, not on where an entry sits.
        /// </summary>
        public const int MobileNumber = 17;
        public static readonly AuthFieldTypeLookup MobileNumberType = new AuthFieldTypeLookup() { Id = MobileNumber, Value = nameof(MobileNumber), Description = "Mobile number" };
        public const int SecondaryNumber = 18;
        public static readonly AuthFieldTypeLookup SecondaryNumberType = new AuthFieldTypeLookup() { Id = SecondaryNumber, Value = nameof(SecondaryNumber), Description = "Secondary number" };
        public const int LastName = 19;
        public static readonly AuthFieldTypeLookup LastNameType = new AuthFieldTypeLookup() { Id = LastName, Value = nameof(LastName), Description = "Last name" };
        public const int FirstName = 20;
        public static readonly AuthFieldTypeLookup FirstNameType = new AuthFieldTypeLookup() { Id = FirstName, Value = nameof(FirstName), Description = "First name" };
        public const int LastNameFirstName = 21;
        public static readonly AuthFieldTypeLookup LastNameFirstNameType = new AuthFieldTypeLookup() { Id = LastNameFirstName, Value = nameof(LastNameFirstName), Description = "Last, first name" };
        /// <summary>
        /// Listed in id order after all twenty-one fields, which static initializers build first
        /// because they appear earlier in the file; placing this array higher would store nulls and
        /// make the lookup lambdas throw.
        /// </summary>
        public static readonly AuthFieldTypeLookup[] AuthFieldTypes = { NumericIdentifierType, NumericPinType, EmailAddressType, FirstNameLastNameType, PrimaryNumberType, CustomField1Type, CustomField2Type, CustomField3Type, CustomField4Type, CustomField5Type, CustomField6Type, CustomField7Type, CustomField8Type, CustomField9Type, CustomField10Type, NoneType,MobileNumberType,SecondaryNumberType,LastNameType,FirstNameType,LastNameFirstNameType };

        /// <summary>
        /// E.g. GetValue(4) returns "FirstNameLastName" and GetValue(0) returns an empty string.
        /// </summary>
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
        /// Relies on the ordinal, case-sensitive string == in GetLookup, so "EmailAddress" gives 3
        /// but "emailaddress" or null gives 0.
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

        /// <summary>
        /// Resolves by name, e.g. GetDescription("LastNameFirstName") returns "Last, first name";
        /// unknown names give an empty string.
        /// </summary>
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

        public static AuthFieldTypeLookup GetLookup(int id)
        {
            // Linear scan of twenty-one entries; GetLookup(21) checks every one before matching
            // LastNameFirstNameType.
            return AuthFieldTypes.FirstOrDefault(l => l.Id == id);
        }

        public static AuthFieldTypeLookup GetLookup(string value)
        {
            return AuthFieldTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
