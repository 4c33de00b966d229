/*
 * Holds the fixed layout of the contact-card text template as eleven field entries, together with
 * int constants equal to their ids. Each entry gives a position, a size, alignment flags, a text
 * or image limit and default text. The entries are gathered in the TextCardTemplateFieldTypes
 * array, and every lookup method scans that array with FirstOrDefault. GetValue, GetId and both
 * GetDescription overloads go through GetLookup and turn a miss into string.Empty or 0 rather than
 * null. Every entry sets TextCardTemplateTypeId to 1, the id of TextCardTemplateType.ContactCard.
 */
namespace Telrovia.Common.Lookups
{
    using System.Linq;

    public static class TextCardTemplateFieldType
    {
        /// <summary>
        /// Each constant must equal the Id of the entry of the same name below, because callers
        /// pass it to GetLookup; for example TopMessage is 1 and TopMessageType.Id is 1.
        /// </summary>
        public const int TopMessage = 1;
        public const int ApptTitle = 2;
        public const int ApptInfo1 = 3;
        public const int ApptInfo2 = 4;
        public const int MiddleMessage = 5;
        public const int ProviderName = 6;
        public const int ProviderTitle = 7;
        public const int CompanyName = 8;
        public const int Address = 9;
        public const int Logo = 10;
        public const int ProviderImage = 11;

        #region Lookups

        /// <summary>
        /// Returns the entry's Value name, or string.Empty when no entry has the id, so
        /// GetValue(12) gives an empty string rather than null.
        /// </summary>
        public static string GetValue(int id)
        {
            var returnValue = GetLookup(id);
            if (returnValue != null) return returnValue.Value;
            return string.Empty;
        }

        /// <summary>
        /// The match on Value is exact and case-sensitive because GetLookup(string) uses ==, so
        /// GetId("TopMessage") is 1 but GetId("topmessage") is 0; no entry has id 0, so 0 marks a
        /// miss.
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
        /// Returns the first entry in array order whose Id matches, or null; unlike the wrappers
        /// above, callers of this method must check for null.
        /// </summary>
        public static TextCardTemplateFieldTypeLookup GetLookup(int id)
        {
            return TextCardTemplateFieldTypes.FirstOrDefault(l => l.Id == id);
        }

        public static TextCardTemplateFieldTypeLookup GetLookup(string value)
        {
            return TextCardTemplateFieldTypes.FirstOrDefault(l => l.Value == value);
        }


        /// <summary>
        /// A text entry that is not centered horizontally but is middle-aligned vertically, with a
        /// default holding two [%=...%] tokens that are stored here as literal text. It spans x 15
        /// to 465 (PosX 15 + Width 450) and y 15 to 90 (PosY 15 + Height 75). MaxImageSize stays
        /// null because only the two image entries set it.
        /// </summary>
        public static readonly TextCardTemplateFieldTypeLookup TopMessageType = new TextCardTemplateFieldTypeLookup
        {
            Id = 1,
            Value = "TopMessage",
            Description = "Top Message",
            AlignCenter = false,
            AlignMiddle = true,
            DefaultValue = "[%=Contact.FirstName%] has an upcoming appointment at [%=Account.CompanyName%].",
            FontSize = 16,
            Height = 75,
            MaxImageSize = null,
            MaxTextLength = 120,
            PosX = 15,
            PosY = 15,
            TextCardDataFieldTypeId = 1,
            TextCardTemplateTypeId = 1,
            Width = 450,
        };

        /// <summary>
        /// This entry and the two info lines share PosX 0 and Width 342 and are centered both ways.
        /// Stacked, they occupy y 105 to 140, 150 to 185 and 190 to 225.
        /// </summary>
        public static readonly TextCardTemplateFieldTypeLookup ApptTitleType = new TextCardTemplateFieldTypeLookup
        {
            Id = 2,
            Value = "ApptTitle",
            Description = "Appointment Title",
            AlignCenter = true,
            AlignMiddle = true,
            DefaultValue = "APPOINTMENT DETAILS",
            FontSize = 12,
            Height = 35,
            MaxImageSize = null,
            MaxTextLength = 35,
            PosX = 0,
            PosY = 105,
            TextCardDataFieldTypeId = 1,
            TextCardTemplateTypeId = 1,
            Width = 342,
        };

        /// <summary>
        /// The token carries a format in parentheses, ShortDate here and Time12 in ApptInfo2. The
        /// limit is 24 characters, below the title's 35, although the font is larger: 20 against
        /// 12.
        /// </summary>
        public static readonly TextCardTemplateFieldTypeLookup ApptInfo1Type = new TextCardTemplateFieldTypeLookup
        {
            Id = 3,
            Value = "ApptInfo1",
            Description = "Appointment Info Line 1",
            AlignCenter = true,
            AlignMiddle = true,
            DefaultValue = "[%=Appointment.StartDate(ShortDate)%]",
            FontSize = 20,
            Height = 35,
            MaxImageSize = null,
            MaxTextLength = 24,
            PosX = 0,
            PosY = 150,
            TextCardDataFieldTypeId = 2,
            TextCardTemplateTypeId = 1,
            Width = 342,
        };

        public static readonly TextCardTemplateFieldTypeLookup ApptInfo2Type = new TextCardTemplateFieldTypeLookup
        {
            Id = 4,
            Value = "ApptInfo2",
            Description = "Appointment Info Line 2",
            AlignCenter = true,
            AlignMiddle = true,
            DefaultValue = "[%=Appointment.StartDate(Time12)%]",
            FontSize = 20,
            Height = 35,
            MaxImageSize = null,
            MaxTextLength = 24,
            PosX = 0,
            PosY = 190,
            TextCardDataFieldTypeId = 2,
            TextCardTemplateTypeId = 1,
            Width = 342,
        };

        /// <summary>
        /// The plain default is 43 characters long, against a MaxTextLength of 175; the box runs
        /// from y 245 to 340.
        /// </summary>
        public static readonly TextCardTemplateFieldTypeLookup MiddleMessageType = new TextCardTemplateFieldTypeLookup
        {
            Id = 5,
            Value = "MiddleMessage",
            Description = "Middle Message",
            AlignCenter = false,
            AlignMiddle = true,
            DefaultValue = "To confirm, reply YES. To cancel, reply NO.",
            FontSize = 14,
            Height = 95,
            MaxImageSize = null,
            MaxTextLength = 175,
            PosX = 15,
            PosY = 245,
            TextCardDataFieldTypeId = 1,
            TextCardTemplateTypeId = 1,
            Width = 440,
        };

        public static readonly TextCardTemplateFieldTypeLookup ProviderNameType = new TextCardTemplateFieldTypeLookup
        {
            Id = 6,
            Value = "ProviderName",
            Description = "Provider Name",
            AlignCenter = false,
            AlignMiddle = true,
            DefaultValue = "[%=Provider.Name%]",
            FontSize = 16,
            Height = 45,
            MaxImageSize = null,
            MaxTextLength = 40,
            PosX = 220,
            PosY = 360,
            TextCardDataFieldTypeId = 2,
            TextCardTemplateTypeId = 1,
            Width = 240,
        };

        public static readonly TextCardTemplateFieldTypeLookup ProviderTitleType = new TextCardTemplateFieldTypeLookup
        {
            Id = 7,
            Value = "ProviderTitle",
            Description = "Provider Title",
            AlignCenter = false,
            AlignMiddle = false,
            DefaultValue = "[%=Provider.Title%]",
            FontSize = 14,
            Height = 60,
            MaxImageSize = null,
            MaxTextLength = 40,
            PosX = 220,
            PosY = 390,
            TextCardDataFieldTypeId = 1,
            TextCardTemplateTypeId = 1,
            Width = 240,
        };

        public static readonly TextCardTemplateFieldTypeLookup CompanyNameType = new TextCardTemplateFieldTypeLookup
        {
            Id = 8,
            Value = "CompanyName",
            Description = "Company Name",
            AlignCenter = false,
            AlignMiddle = true,
            DefaultValue = "[%=Account.CompanyName%]",
            FontSize = 18,
            Height = 45,
            MaxImageSize = null,
            MaxTextLength = 30,
            PosX = 23,
            PosY = 445,
            TextCardDataFieldTypeId = 2,
            TextCardTemplateTypeId = 1,
            Width = 440,
        };

        /// <summary>
        /// The default spans three lines joined by \r\n: street, then city, state and zip, then
        /// phone.
        /// </summary>
        public static readonly TextCardTemplateFieldTypeLookup AddressType = new TextCardTemplateFieldTypeLookup
        {
            Id = 9,
            Value = "Address",
            Description = "Address",
            AlignCenter = false,
            AlignMiddle = false,
            DefaultValue = "[%=Account.AddressLine1%]\r\n[%=Account.City%], [%=Account.State%] [%=Account.Zip%]\r\n[%=Account.PrimaryPhone%]",
            FontSize = 14,
            Height = 95,
            MaxImageSize = null,
            MaxTextLength = 130,
            PosX = 25,
            PosY = 480,
            TextCardDataFieldTypeId = 1,
            TextCardTemplateTypeId = 1,
            Width = 340,
        };

        /// <summary>
        /// This entry and ProviderImage are the only ones with FontSize and MaxTextLength null and
        /// MaxImageSize set, and both use TextCardDataFieldTypeId 5. The logo box is 192 by 96 at
        /// (15, 350) with MaxImageSize 150; the provider image is 96 by 96 with 75.
        /// </summary>
        public static readonly TextCardTemplateFieldTypeLookup LogoType = new TextCardTemplateFieldTypeLookup
        {
            Id = 10,
            Value = "Logo",
            Description = "Logo Image",
            AlignCenter = false,
            AlignMiddle = false,
            DefaultValue = "[%=Account.Photo%]",
            FontSize = null,
            Height = 96,
            MaxImageSize = 150,
            MaxTextLength = null,
            PosX = 15,
            PosY = 350,
            TextCardDataFieldTypeId = 5,
            TextCardTemplateTypeId = 1,
            Width = 192,
        };

        public static readonly TextCardTemplateFieldTypeLookup ProviderImageType = new TextCardTemplateFieldTypeLookup
        {
            Id = 11,
            Value = "ProviderImage",
            Description = "Provider Image",
            AlignCenter = false,
            AlignMiddle = false,
            DefaultValue = "[%=Provider.Photo%]",
            FontSize = null,
            Height = 96,
            MaxImageSize = 75,
            MaxTextLength = null,
            PosX = 360,
            PosY = 485,
            TextCardDataFieldTypeId = 5,
            TextCardTemplateTypeId = 1,
            Width = 96,
        };

        /// <summary>
        /// C# runs static field initializers in textual order, so this array must stay below the
        /// eleven entries; placed above them it would hold nulls, and the lookup lambdas would
        /// throw NullReferenceException on l.Id. Array order also decides which entry
        /// FirstOrDefault returns if two share an Id or a Value.
        /// </summary>
        public static readonly TextCardTemplateFieldTypeLookup[] TextCardTemplateFieldTypes = new[] { TopMessageType, ApptTitleType, ApptInfo1Type, ApptInfo2Type, MiddleMessageType, ProviderNameType, ProviderTitleType, CompanyNameType, AddressType, LogoType, ProviderImageType };

        #endregion
    }
}
