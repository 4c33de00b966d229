/*
 * Extension helpers for XML escaping, DataContract serialization round trips, null-tolerant string
 * and collection handling, conversions, phone and email checks, reflection property access,
 * DateTime kind reinterpretation and task fault handling. Most string helpers pass through
 * IsEmpty(string), which treats null, empty and whitespace-only text alike, so their empty cases
 * share one rule. ContractCopy serializes with ToXmlString and reads the text back with ToObject,
 * so a deep copy holds only what the DataContractSerializer writes. Phone and email checks hand
 * off to CommonUtil, so their results follow its cleanup rules.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;

namespace Telrovia.Common
{
    public static class CommonExtensions
    {
        /// <summary>
        /// Escapes a string into XML compatible markup
        /// </summary>
        /// <returns>String with XML values escaped</returns>
        public static string EscapeXml(this string s)
        {
            // Null and empty input come back as they are, so null stays null here, unlike the
            // Safe* helpers that return string.Empty.
            if (string.IsNullOrEmpty(s))
                return s;

            // "&" is replaced first so the ampersands added by the later replacements are not
            // escaped again; "<" becomes "&lt;", not "&amp;lt;".
            return s
                .Replace("&", "&amp;")
                .Replace("'", "&apos;")
                .Replace("\"", "&quot;")
                .Replace(">", "&gt;")
                .Replace("<", "&lt;");
        }

        /// <summary>
        /// Turns XML escaped markup back into plain text
        /// </summary>
        /// <returns>String with XML values unescaped</returns>
        public static string UnescapeXml(this string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;

            // "&amp;" must be replaced last, so "&amp;lt;" becomes "&lt;" and not "<".
            return s
                .Replace("&apos;", "'")
                .Replace("&quot;", "\"")
                .Replace("&gt;", ">")
                .Replace("&lt;", "<")
                .Replace("&amp;", "&");
        }

        /// <summary>
        /// Returns a deep copy of the object.
        /// </summary>
        public static object ContractCopy(this object self)
        {
            // Uses the runtime type, so a derived instance is copied as its own type; a null
            // receiver fails at GetType.
            return self.ContractCopy(self.GetType());
        }

        public static object ContractCopy(this object self, Type type)
        {
            // ToObject runs without throwException, so a value that serializes but cannot be read
            // back yields null rather than an exception.
            return self.ToXmlString(type).ToObject(type);
        }


        public static string ToXmlString(this object objectToExport)
        {
            return objectToExport.ToXmlString(objectToExport.GetType());
        }

        public static string ToXmlString(this object objectToExport, Type type)
        {
            // A new serializer is built on each call, and unlike ToObject any WriteObject failure
            // here propagates to the caller.
            var serializer = new DataContractSerializer(type);
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, objectToExport);
                var bytes = stream.ToArray();
                // The bytes are decoded as UTF-8, the same encoding ToObject uses to turn the text
                // back into bytes.
                return Encoding.UTF8.GetString(bytes, 0, bytes.Length);
            }
        }

        /// <summary>
        /// With throwException left false, any failure (malformed XML, a type mismatch, or null xml
        /// failing in GetBytes) yields null.
        /// </summary>
        public static object ToObject(this string xml, Type type, bool throwException = false)
        {
            try
            {
                var serializer = new DataContractSerializer(type);

                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
                {
                    var ret = serializer.ReadObject(stream);
                    stream.Close();
                    return ret;
                }
            }

            catch (Exception)
            {
                if (throwException)
                    throw;

                return null;
            }
        }

        /// <summary>
        /// TT is limited to classes so the result can be cast with "as"; an object that
        /// deserializes as some other type yields null instead of an InvalidCastException.
        /// </summary>
        public static TT ToObject<TT>(this string xml, bool throwException = false) where TT : class
        {
            try
            {
                return ToObject(xml, typeof(TT), throwException) as TT;
            }
            catch (Exception)
            {
                if (throwException)
                    throw;

                return null;
            }
        }


        /// <summary>
        /// Both results are evaluated before the call, so this picks between two ready values
        /// rather than computing one lazily.
        /// </summary>
        public static TResult IfNotNull<TEntity, TResult>(this TEntity entityToCheck, TResult ifNotNullResult,
            TResult ifNullResult = default(TResult))
        {
            if (entityToCheck != null)
                return ifNotNullResult;

            return ifNullResult;
        }

        /// <summary>
        /// The branches match IfNotNull, but the defaulted argument is the non-null result:
        /// ((string)null).IfNull("none") gives "none", while "x".IfNull("none") gives null.
        /// </summary>
        public static TResult IfNull<TEntity, TResult>(this TEntity entityToCheck, TResult ifNullResult,
            TResult ifNotNullResult = default(TResult))
        {
            if (entityToCheck != null)
                return ifNotNullResult;

            return ifNullResult;
        }


        /// <summary>
        /// Whitespace-only counts as empty, so "  ".IfEmpty("n/a") returns "n/a".
        /// </summary>
        public static string IfEmpty(this string stringToCheck, string defaultString = "")
        {
            if (!IsEmpty(stringToCheck))
            {
                return stringToCheck;
            }

            return defaultString;
        }

        public static string F(this string format, params object[] args)
        {
            return string.Format(format, args);
        }

        /// <summary>
        /// An empty or whitespace-only replacement keeps the original; any other replacement is
        /// what comes back, since the equal case returns the same text. For example,
        /// "a".IfDifferent("b") gives "b" and "a".IfDifferent(" ") gives "a".
        /// </summary>
        public static string IfDifferent(this string stringToCheck, string differentString)
        {
            if (IsEmpty(differentString))
                return stringToCheck;

            if (stringToCheck != differentString)
                return differentString;

            return stringToCheck;
        }

        /// <summary>
        /// Null gives string.Empty; trimming runs before lowering, and SafeTrim turns
        /// whitespace-only text into an empty string.
        /// </summary>
        public static string SafeToString(this object objectToString, bool trim = false, bool toLower = false)
        {
            if (objectToString == null)
                return string.Empty;

            var returnString = objectToString.ToString();
            if (trim)
                returnString = SafeTrim(returnString);

            if (toLower)
                returnString = SafeToLower(returnString);

            return returnString;
        }

        /// <summary>
        /// Whitespace-only input gives string.Empty even when trim is false; ToLower uses the
        /// current culture.
        /// </summary>
        public static string SafeToLower(this string stringToLower, bool trim = false)
        {
            if (IsEmpty(stringToLower))
                return string.Empty;

            if (!trim)
                return stringToLower.ToLower();

            return stringToLower.Trim().ToLower();
        }

        /// <summary>
        /// Follows the same rules as SafeToLower, with ToUpper under the current culture.
        /// </summary>
        public static string SafeToUpper(this string stringToUpper, bool trim = false)
        {
            if (IsEmpty(stringToUpper))
                return string.Empty;

            if (!trim)
                return stringToUpper.ToUpper();

            return stringToUpper.Trim().ToUpper();
        }

        public static TimeSpan FromSeconds(this int value)
        {
            return TimeSpan.FromSeconds(value);
        }

        public static TimeSpan FromMinutes(this int value)
        {
            return TimeSpan.FromMinutes(value);
        }


        public static string SafeTrim(this string stringToTrim)
        {
            if (!IsEmpty(stringToTrim))
            {
                return stringToTrim.Trim();
            }
            return string.Empty;
        }

        /// <summary>
        /// Removes every occurrence by way of SafeReplace, so empty or whitespace-only input gives
        /// string.Empty; remove must be non-empty, as string.Replace requires.
        /// </summary>
        public static string SafeRemove(this string stringToReplace, string remove)
        {
            return stringToReplace.SafeReplace(remove, "");
        }
        /// <summary>
        /// Whitespace-only text counts as length 0 here, while SLength counts it: "   " gives 0
        /// here and 3 there.
        /// </summary>
        public static int SafeLength(this string stringToLen)
        {
            if (IsEmpty(stringToLen))
                return 0;

            return stringToLen.Length;
        }

        public static string SafeReplace(this string stringToReplace, string find, string replace)
        {
            if (!IsEmpty(stringToReplace))
            {
                return stringToReplace.Replace(find, replace);
            }
            return string.Empty;
        }

        public static string SafeReplace(this string stringToReplace, char find, char replace)
        {
            if (!IsEmpty(stringToReplace))
            {
                return stringToReplace.Replace(find, replace);
            }
            return string.Empty;
        }

        /// <summary>
        /// Whitespace is trimmed before trimChars, so " [x] " with '[' and ']' gives "x".
        /// </summary>
        public static string SafeTrim(this string stringToTrim, params char[] trimChars)
        {
            if (!IsEmpty(stringToTrim))
            {
                return stringToTrim.SafeTrim().Trim(trimChars);
            }
            return string.Empty;
        }

        /// <summary>
        /// Whitespace-only receivers give false without calling StartsWith.
        /// </summary>
        public static bool SafeStartsWith(this string stringToCheck, string startText)
        {
            return !IsEmpty(stringToCheck) && stringToCheck.StartsWith(startText);
        }

        public static bool SafeEndsWith(this string stringToCheck, string endText)
        {
            return !IsEmpty(stringToCheck) && stringToCheck.EndsWith(endText);
        }

        /// <summary>
        /// Length must exceed 2, so a lone quote or a pair of quotes with nothing between them is
        /// not quoted, while "\"a\"" is.
        /// </summary>
        public static bool IsQuoted(this string stringToCheck)
        {
            if (IsEmpty(stringToCheck))
                return false;

            return stringToCheck.StartsWith("\"") && stringToCheck.EndsWith("\"") && stringToCheck.Length > 2;
        }

        /// <summary>
        /// startIndex equal to Length gives an empty string through Substring, and a larger one
        /// returns string.Empty without calling it.
        /// </summary>
        public static string SafeSubstring(this string stringToSubstring, int startIndex)
        {
            if (IsEmpty(stringToSubstring))
                return string.Empty;

            if (stringToSubstring.Length < startIndex)
                return string.Empty;

            return stringToSubstring.Substring(startIndex);
        }

        /// <summary>
        /// A range that runs past the end gives string.Empty rather than a shorter piece, so
        /// "abc".SafeSubstring(1, 5) is "".
        /// </summary>
        public static string SafeSubstring(this string stringToSubstring, int startIndex, int length)
        {
            if (IsEmpty(stringToSubstring))
                return string.Empty;

            if (stringToSubstring.Length < startIndex + length)
                return string.Empty;

            return stringToSubstring.Substring(startIndex, length);
        }

        /// <summary>
        /// Maps the URL-safe alphabet back to standard base64 and restores the stripped padding; a
        /// 6-character input gets "==" to reach 8, and a length of 4n+1 cannot be valid base64, so
        /// it throws.
        /// </summary>
        public static Byte[] FromBase64Url(this String arg)
        {
            string s = arg.Replace('-', '+').Replace('_', '/');
            switch (s.Length % 4)
            {
                case 0: break;
                case 2: s += "=="; break;
                case 3: s += "="; break;
                default: throw new Exception("Illegal base64url string!");
            }

            return Convert.FromBase64String(s);
        }

        #region New

        /// <summary>
        /// True for null or for a sequence with no elements; None also returns true on null.
        /// </summary>
        public static bool IsEmpty<T>(this IEnumerable<T> array)
        {
            if (array == null)
                return true;

            return array.None();
        }

        /// <summary>
        /// Returns the given item when nullTest is not null and default(T) when it is.
        /// </summary>
        public static T IfNullThen<T>(this object nullTest, T itemToReturnIfNotNull) where T : new()
        {
            if (!nullTest.IsNull())
                return itemToReturnIfNotNull;

            return default(T);
        }

        public static bool IsNull(this object objectToCheck)
        {
            return objectToCheck == null;
        }

        public static bool IsNotNull(this object objectToCheck)
        {
            return !objectToCheck.IsNull();
        }

        /// <summary>
        /// String receivers bind to this overload instead of IsEmpty&lt;T&gt;, so whitespace-only
        /// text counts as empty. This is the emptiness test behind most helpers in this class.
        /// </summary>
        public static bool IsEmpty(this string stringToCheck)
        {
            return string.IsNullOrWhiteSpace(stringToCheck);
        }

        public static bool IsNotEmpty(this string stringToCheck)
        {
            return !stringToCheck.IsEmpty();
        }

        /// <summary>
        /// Non-empty input is replaced; empty input comes back as it is, with null turned into ""
        /// and whitespace kept, so "  ".IfNotEmpty("x") is "  ".
        /// </summary>
        public static string IfNotEmpty(this string stringToCheck, string ifNotEmptyString)
        {
            if (!IsEmpty(stringToCheck))
            {
                return ifNotEmptyString;
            }

            return stringToCheck.SToString();
        }

        /// <summary>
        /// Gives the same results as SafeToLower, including string.Empty for whitespace-only input.
        /// </summary>
        public static string SToLower(this string stringToLower, bool trim = false)
        {
            if (IsEmpty(stringToLower))
                return string.Empty;

            if (!trim)
                return stringToLower.ToLower();

            return stringToLower.Trim().ToLower();
        }

        public static string SToUpper(this string stringToUpper, bool trim = false)
        {
            if (IsEmpty(stringToUpper))
                return string.Empty;

            if (!trim)
                return stringToUpper.ToUpper();

            return stringToUpper.Trim().ToUpper();
        }

        /// <summary>
        /// Only null is checked, but whitespace-only text still trims to "".
        /// </summary>
        public static string STrim(this string stringToTrim)
        {
            if (stringToTrim != null)
            {
                return stringToTrim.Trim();
            }
            return string.Empty;
        }

        public static string STrim(this string stringToTrim, params char[] trimChars)
        {
            if (stringToTrim != null)
            {
                return stringToTrim.STrim().Trim(trimChars);
            }
            return string.Empty;
        }

        public static string SToString(this object objToConvert)
        {
            if (objToConvert != null)
                return objToConvert.ToString();

            return string.Empty;
        }

        /// <summary>
        /// Percent-encodes text for URI data segments; whitespace-only input gives "" rather than
        /// an encoded space.
        /// </summary>
        public static string SEscapeData(this string stringToEscape)
        {
            if (IsEmpty(stringToEscape))
                return "";

            return Uri.EscapeDataString(stringToEscape.SToString());
        }

        /// <summary>
        /// Counts whitespace, unlike SafeLength; null gives 0.
        /// </summary>
        public static int SLength(this string stringToLen)
        {
            return stringToLen?.Length ?? 0;
        }

        public static int SLength(this byte[] bytesToLen)
        {
            return bytesToLen?.Length ?? 0;
        }

        /// <summary>
        /// Empty or whitespace-only text gives an empty array rather than a single element; with no
        /// separators, string.Split breaks on whitespace.
        /// </summary>
        public static string[] SSplit(this string stringToSplit, params char[] separators)
        {
            if (stringToSplit.IsEmpty())
                return new string[] { };

            return stringToSplit.Split(separators);
        }

        /// <summary>
        /// Null maps to typeof(object) rather than throwing.
        /// </summary>
        public static Type SGetType(this object objToGetType)
        {
            if (objToGetType != null)
                return objToGetType.GetType();

            return typeof(object);
        }

        /// <summary>
        /// The types must match exactly, so a derived type does not count, and null counts as
        /// object.
        /// </summary>
        public static bool SIsOfType<T>(this object objectToGetType)
        {
            return objectToGetType.SGetType() == typeof(T);
        }

        public static T[] SToArray<T>(this IEnumerable<T> array)
        {
            if (array != null)
                return array.ToArray();

            return new T[] { };
        }

        public static List<T> SToList<T>(this IEnumerable<T> array)
        {
            if (array != null)
                return array.ToList();

            return new List<T>();
        }

        /// <summary>
        /// The value is trimmed and lowered, then checked against the listed tokens; anything else
        /// goes to bool.TryParse on the original value. For example, "Yes " gives true, while
        /// "maybe" and null give defaultValue.
        /// </summary>
        public static bool SToBool(this string value, bool defaultValue = false)
        {
            string tValue = value.SToLower(true);

            if (tValue == "1" || tValue == "t" || tValue == "y" || tValue == "yes")
                return true;

            if (tValue == "0" || tValue == "f" || tValue == "n" || tValue == "no")
                return false;

            if (!bool.TryParse(value, out var result))
                return defaultValue;

            return result;
        }

        /// <summary>
        /// Null, non-numeric and out-of-range text all give defaultValue.
        /// </summary>
        public static int SToInt(this string value, int defaultValue = 0)
        {
            if (!int.TryParse(value, out var result))
                return defaultValue;

            return result;
        }

        public static long SToLong(this string value, long defaultValue = 0L)
        {
            if (!long.TryParse(value, out var result))
                return defaultValue;

            return result;
        }

        /// <summary>
        /// Enumerates the whole sequence unless it is a collection whose count LINQ can read
        /// directly.
        /// </summary>
        public static int SCount<T>(this IEnumerable<T> array)
        {
            if (array == null)
                return 0;

            return array.Count();
        }

        /// <summary>
        /// Control inclusion of duplicate items in a UNIQUE list
        /// </summary>
        public static List<T> AddIfUnique<T>(this List<T> list, params T[] items)
        {

            // Changes the list in place and returns it for chaining. Each added item is visible to
            // the later Contains checks, so duplicates inside items are added once; the check uses
            // default equality with a linear scan.
            foreach (var item in items)
            {
                if (!list.Contains(item))
                    list.Add(item);
            }

            return list;
        }

        /// <summary>
        /// Removals run in argument order, each on the previous result: "abc".Remove("b", "ac")
        /// first gives "ac" and then "".
        /// </summary>
        public static string Remove(this string stringToRemoveFrom, params string[] stringsToRemove)
        {
            if (stringToRemoveFrom == null || stringsToRemove == null)
                return string.Empty;

            return stringsToRemove.Aggregate(stringToRemoveFrom, (current, stringToRemove) => current.Replace(stringToRemove, ""));
        }

        /// <summary>
        /// Null gives null here, while ToUtf8 turns null into string.Empty.
        /// </summary>
        public static byte[] ToBytes(this string stringValue)
        {
            if (stringValue == null)
                return null;

            return Encoding.UTF8.GetBytes(stringValue);
        }

        /// <summary>
        /// returns string from byte buffer in UTF-8 format
        /// </summary>
        public static string ToUtf8(this byte[] data)
        {
            if (data == null)
                return string.Empty;

            return Encoding.UTF8.GetString(data, 0, data.Length);

        }

        public static string ToB64String(this byte[] bytes)
        {
            if (bytes == null)
                return null;

            return Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// Both bounds are inclusive, so 5.IsBetween(1, 5) is true; when start is greater than end,
        /// nothing passes.
        /// </summary>
        public static bool IsBetween<T>(this T item, T start, T end)
            where T : IComparable
        {
            return Comparer<T>.Default.Compare(item, start) >= 0
                && Comparer<T>.Default.Compare(item, end) <= 0;
        }

        /// <summary>
        /// Clamps to the range, 12.Bounded(0, 10) gives 10; the min check runs first, so it wins
        /// when min is greater than max.
        /// </summary>
        public static T Bounded<T>(this T item, T min, T max)
            where T : IComparable
        {
            if (Comparer<T>.Default.Compare(item, min) < 0)
                return min;

            if (Comparer<T>.Default.Compare(item, max) > 0)
                return max;

            return item;
        }

        /// <summary>
        /// Keeps only the characters isValid accepts; empty or whitespace-only input gives
        /// string.Empty before the predicate is called.
        /// </summary>
        public static string Strip(this string stripper, Func<char, bool> isValid)
        {

            if (stripper.IsEmpty())
                return string.Empty;

            var sb = new StringBuilder();

            foreach (var c in stripper)
            {
                if (isValid(c))
                    sb.Append(c);
            }
            return sb.ToString();
        }

        public static string StripNonLetters(this string stripper)
        {
            return stripper.Strip(Char.IsLetter);
        }

        public static string StripNonLettersOrDigits(this string stripper)
        {
            return stripper.Strip(Char.IsLetterOrDigit);
        }

        public static string StripNonDigits(this string stripper)
        {
            return stripper.Strip(Char.IsDigit);
        }

        public static string StripWhitespace(this string stripper)
        {
            return stripper.Strip(c => !Char.IsWhiteSpace(c));
        }

        public static bool SStartsWith(this string stringToCheck, string startsWithString)
        {
            if (stringToCheck.IsEmpty())
                return false;

            return stringToCheck.StartsWith(startsWithString);
        }

        public static bool SNotStartsWith(this string stringToCheck, string startsWithString)
        {
            return !stringToCheck.SStartsWith(startsWithString);
        }

        /// <summary>
        /// Unlike SafeSubstring, empty or out-of-range input comes back unchanged, null included:
        /// "abc".SSubstring(5) is "abc".
        /// </summary>
        public static string SSubstring(this string stringToSubstring, int startIndex)
        {
            if (stringToSubstring.IsEmpty())
                return stringToSubstring;

            if (stringToSubstring.Length < startIndex)
                return stringToSubstring;

            return stringToSubstring.Substring(startIndex);
        }

        /// <summary>
        /// A range past the end returns the whole input, so "abc".SSubstring(1, 5) is "abc".
        /// </summary>
        public static string SSubstring(this string stringToSubstring, int startIndex, int length)
        {
            if (stringToSubstring.IsEmpty())
                return stringToSubstring;

            if (stringToSubstring.Length < startIndex + length)
                return stringToSubstring;

            return stringToSubstring.Substring(startIndex, length);
        }

        /// <summary>
        /// With lower, both sides pass through SToLower, so null or whitespace-only values become
        /// "", and an empty containsValue matches any string. Without lower, string.Contains is
        /// called directly, so both values must be non-null.
        /// </summary>
        public static bool SContains(this string stringToCheck, string containsValue, bool lower = false)
        {
            if (lower)
            {
                stringToCheck = stringToCheck.SToLower();
                containsValue = containsValue.SToLower();
            }
            return stringToCheck.Contains(containsValue);
        }

        public static bool SNotContains(this string stringToCheck, string containsValue, bool lower = false)
        {
            return !stringToCheck.SContains(containsValue, lower);
        }

        /// <summary>
        /// Always case-insensitive; an empty list gives false, and a whitespace-only entry becomes
        /// "" and matches every receiver.
        /// </summary>
        public static bool SContainsAny(this string stringToCheck, params string[] containsStrings)
        {
            return containsStrings.Any(containsString => stringToCheck.SContains(containsString, true));
        }

        public static string NumbersOnly(this string stringToFilter)
        {
            if (stringToFilter.IsEmpty())
                return string.Empty;

            // char.IsNumber also accepts Unicode numeric characters beyond 0-9, unlike
            // StripNonDigits, which uses char.IsDigit.
            return stringToFilter.Where(Char.IsNumber).Aggregate(string.Empty, (current, digit) => $"{current}{digit}");
        }

        #endregion

        /// <summary>
        /// Null gives null rather than an empty collection, unlike SToList.
        /// </summary>
        public static ObservableCollection<TSource> ToObservableCollection<TSource>(this IEnumerable<TSource> source)
        {
            if (source == null)
                return null;

            var collection = new ObservableCollection<TSource>();

            using (var iterator = source.GetEnumerator())
            {
                while (iterator.MoveNext())
                {
                    collection.Add(iterator.Current);
                }
            }
            return collection;
        }

        /// <summary>
        /// Copies in the same way, boxing value-type elements as object.
        /// </summary>
        public static ObservableCollection<object> ToObjectObservableCollection<TSource>(this IEnumerable<TSource> source)
        {
            if (source == null)
                return null;

            var collection = new ObservableCollection<object>();

            using (var iterator = source.GetEnumerator())
            {
                while (iterator.MoveNext())
                {
                    collection.Add(iterator.Current);
                }
            }
            return collection;
        }

        public static bool None<TSource>(this IEnumerable<TSource> source)
        {
            if (source == null)
                return true;

            return !source.Any();
        }

        /// <summary>
        /// A null source or predicate gives true; otherwise the predicate goes to the query
        /// provider through Queryable.Any.
        /// </summary>
        public static bool None<TSource>(this IQueryable<TSource> source, System.Linq.Expressions.Expression<Func<TSource, bool>> predicate)
        {
            if (source == null)
                return true;

            if (predicate == null)
                return true;

            return !source.Any(predicate);
        }

        public static bool None<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> predicate)
        {
            // Unlike the other overloads, a null source or predicate raises ArgumentNullException
            // from Enumerable.Any.
            return !source.Any(predicate);
        }

        /// <summary>
        /// Zero becomes null, null stays null, and any other value is unchanged.
        /// </summary>
        public static long? ZeroToNull(this long? value)
        {
            return value == 0 ? null : value;
        }

        public static long? ZeroToNull(this long value)
        {
            return value == 0 ? (long?)null : value;
        }

        public static int? ZeroToNull(this int? value)
        {
            return value == 0 ? null : value;
        }

        public static int? ZeroToNull(this int value)
        {
            return value == 0 ? (int?)null : value;
        }

        public static bool IsEmail(this string test)
        {
            return CommonUtil.VerifyIsEmail(test);
        }

        public static bool IsPhone(this string number)
        {
            // No default area code is passed, so 7-digit numbers stay 7 digits; null cleans to
            // null and has length 0.
            number = CommonUtil.FixUpPhoneNumber(number);

            // True only for exactly 10 cleaned digits; an 11-digit number with a leading 1
            // qualifies after the 1 is stripped.
            return number.SLength() == 10;
        }

        public static Exception InnerMostException(this Exception ex)
        {
            if (ex == null)
                return null;

            var innerEx = ex;
            // Follows only the InnerException chain, so an AggregateException is followed through
            // its first inner exception alone.
            while (innerEx.InnerException != null)
                innerEx = innerEx.InnerException;

            return innerEx;
        }

        public static string InnerMostMessage(this Exception ex)
        {
            var iex = ex.InnerMostException();
            // A null exception gives null rather than an empty string.
            return iex?.Message.SToString();
        }

        public static string ToPhoneNumber(this string phoneNumber)
        {
            return CommonUtil.FixUpPhoneNumber(phoneNumber);
        }

        public static string ToPhoneNumber(this string phoneNumber, string prepend)
        {
            // If cleanup gives null, the result is just the prefix.
            return $"{prepend}{phoneNumber.ToPhoneNumber()}";
        }

        public static string FormatPhone(this string phoneNumber)
        {
            // Expects already-cleaned text; the receiver must be non-null, and anything not 10
            // characters long comes back unchanged.
            if (phoneNumber.Length != 10)
                return phoneNumber;

            if (long.TryParse(phoneNumber, out _))
                return $"({phoneNumber.Substring(0, 3)}) {phoneNumber.Substring(3, 3)}-{phoneNumber.Substring(6, 4)}";

            return phoneNumber;
        }

        public static T IfZeroThen<T>(this T enumToTest, T valueToReturnIfZero)
        {
            try
            {
                // Convert.ChangeType handles enums and numeric types; values that cannot become an
                // int, or overflow, land in the catch and are returned unchanged.
                if ((int)Convert.ChangeType(enumToTest, typeof(int), null) == 0)
                    return valueToReturnIfZero;

                return enumToTest;
            }
            catch (Exception)
            {
                // Just means we can't convert it - ignore it
            }

            return enumToTest;
        }

        public static bool PropertyExists(this object objectToCheck, string propertyName)
        {

            // GetDeclaredProperty looks only at members declared on the runtime type itself, so
            // inherited properties are not found; names are case-sensitive.
            var prop = objectToCheck.GetType().GetTypeInfo().GetDeclaredProperty(propertyName);

            return prop != null;
        }

        public static bool PropertyDoesNotExists(this object objectToCheck, string propertyName)
        {
            return !PropertyExists(objectToCheck, propertyName);
        }

        public static void SetPropertyValue<T>(this object objectToSet, string propertyName, T value)
        {
            var prop = objectToSet.GetType().GetTypeInfo().GetDeclaredProperty(propertyName);
            // A missing property is skipped without error.
            if (prop == null)
                return;

            object tmpValue = value;

            // handle type conversion
            if (prop.PropertyType != typeof(T))
                tmpValue = Convert.ChangeType(value, prop.PropertyType);

            prop.SetValue(objectToSet, tmpValue, null);
        }

        public static T GetPropertyValue<T>(this object objectToGet, string propertyName, T defaultValue)
        {
            // A missing property gives defaultValue.
            var prop = objectToGet.GetType().GetTypeInfo().GetDeclaredProperty(propertyName);
            if (prop == null)
                return defaultValue;

            // don't type check on getter
            return (T)prop.GetValue(objectToGet);
        }

        /// <summary>
        /// Forces a DateTime value into UTC - useful for json serialization of date/time values.
        /// </summary>
        public static DateTime ForceToUtc(this DateTime dateTime)
        {
            // Ignores the incoming Kind and reads the ticks as local time; on a machine at UTC+2,
            // 10:00 of any kind becomes 08:00 Utc.
            return new DateTime(dateTime.Ticks, DateTimeKind.Local).ToUniversalTime();
        }

        /// <summary>
        /// Forces a DateTime value into UTC - useful for json serialization of date/time values.
        /// </summary>
        public static DateTime? ForceToUtc(this DateTime? dateTime)
        {
            if (!dateTime.HasValue)
                return null;

            return dateTime.GetValueOrDefault().ForceToUtc();
        }

        /// <summary>
        /// Forces a DateTime value out of UTC - useful for json serialization of date/time values.
        /// </summary>
        public static DateTime ForceToLocal(this DateTime dateTime)
        {
            // Reads the ticks as UTC whatever the Kind; on a machine at UTC+2, 08:00 becomes 10:00
            // Local.
            return new DateTime(dateTime.Ticks, DateTimeKind.Utc).ToLocalTime();
        }

        /// <summary>
        /// Forces a DateTime value out of UTC - useful for json serialization of date/time values.
        /// </summary>
        public static DateTime? ForceToLocal(this DateTime? dateTime)
        {
            if (!dateTime.HasValue)
                return null;

            return dateTime.GetValueOrDefault().ForceToLocal();
        }

        public static void Forget(this System.Threading.Tasks.Task task)
        {
            // The fault-only continuation reads Exception, which marks the fault as observed, so
            // it is not raised as an unobserved task exception; successful and cancelled tasks
            // skip it.
            task.ContinueWith(t => { var ignored = t.Exception; }, System.Threading.Tasks.TaskContinuationOptions.OnlyOnFaulted);
        }
    }
}
