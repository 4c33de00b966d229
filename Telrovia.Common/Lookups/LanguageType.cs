/*
 * Holds a fixed table of language-and-voice entries and answers lookups on it by numeric id or by
 * string code. Each int constant equals the Id of the entry with the same name, and every entry
 * sits in the LanguageTypes array. Both GetLookup overloads scan that array front to back and
 * return the first match or null. GetValue, GetId and the GetDescription overloads all go through
 * GetLookup and turn a miss into an empty string or 0 instead of null. All callers share the same
 * entry instances held in the static fields.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    /// <summary>
    /// Constants can appear in case labels and attribute arguments, while the matching ...Type
    /// fields carry the whole entry. Nothing in the code ties a constant to its entry's Id, so a
    /// change to one must be copied to the other by hand.
    /// </summary>
    public static class LanguageType
    {
        #region Singleton Constants

        /// <summary>
        /// Ids are not contiguous: 2, 6, 7, 14, 17, 19, 21 and 28 have no entry, so never index
        /// LanguageTypes by id; go through GetLookup. Const values are compiled into the code that
        /// uses them, so changing one needs its callers rebuilt too.
        /// </summary>
        public const int en_US_Female_1 = 1; // English (US) Female 1
        public const int es_US_Female_1 = 3; // Spanish (Latin American) Female 1
        /// <summary>
        /// Default is an ordinary entry with Id 4 among the others, not a sentinel such as 0 or -1.
        /// GetId returns 0, not 4, when a code is unknown.
        /// </summary>
        public const int Default = 4; // [Default]
        public const int fr_CA_Female_1 = 5; // French (Canada) Female 1
        public const int en_AU_Female_1 = 8; // English (Australia) Female 1
        public const int en_GB_Female_1 = 9; // English (British) Female 1
        public const int fr_FR_Female_1 = 10; // French Female 1
        public const int de_DE_Female_1 = 11; // German Female 1
        public const int it_IT_Female_1 = 12; // Italian Female 1
        public const int ja_JP_Female_1 = 13; // Japanese Female 1
        public const int pt_BR_Female_1 = 15; // Portuguese (Brazilian) Female 1
        public const int es_ES_Female_1 = 16; // Spanish (Castilian) Female 1
        public const int da_DK_Female_1 = 18; // Danish Female 1
        public const int en_IN_Female_1 = 20; // English (Indian) Female 1
        public const int nb_NO_Female_1 = 22; // Norwegian Female 1
        public const int nl_NL_Female_1 = 23; // Dutch Female 1
        public const int pl_PL_Female_1 = 24; // Polish Female 1
        public const int pt_PT_Female_1 = 25; // Portuguese (European) Female 1
        public const int ru_RU_Female_1 = 26; // Russian Female 1
        public const int sv_SE_Female_1 = 27; // Swedish Female 1
        public const int da_DK_Male_1 = 29; // Danish Male 1
        public const int nl_NL_Male_1 = 30; // Dutch Male 1
        public const int en_AU_Male_1 = 31; // English (Australia) Male 1
        public const int en_GB_Male_1 = 32; // English (British) Male 1
        public const int en_GB_Female_2 = 33; // English (British) Female 2
        public const int en_US_Male_1 = 34; // English (US) Male 1
        public const int en_US_Male_2 = 35; // English (US) Male 2
        public const int en_US_Female_2 = 36; // English (US) Female 2
        public const int en_US_Female_3 = 37; // English (US) Female 3
        public const int en_US_Female_4 = 38; // English (US) Female 4
        public const int en_US_Female_5 = 39; // English (US) Female 5
        public const int fr_FR_Male_1 = 40; // French Male 1
        public const int de_DE_Male_1 = 41; // German Male 1
        public const int de_DE_Female_2 = 42; // German Female 2
        public const int is_IS_Male_1 = 43; // Icelandic Male 1
        public const int is_IS_Female_1 = 44; // Icelandic Female 1
        public const int it_IT_Male_1 = 45; // Italian Male 1
        public const int pl_PL_Male_1 = 46; // Polish Male 1
        public const int pl_PL_Male_2 = 47; // Polish Male 2
        public const int pl_PL_Female_2 = 48; // Polish Female 2
        public const int pt_BR_Male_1 = 49; // Portuguese (Brazilian) Male 1
        public const int pt_PT_Male_1 = 50; // Portuguese (European) Male 1
        public const int ro_RO_Female_1 = 51; // Romanian Female 1
        public const int ru_RU_Male_1 = 52; // Russian Male 1
        public const int es_ES_Male_1 = 53; // Spanish (Castilian) Male 1
        public const int es_US_Male_1 = 54; // Spanish (Latin American) Male 1
        public const int tr_TR_Female_1 = 55; // Turkish Female 1
        public const int cy_GB_Female_1 = 56; // Welsh Female 1
        public const int en_GB_WLS_Male_1 = 57; // English (Welsh) Male 1

        #endregion

        #region Singleton Lookup Types

        /// <summary>
        /// Each entry sets Id to the matching constant and Value to the constant name with hyphens
        /// for underscores. Description copies the constant's trailing comment, and each entry also
        /// gets a name string in PollyDefault and a locale code in RecognizerCode. GenderTypeId is
        /// 2 on every entry whose Description says Female and on Default, and 1 on every Male
        /// entry.
        /// </summary>
        public static readonly LanguageTypeLookup en_US_Female_1Type = new LanguageTypeLookup() { Id = 1, Value = "en-US-Female-1", Description = "English (US) Female 1", GenderTypeId = 2, PollyDefault = "Joanna", RecognizerCode = "en-US" };
        /// <summary>
        /// RecognizerCode is es-MX here, while es_US_Male_1Type uses es-US. The recognizer code
        /// therefore can't be derived from Value or the constant name; read it from the entry.
        /// </summary>
        public static readonly LanguageTypeLookup es_US_Female_1Type = new LanguageTypeLookup() { Id = 3, Value = "es-US-Female-1", Description = "Spanish (Latin American) Female 1", GenderTypeId = 2, PollyDefault = "Penelope", RecognizerCode = "es-MX" };
        /// <summary>
        /// Shares PollyDefault and RecognizerCode with en_US_Female_1Type, so choosing Default
        /// gives the same voice name and locale as Id 1 under a different Id and Value.
        /// </summary>
        public static readonly LanguageTypeLookup DefaultType = new LanguageTypeLookup() { Id = 4, Value = "Default", Description = "[Default]", GenderTypeId = 2, PollyDefault = "Joanna", RecognizerCode = "en-US" };
        public static readonly LanguageTypeLookup fr_CA_Female_1Type = new LanguageTypeLookup() { Id = 5, Value = "fr-CA-Female-1", Description = "French (Canada) Female 1", GenderTypeId = 2, PollyDefault = "Chantal", RecognizerCode = "fr-CA" };
        public static readonly LanguageTypeLookup en_AU_Female_1Type = new LanguageTypeLookup() { Id = 8, Value = "en-AU-Female-1", Description = "English (Australia) Female 1", GenderTypeId = 2, PollyDefault = "Nicole", RecognizerCode = "en-AU" };
        public static readonly LanguageTypeLookup en_GB_Female_1Type = new LanguageTypeLookup() { Id = 9, Value = "en-GB-Female-1", Description = "English (British) Female 1", GenderTypeId = 2, PollyDefault = "Amy", RecognizerCode = "en-GB" };
        public static readonly LanguageTypeLookup fr_FR_Female_1Type = new LanguageTypeLookup() { Id = 10, Value = "fr-FR-Female-1", Description = "French Female 1", GenderTypeId = 2, PollyDefault = "Celine", RecognizerCode = "fr-FR" };
        public static readonly LanguageTypeLookup de_DE_Female_1Type = new LanguageTypeLookup() { Id = 11, Value = "de-DE-Female-1", Description = "German Female 1", GenderTypeId = 2, PollyDefault = "Marlene", RecognizerCode = "de-DE" };
        public static readonly LanguageTypeLookup it_IT_Female_1Type = new LanguageTypeLookup() { Id = 12, Value = "it-IT-Female-1", Description = "Italian Female 1", GenderTypeId = 2, PollyDefault = "Carla", RecognizerCode = "it-IT" };
        public static readonly LanguageTypeLookup ja_JP_Female_1Type = new LanguageTypeLookup() { Id = 13, Value = "ja-JP-Female-1", Description = "Japanese Female 1", GenderTypeId = 2, PollyDefault = "Mizuki", RecognizerCode = "ja-JP" };
        public static readonly LanguageTypeLookup pt_BR_Female_1Type = new LanguageTypeLookup() { Id = 15, Value = "pt-BR-Female-1", Description = "Portuguese (Brazilian) Female 1", GenderTypeId = 2, PollyDefault = "Vitoria", RecognizerCode = "pt-BR" };
        public static readonly LanguageTypeLookup es_ES_Female_1Type = new LanguageTypeLookup() { Id = 16, Value = "es-ES-Female-1", Description = "Spanish (Castilian) Female 1", GenderTypeId = 2, PollyDefault = "Conchita", RecognizerCode = "es-ES" };
        public static readonly LanguageTypeLookup da_DK_Female_1Type = new LanguageTypeLookup() { Id = 18, Value = "da-DK-Female-1", Description = "Danish Female 1", GenderTypeId = 2, PollyDefault = "Naja", RecognizerCode = "da-DK" };
        public static readonly LanguageTypeLookup en_IN_Female_1Type = new LanguageTypeLookup() { Id = 20, Value = "en-IN-Female-1", Description = "English (Indian) Female 1", GenderTypeId = 2, PollyDefault = "Raveena", RecognizerCode = "en-IN" };
        public static readonly LanguageTypeLookup nb_NO_Female_1Type = new LanguageTypeLookup() { Id = 22, Value = "nb-NO-Female-1", Description = "Norwegian Female 1", GenderTypeId = 2, PollyDefault = "Liv", RecognizerCode = "nb-NO" };
        public static readonly LanguageTypeLookup nl_NL_Female_1Type = new LanguageTypeLookup() { Id = 23, Value = "nl-NL-Female-1", Description = "Dutch Female 1", GenderTypeId = 2, PollyDefault = "Lotte", RecognizerCode = "nl-NL" };
        public static readonly LanguageTypeLookup pl_PL_Female_1Type = new LanguageTypeLookup() { Id = 24, Value = "pl-PL-Female-1", Description = "Polish Female 1", GenderTypeId = 2, PollyDefault = "Ewa", RecognizerCode = "pl-PL" };
        public static readonly LanguageTypeLookup pt_PT_Female_1Type = new LanguageTypeLookup() { Id = 25, Value = "pt-PT-Female-1", Description = "Portuguese (European) Female 1", GenderTypeId = 2, PollyDefault = "Ines", RecognizerCode = "pt-PT" };
        public static readonly LanguageTypeLookup ru_RU_Female_1Type = new LanguageTypeLookup() { Id = 26, Value = "ru-RU-Female-1", Description = "Russian Female 1", GenderTypeId = 2, PollyDefault = "Tatyana", RecognizerCode = "ru-RU" };
        public static readonly LanguageTypeLookup sv_SE_Female_1Type = new LanguageTypeLookup() { Id = 27, Value = "sv-SE-Female-1", Description = "Swedish Female 1", GenderTypeId = 2, PollyDefault = "Astrid", RecognizerCode = "sv-SE" };
        /// <summary>
        /// From here on male entries, with GenderTypeId 1, are mixed with further female ones. The
        /// trailing number counts entries of one gender within a language, so en_US_Female_5 is the
        /// fifth female US English entry, not the fifth US English entry overall.
        /// </summary>
        public static readonly LanguageTypeLookup da_DK_Male_1Type = new LanguageTypeLookup() { Id = 29, Value = "da-DK-Male-1", Description = "Danish Male 1", GenderTypeId = 1, PollyDefault = "Mads", RecognizerCode = "da-DK" };
        public static readonly LanguageTypeLookup nl_NL_Male_1Type = new LanguageTypeLookup() { Id = 30, Value = "nl-NL-Male-1", Description = "Dutch Male 1", GenderTypeId = 1, PollyDefault = "Ruben", RecognizerCode = "nl-NL" };
        public static readonly LanguageTypeLookup en_AU_Male_1Type = new LanguageTypeLookup() { Id = 31, Value = "en-AU-Male-1", Description = "English (Australia) Male 1", GenderTypeId = 1, PollyDefault = "Russell", RecognizerCode = "en-AU" };
        public static readonly LanguageTypeLookup en_GB_Male_1Type = new LanguageTypeLookup() { Id = 32, Value = "en-GB-Male-1", Description = "English (British) Male 1", GenderTypeId = 1, PollyDefault = "Brian", RecognizerCode = "en-GB" };
        public static readonly LanguageTypeLookup en_GB_Female_2Type = new LanguageTypeLookup() { Id = 33, Value = "en-GB-Female-2", Description = "English (British) Female 2", GenderTypeId = 2, PollyDefault = "Emma", RecognizerCode = "en-GB" };
        public static readonly LanguageTypeLookup en_US_Male_1Type = new LanguageTypeLookup() { Id = 34, Value = "en-US-Male-1", Description = "English (US) Male 1", GenderTypeId = 1, PollyDefault = "Joey", RecognizerCode = "en-US" };
        public static readonly LanguageTypeLookup en_US_Male_2Type = new LanguageTypeLookup() { Id = 35, Value = "en-US-Male-2", Description = "English (US) Male 2", GenderTypeId = 1, PollyDefault = "Justin", RecognizerCode = "en-US" };
        public static readonly LanguageTypeLookup en_US_Female_2Type = new LanguageTypeLookup() { Id = 36, Value = "en-US-Female-2", Description = "English (US) Female 2", GenderTypeId = 2, PollyDefault = "Ivy", RecognizerCode = "en-US" };
        public static readonly LanguageTypeLookup en_US_Female_3Type = new LanguageTypeLookup() { Id = 37, Value = "en-US-Female-3", Description = "English (US) Female 3", GenderTypeId = 2, PollyDefault = "Kendra", RecognizerCode = "en-US" };
        public static readonly LanguageTypeLookup en_US_Female_4Type = new LanguageTypeLookup() { Id = 38, Value = "en-US-Female-4", Description = "English (US) Female 4", GenderTypeId = 2, PollyDefault = "Kimberly", RecognizerCode = "en-US" };
        public static readonly LanguageTypeLookup en_US_Female_5Type = new LanguageTypeLookup() { Id = 39, Value = "en-US-Female-5", Description = "English (US) Female 5", GenderTypeId = 2, PollyDefault = "Salli", RecognizerCode = "en-US" };
        public static readonly LanguageTypeLookup fr_FR_Male_1Type = new LanguageTypeLookup() { Id = 40, Value = "fr-FR-Male-1", Description = "French Male 1", GenderTypeId = 1, PollyDefault = "Mathieu", RecognizerCode = "fr-FR" };
        public static readonly LanguageTypeLookup de_DE_Male_1Type = new LanguageTypeLookup() { Id = 41, Value = "de-DE-Male-1", Description = "German Male 1", GenderTypeId = 1, PollyDefault = "Hans", RecognizerCode = "de-DE" };
        public static readonly LanguageTypeLookup de_DE_Female_2Type = new LanguageTypeLookup() { Id = 42, Value = "de-DE-Female-2", Description = "German Female 2", GenderTypeId = 2, PollyDefault = "Vicki", RecognizerCode = "de-DE" };
        public static readonly LanguageTypeLookup is_IS_Male_1Type = new LanguageTypeLookup() { Id = 43, Value = "is-IS-Male-1", Description = "Icelandic Male 1", GenderTypeId = 1, PollyDefault = "Karl", RecognizerCode = "is-IS" };
        public static readonly LanguageTypeLookup is_IS_Female_1Type = new LanguageTypeLookup() { Id = 44, Value = "is-IS-Female-1", Description = "Icelandic Female 1", GenderTypeId = 2, PollyDefault = "Dora", RecognizerCode = "is-IS" };
        public static readonly LanguageTypeLookup it_IT_Male_1Type = new LanguageTypeLookup() { Id = 45, Value = "it-IT-Male-1", Description = "Italian Male 1", GenderTypeId = 1, PollyDefault = "Giorgio", RecognizerCode = "it-IT" };
        public static readonly LanguageTypeLookup pl_PL_Male_1Type = new LanguageTypeLookup() { Id = 46, Value = "pl-PL-Male-1", Description = "Polish Male 1", GenderTypeId = 1, PollyDefault = "Jacek", RecognizerCode = "pl-PL" };
        public static readonly LanguageTypeLookup pl_PL_Male_2Type = new LanguageTypeLookup() { Id = 47, Value = "pl-PL-Male-2", Description = "Polish Male 2", GenderTypeId = 1, PollyDefault = "Jan", RecognizerCode = "pl-PL" };
        public static readonly LanguageTypeLookup pl_PL_Female_2Type = new LanguageTypeLookup() { Id = 48, Value = "pl-PL-Female-2", Description = "Polish Female 2", GenderTypeId = 2, PollyDefault = "Maja", RecognizerCode = "pl-PL" };
        public static readonly LanguageTypeLookup pt_BR_Male_1Type = new LanguageTypeLookup() { Id = 49, Value = "pt-BR-Male-1", Description = "Portuguese (Brazilian) Male 1", GenderTypeId = 1, PollyDefault = "Ricardo", RecognizerCode = "pt-BR" };
        public static readonly LanguageTypeLookup pt_PT_Male_1Type = new LanguageTypeLookup() { Id = 50, Value = "pt-PT-Male-1", Description = "Portuguese (European) Male 1", GenderTypeId = 1, PollyDefault = "Cristiano", RecognizerCode = "pt-PT" };
        public static readonly LanguageTypeLookup ro_RO_Female_1Type = new LanguageTypeLookup() { Id = 51, Value = "ro-RO-Female-1", Description = "Romanian Female 1", GenderTypeId = 2, PollyDefault = "Carmen", RecognizerCode = "ro-RO" };
        public static readonly LanguageTypeLookup ru_RU_Male_1Type = new LanguageTypeLookup() { Id = 52, Value = "ru-RU-Male-1", Description = "Russian Male 1", GenderTypeId = 1, PollyDefault = "Maxim", RecognizerCode = "ru-RU" };
        public static readonly LanguageTypeLookup es_ES_Male_1Type = new LanguageTypeLookup() { Id = 53, Value = "es-ES-Male-1", Description = "Spanish (Castilian) Male 1", GenderTypeId = 1, PollyDefault = "Enrique", RecognizerCode = "es-ES" };
        public static readonly LanguageTypeLookup es_US_Male_1Type = new LanguageTypeLookup() { Id = 54, Value = "es-US-Male-1", Description = "Spanish (Latin American) Male 1", GenderTypeId = 1, PollyDefault = "Miguel", RecognizerCode = "es-US" };
        public static readonly LanguageTypeLookup tr_TR_Female_1Type = new LanguageTypeLookup() { Id = 55, Value = "tr-TR-Female-1", Description = "Turkish Female 1", GenderTypeId = 2, PollyDefault = "Filiz", RecognizerCode = "tr-TR" };
        public static readonly LanguageTypeLookup cy_GB_Female_1Type = new LanguageTypeLookup() { Id = 56, Value = "cy-GB-Female-1", Description = "Welsh Female 1", GenderTypeId = 2, PollyDefault = "Gwyneth", RecognizerCode = "cy-GB" };
        /// <summary>
        /// The only Value with five hyphen-separated parts instead of four, and the only
        /// RecognizerCode with a third subtag after language and region. Code that splits Value on
        /// hyphens expecting language, region, gender and number must allow for it and for the
        /// one-part Default.
        /// </summary>
        public static readonly LanguageTypeLookup en_GB_WLS_Male_1Type = new LanguageTypeLookup() { Id = 57, Value = "en-GB-WLS-Male-1", Description = "English (Welsh) Male 1", GenderTypeId = 1, PollyDefault = "Geraint", RecognizerCode = "en-GB-WLS" };

        /// <summary>
        /// Static readonly fields initialize in textual order, so this array must stay below every
        /// entry it lists; moved above them, it would hold nulls. It lists each entry field once,
        /// in ascending Id order. A new entry must be added both as a field and here, or lookups
        /// won't find it. If two entries ever shared an Id or Value, the earlier one here would
        /// win.
        /// </summary>
        public static readonly LanguageTypeLookup[] LanguageTypes = { en_US_Female_1Type, es_US_Female_1Type, DefaultType, fr_CA_Female_1Type, en_AU_Female_1Type, en_GB_Female_1Type, fr_FR_Female_1Type, de_DE_Female_1Type, it_IT_Female_1Type, ja_JP_Female_1Type, pt_BR_Female_1Type, es_ES_Female_1Type, da_DK_Female_1Type, en_IN_Female_1Type, nb_NO_Female_1Type, nl_NL_Female_1Type, pl_PL_Female_1Type, pt_PT_Female_1Type, ru_RU_Female_1Type, sv_SE_Female_1Type, da_DK_Male_1Type, nl_NL_Male_1Type, en_AU_Male_1Type, en_GB_Male_1Type, en_GB_Female_2Type, en_US_Male_1Type, en_US_Male_2Type, en_US_Female_2Type, en_US_Female_3Type, en_US_Female_4Type, en_US_Female_5Type, fr_FR_Male_1Type, de_DE_Male_1Type, de_DE_Female_2Type, is_IS_Male_1Type, is_IS_Female_1Type, it_IT_Male_1Type, pl_PL_Male_1Type, pl_PL_Male_2Type, pl_PL_Female_2Type, pt_BR_Male_1Type, pt_PT_Male_1Type, ro_RO_Female_1Type, ru_RU_Male_1Type, es_ES_Male_1Type, es_US_Male_1Type, tr_TR_Female_1Type, cy_GB_Female_1Type, en_GB_WLS_Male_1Type };

        #endregion

        /// <summary>
        /// Returns the entry's Value code for an id, or an empty string on a miss. For example,
        /// GetValue(4) gives Default, while GetValue(2) gives an empty string because no entry has
        /// Id 2.
        /// </summary>
        public static string GetValue(int id)
        {
            var item = GetLookup(id);
            return item != null ? item.Value : string.Empty;
        }

        /// <summary>
        /// Maps a Value code back to its Id, returning 0 when nothing matches. No entry has Id 0,
        /// so 0 signals a miss here. A null or differently cased code, such as en-us-female-1, also
        /// misses.
        /// </summary>
        public static int GetId(string value)
        {
            var item = GetLookup(value);
            return item != null ? item.Id : 0;
        }

        /// <summary>
        /// Gives an empty string rather than null on an unknown id, so the result can be shown or
        /// concatenated without a null check.
        /// </summary>
        public static string GetDescription(int id)
        {
            var item = GetLookup(id);
            return item != null ? item.Description : string.Empty;
        }

        /// <summary>
        /// Looks up by Value, not by Description, so passing display text such as English (US)
        /// Female 1 returns an empty string.
        /// </summary>
        public static string GetDescription(string value)
        {
            var item = GetLookup(value);
            return item != null ? item.Description : string.Empty;
        }

        /// <summary>
        /// A linear scan over the 49 entries on every call. Returns null when no entry has the id,
        /// and the wrappers above turn that into their fallback values.
        /// </summary>
        public static LanguageTypeLookup GetLookup(int id)
        {
            return LanguageTypes.FirstOrDefault(l => l.Id == id);
        }

        /// <summary>
        /// Uses string equality, which is ordinal and case-sensitive, with no trimming. A null
        /// value matches nothing because every entry has a non-null Value, so the result is null.
        /// </summary>
        public static LanguageTypeLookup GetLookup(string value)
        {
            return LanguageTypes.FirstOrDefault(l => l.Value == value);
        }
    }
}
