/*
 * Abstract base for one part of a notification message whose settings are stored through
 * XmlConfigBase's keyed getters and setters. Each subclass supplies a type id, a descriptive
 * string and an internal message string. The base turns these into a single-line short form (at
 * most 50 characters) and a view form with tidied spacing. CreateMessagePart builds the right
 * subclass from a type id by looking up its class name and creating it by reflection.
 */
using System;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.MessagePart
{
    public abstract class MessagePartBase : XmlConfigBase
    {
        /// <summary>
        /// Length limit for ToShortString, counted after truncation and including the ellipsis.
        /// </summary>
        private const int MAX_SHORT_STRING_LENGTH = 50;

        public abstract string ToDescriptiveString();

        public abstract int NotifyMessagePartTypeId
        {
            get;
        }

        protected abstract string GetInternalMessageString();

        public MessagePartBase(string xmlData)
            : base(xmlData)
        {
        }

        public string State
        {
            get
            {
                return GetString("State");
            }
            set
            {
                SetValue("State", value);
            }
        }

        private string BuildShortString(string longString)
        {
            return BuildShortString(longString, MAX_SHORT_STRING_LENGTH);
        }

        /// <summary>
        /// Null or empty input gives an empty string. Longer text is cut to length−1 characters
        /// plus "…", so 60 characters with a length of 50 become 49 characters and the ellipsis.
        /// Line feeds then become spaces and carriage returns are removed. Any non-empty input
        /// needs a length of at least 1, because a length of 0 makes Substring throw.
        /// </summary>
        public static string BuildShortString(string longString, int length)
        {
            if (string.IsNullOrEmpty(longString))
                longString = string.Empty;

            if (longString.Length > length)
            {
                longString = longString.Substring(0, length - 1);
                longString += "…";
            }

            longString = longString.Replace('\n', ' ').Replace("\r", string.Empty);

            return longString;
        }

        public string ToShortString()
        {
            return BuildShortString(ToDescriptiveString());
        }

        public string ToViewMessageString()
        {
            // "Hi  there ." becomes "Hi there."; each replacement runs once, so three spaces
            // become two, not one.
            return GetInternalMessageString().Trim().Replace("  ", " ").Replace(" .", ".").Replace(" !", "!").Replace(" :", ":").Replace(" ;", ";").Replace(" ,", ",").Replace("\n", "\r\n");
        }

        public static MessagePartBase CreateMessagePart(int notifyMessagePartTypeId, string xmlData)
        {
            try
            {
                // The class name comes from the type lookup and takes the place of
                // "MessagePartBase" in this class's assembly-qualified name, so the target must
                // live in the same namespace and assembly and have a constructor that takes the
                // XML string. The second argument of Type.GetType makes an unknown name throw.
                return (MessagePartBase)Activator.CreateInstance(Type.GetType(typeof(MessagePartBase).AssemblyQualifiedName.Replace("MessagePartBase", NotifyMessagePartType.GetValue(notifyMessagePartTypeId)), true), new object[] { xmlData });
            }
            catch (Exception)
            {
                // Any failure, whether an unknown id, a missing type or a constructor that throws,
                // gives null instead of an exception.
                return null;
            }
        }

        /// <summary>
        /// Null, empty or non-numeric text gives null instead of throwing; "42" gives 42.
        /// </summary>
        protected long? GetLongNoName(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return null;
            }
            else
            {
                long r;
                if (long.TryParse(s, out r))
                {
                    return r;
                }
                else
                {
                    return null;
                }
            }
        }
    }
}
