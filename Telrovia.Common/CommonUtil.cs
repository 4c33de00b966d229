/*
 * Normalizes North American phone numbers to bare digits and builds E.164, dialing and display
 * forms on top of that cleanup. It also maps custom notify-result text to a known result type
 * through a description and alias cache built on first use. The rest are standalone checks and
 * helpers: password strength, email matching, card masking, Unix time and string shortening.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Telrovia.Common.Lookups;

namespace Telrovia.Common
{
    public static class CommonUtil
    {

        private static Dictionary<string, int> _resultTypeCache;
        /// <summary>
        /// Built by FillResultTypeCache on first access and reused afterward.
        /// </summary>
        private static Dictionary<string, int> ResultTypeCache => _resultTypeCache
            ?? (_resultTypeCache = FillResultTypeCache());

        /// <summary>
        /// Maps custom result text to a known result type when the text matches a description or alias
        /// </summary>
        public static int FixUpResultType(int notifyResultType, ref string customText)
        {
            if (customText == null)
                customText = string.Empty;
            // Trimming runs before the Custom check, so the ref value is always non-null when the
            // method returns.
            customText = customText.Trim();

            // Only type Custom carries custom text; for every other type the text is cleared.
            if (notifyResultType != NotifyResultType.Custom)
            {
                customText = string.Empty;
                return notifyResultType;
            }

            if (string.IsNullOrWhiteSpace(customText))
            {
                customText = "Invalid Custom Result";
                return NotifyResultType.Custom;
            }

            // Keys are stored trimmed and lowered, and the text is already trimmed, so lowering it
            // matches regardless of case; on a match the text is cleared and the mapped type
            // returned.
            if (ResultTypeCache.ContainsKey(customText.ToLower()))
            {
                int ret = ResultTypeCache[customText.ToLower()];
                customText = string.Empty;
                return ret;
            }

            // Unmatched text stays as the custom result with type Custom.
            return notifyResultType;
        }

        public static string FixUpPhoneNumber(string phoneNumber)
        {
            return FixUpPhoneNumber(phoneNumber, null);
        }

        public static string FixUpPhoneNumber(string phoneNumber, string defaultAreaCode)
        {
            // Null or empty input gives null, which callers test for, rather than an empty string.
            if (string.IsNullOrEmpty(phoneNumber))
                return null;

            string ret = string.Empty;
            // Keeps only numeric characters, so "+1 (234) 567-8901" becomes "12345678901".
            foreach (var c in phoneNumber)
            {
                if (char.IsNumber(c))
                    ret += c;
            }

            // 1 (or +1 ) then 10 digit number
            if (ret.Length == 11 && ret.StartsWith("1"))
                ret = ret.Substring(1);

            // numbers with NPA swapped out - replace it with the default area code
            if (ret.Length == 10 && ret.StartsWith("000"))
            {
                // Without a default area code, the "000" prefix is kept.
                if (!string.IsNullOrEmpty(defaultAreaCode))
                    ret = defaultAreaCode + ret.Substring(3);
            }

            // 7 digit local numbers are assumed to be local NPA (formatted as NNN-XXXX)
            if (ret.Length == 7)
            {
                // For example, "123-4567" with default area code "987" becomes "9871234567";
                // without one it stays 7 digits.
                if (!string.IsNullOrEmpty(defaultAreaCode))
                    ret = defaultAreaCode + ret;
            }

            return ret;
        }


        /// <summary>
        /// Returns a 'clean' phone number (NPANNNXXXX) with the leading '+1' E.164 prefix.
        /// </summary>
        public static string FixUpPhoneNumberE164(string phoneNumber, string defaultAreaCode = null)
        {
            // Null cleanup leaves just "+1", since interpolation writes null as empty.
            return $"+1{FixUpPhoneNumber(phoneNumber, defaultAreaCode)}";
        }

        public static string FixUpPhoneNumberE164NoPlus(string phoneNumber, string defaultAreaCode = null)
        {
            return $"1{FixUpPhoneNumber(phoneNumber, defaultAreaCode)}";
        }

        public static string FixUpPhoneNumberForDial(string phoneNumber, string dialPrefix, string callerIdNumber = null)
        {
            var pn = FixUpPhoneNumber(phoneNumber);

            if (pn == null)
                return null;

            // numbers starting with 5555555 have that marker removed
            if (pn.StartsWith("5555555"))
            {
                // Traced: "55555554100" cleans to the same 11 digits, loses its first 7 and
                // becomes "4100", and the leading 4 then gets a 7 in front, giving "74100".
                pn = pn.Substring(7);

                if (pn.StartsWith("4"))
                    pn = $"7{pn}";
            }
            // prepend the prefix and the caller id to the called number
            else if (!string.IsNullOrEmpty(callerIdNumber))
            {
                // The caller id goes through FixUpPhoneNumber without a default area code, and
                // sits between the prefix and the called number.
                pn = $"{dialPrefix}{FixUpPhoneNumber(callerIdNumber)}{pn}";
            }
            else // just add the prefix.  NO CID data available
            {
                pn = $"{dialPrefix}{pn}";
            }

            return pn;
        }

        public static string FormatPhoneNumber(string phoneNumber, bool clean = true)
        {
            if (clean)
                phoneNumber = FixUpPhoneNumber(phoneNumber);

            // With clean set, null or empty input becomes null here and is returned as it is.
            if (phoneNumber?.Length != 10)
                return phoneNumber;

            // A clean 10-digit value such as "1234567890" becomes "(123) 456-7890".
            if (long.TryParse(phoneNumber, out _))
                return $"({phoneNumber.Substring(0, 3)}) {phoneNumber.Substring(3, 3)}-{phoneNumber.Substring(6, 4)}";

            return phoneNumber;
        }

        /// <summary>
        /// loses the number from the credit card for public / public ui display
        /// </summary>
        public static string GetPublicCreditCard(string creditCard)
        {
            // All but the last four characters become asterisks, so 16 digits give 12 asterisks
            // and the final four; four characters or fewer come back unchanged.
            if (creditCard.Length > 4)
                creditCard = new string('*', creditCard.Length - 4) + creditCard.Substring(creditCard.Length - 4, 4);
            return creditCard;
        }

        static public bool IsStrong(string password)
        {
            var hasLetter = false;
            var hasSymbol = false;
            var hasNumber = false;

            if (string.IsNullOrEmpty(password) || password.Length < 8)
                return false;

            // Any character that is not a number, a letter or one of the listed symbols rejects
            // the password at once, so "abcdefg 1" fails on its space.
            foreach (var c in password)
            {
                if (char.IsNumber(c))
                    hasNumber = true;
                else if (char.IsLetter(c))
                    hasLetter = true;
                else if (c == '!' || c == '~' || c == '-' || c == ':'
                         || c == '.' || c == ',' || c == '[' || c == ']' || c == '?')
                    hasSymbol = true;
                else
                    return false;
            }

            if (!hasLetter)
                return false;

            // A letter plus a number or symbol is required: "abcdefgh" fails and "abcdefg1"
            // passes.
            if (!(hasNumber || hasSymbol))
                return false;

            return true;
        }

        public static bool VerifyIsEmail(string mailAddress)
        {
            var lMatcher = new Regex(@"\b[A-Z0-9._%+-]+@[A-Z0-9.-]+\.[A-Z]{2,}\b", RegexOptions.IgnoreCase);
            // IsMatch searches anywhere in the string, so surrounding text does not stop a match.
            return (!string.IsNullOrEmpty(mailAddress) &&
                    lMatcher.IsMatch(mailAddress));

        }


        public static int UnixUtcNow()
        {
            // Whole seconds since the Unix epoch, with the fraction truncated by the cast to int.
            return (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
        }

        public static string BuildShortString(this string longString, int length)
        {
            if (string.IsNullOrEmpty(longString))
                longString = string.Empty;
            if (longString.Length > length)
            {
                // Keeps length - 1 characters and appends one ellipsis character, so "abcdefgh" at
                // length 5 becomes "abcd…".
                longString = longString.Substring(0, length - 1);
                longString += "…";
            }

            // Runs after truncation, so dropped carriage returns can leave the result shorter than
            // length.
            longString = longString.Replace('\n', ' ').Replace("\r", string.Empty);

            return longString;
        }

        private static Dictionary<string, int> FillResultTypeCache()
        {
            var ret = new Dictionary<string, int>();

            foreach (var rt in NotifyResultType.NotifyResultTypes)
            {
                // Entries with no description are skipped, and their aliases with them.
                if (rt.Description == null)
                    continue;

                var desc = rt.Description.Trim().ToLower();
                ret[desc] = rt.Id;

                if (!string.IsNullOrWhiteSpace(rt.Aliases))
                {
                    foreach (var alias in rt.Aliases.Split('|'))
                    {
                        if (string.IsNullOrWhiteSpace(alias))
                            continue;

                        // Alias keys are trimmed and lowered like descriptions; a repeated key
                        // keeps the Id of the last entry written.
                        ret[alias.Trim().ToLower()] = rt.Id;
                    }
                }
            }

            return ret;
        }
    }
}
