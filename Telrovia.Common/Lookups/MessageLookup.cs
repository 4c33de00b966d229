/*
 * Defines two fixed catalogues of lookup objects. The first holds six message queue kinds and the
 * second holds seventy-five send-rate limits, and every entry pairs an integer Id with a Value
 * string and a Description. Each catalogue is a static class that keeps its entries as static
 * readonly instances, their ids as constants, and an array of all entries for its lookup methods
 * to search. GetLookup finds an entry by Id or by exact Value with a linear scan. GetValue, GetId
 * and GetDescription wrap it, returning an empty string or 0 when no entry matches. Nothing
 * changes after type initialization, but each array must be declared after the entries it lists.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
	/// <summary>
	/// Holds the queue kinds as lookups with ids 1 through 6. Each one has the same text for Value
	/// and Description, so GetValue and GetDescription give equal strings for any id in this
	/// catalogue.
	/// </summary>
	public static class MessageQueueType
	{
		/// <summary>
		/// These initializers use constants that are declared further down. That works because
		/// const values are fixed at compile time, unlike static readonly fields, which are
		/// assigned in textual order when the class is first used.
		/// </summary>
		public static readonly MessageQueueTypeLookup EmailType = new MessageQueueTypeLookup { Id = Email, Value = "Email", Description="Email" };
		public static readonly MessageQueueTypeLookup TextType = new MessageQueueTypeLookup { Id = Text, Value = "Text", Description = "Text" };
		public static readonly MessageQueueTypeLookup TwitterType = new MessageQueueTypeLookup { Id = Twitter, Value = "Twitter", Description = "Twitter" };
		public static readonly MessageQueueTypeLookup TelroviaSecureType = new MessageQueueTypeLookup { Id = TelroviaSecure, Value = "TelroviaSecure", Description = "TelroviaSecure" };
		public static readonly MessageQueueTypeLookup PostcardType = new MessageQueueTypeLookup { Id = Postcard, Value = "Postcard", Description = "Postcard" };
		public static readonly MessageQueueTypeLookup TextCardType = new MessageQueueTypeLookup { Id = TextCard, Value = "TextCard", Description = "TextCard" };

		/// <summary>
		/// Ids start at 1, so no queue kind has id 0, and GetId can use 0 to mean not found. A new
		/// kind needs an unused id, a lookup field and an entry in MessageQueueTypes, or the lookup
		/// methods will not see it.
		/// </summary>
		public const int Email = 1;
		public const int Text = 2;
		public const int Twitter = 3;
		public const int TelroviaSecure = 4;
		public const int Postcard = 5;
		public const int TextCard = 6;

		/// <summary>
		/// Static initializers run top to bottom, so this array must stay below the six lookup
		/// fields. Placed above them, it would hold null elements, and the lambdas in GetLookup
		/// would throw when they read l.Id. Scans see entries in this array's order.
		/// </summary>
		public static readonly MessageQueueTypeLookup[] MessageQueueTypes =
		{
			EmailType,
			TextType,
			TwitterType,
			TelroviaSecureType,
			PostcardType,
			TextCardType,
		};

		/// <summary>
		/// For example, GetValue(2) returns "Text", while GetValue(7) finds nothing and returns an
		/// empty string rather than null. No entry has an empty Value, so an empty result always
		/// means the id is unknown.
		/// </summary>
		public static string GetValue(int id)
		{
			var lookup = GetLookup(id);
			return (lookup != null) ? lookup.Value : string.Empty;
		}

		/// <summary>
		/// Matching uses exact, case-sensitive string equality, so GetId("Email") returns 1 but
		/// GetId("email") returns 0. A null or empty argument also returns 0.
		/// </summary>
		public static int GetId(string value)
		{
			var lookup = GetLookup(value);
			return (lookup != null) ? lookup.Id : 0;
		}

		/// <summary>
		/// Returns the Description for the given id, or an empty string when no entry has that id.
		/// In this catalogue the Description is the same text as the Value.
		/// </summary>
		public static string GetDescription(int id)
		{
			var lookup = GetLookup(id);
			return (lookup != null) ? lookup.Description : string.Empty;
		}

		/// <summary>
		/// Finds the entry by Value first and then takes its Description. A value that matches
		/// nothing, including one that differs only in case, gives an empty string.
		/// </summary>
		public static string GetDescription(string value)
		{
			var lookup = GetLookup(value);
			return (lookup != null) ? lookup.Description : string.Empty;
		}

		/// <summary>
		/// FirstOrDefault scans MessageQueueTypes in array order and returns null when nothing
		/// matches. The ids are distinct, so at most one entry can match.
		/// </summary>
		public static MessageQueueTypeLookup GetLookup(int id)
		{
			return MessageQueueTypes.FirstOrDefault(l => l.Id == id);
		}

		/// <summary>
		/// Compares with the string == operator, which is ordinal and case-sensitive, and returns
		/// null when there is no match. The Values are distinct, so the first match is the only
		/// one.
		/// </summary>
		public static MessageQueueTypeLookup GetLookup(string value)
		{
			return MessageQueueTypes.FirstOrDefault(l => l.Value == value);
		}
	}

	/// <summary>
	/// Adds a rate to the base lookup: at most MessagesPerUnit messages in each window of
	/// UnitLengthSeconds seconds. Id, Value and Description are assigned through object
	/// initializers in MessageThrottleType, so they are writable from there.
	/// </summary>
	public class MessageThrottleTypeLookup : LookupValue
	{
		/// <summary>
		/// Number of messages allowed per window. It is 0 only on the NoLimit entry, where it
		/// carries no rate. The internal setter lets code in this assembly set it, as the catalogue
		/// initializers do, while other assemblies can only read it.
		/// </summary>
		public int MessagesPerUnit { get; internal set; }
		/// <summary>
		/// Window length in seconds, using the values 15, 30, 60, 120, 300, 900, 1800 and 3600, or
		/// 0 for NoLimit. For example, _5MessagesPer15Min allows 5 messages per 900 seconds, which
		/// averages one every 180 seconds.
		/// </summary>
		public int UnitLengthSeconds { get; internal set; }
			
		/// <summary>
		/// Sets nothing itself. Each catalogue entry supplies all five properties through the
		/// object initializer that follows this constructor.
		/// </summary>
		public MessageThrottleTypeLookup()
		{
			
		}
	}

	/// <summary>
	/// Catalogue of throttle rates with ids 1 through 75, grouped in source by window length. Ids
	/// within one window length are not contiguous; for example, the 15-minute rates use 7 to 11
	/// and 56 to 58. So an id does not show how strict a rate is, and callers must compare
	/// MessagesPerUnit and UnitLengthSeconds instead.
	/// </summary>
	public static class MessageThrottleType
	{
		/// <summary>
		/// NoLimit stores 0 messages per 0 seconds, which marks the entry rather than describing a
		/// rate. Code that derives an interval or a rate from these two properties has to handle
		/// this entry first, because integer division by zero throws.
		/// </summary>
		public static readonly MessageThrottleTypeLookup NoLimitType = new MessageThrottleTypeLookup { Id = NoLimit, Value = "NoLimit", Description = "No Limit", MessagesPerUnit = 0, UnitLengthSeconds = 0 };
		/// <summary>
		/// Id 1. As with the queue kinds, no entry uses 0, so a GetId result of 0 means the value
		/// was not found.
		/// </summary>
		public const int NoLimit = 1;

		// Per Hour
		public static readonly MessageThrottleTypeLookup _1MessagePerHourType = new MessageThrottleTypeLookup { Id = _1MessagePerHour, Value = "_1MessagePerHour", Description = "1 Message per Hour", MessagesPerUnit = 1, UnitLengthSeconds = 3600 };
		/// <summary>
		/// Hourly windows of 3600 seconds. For example, 150 per hour averages one message every 24
		/// seconds.
		/// </summary>
		public static readonly MessageThrottleTypeLookup _5MessagesPerHourType = new MessageThrottleTypeLookup { Id = _5MessagesPerHour, Value = "_5MessagesPerHour", Description = "5 Messages per Hour", MessagesPerUnit = 5, UnitLengthSeconds = 3600 };
		public static readonly MessageThrottleTypeLookup _15MessagesPerHourType = new MessageThrottleTypeLookup { Id = _15MessagesPerHour, Value = "_15MessagesPerHour", Description = "15 Messages per Hour", MessagesPerUnit = 15, UnitLengthSeconds = 3600 };
		public static readonly MessageThrottleTypeLookup _50MessagesPerHourType = new MessageThrottleTypeLookup { Id = _50MessagesPerHour, Value = "_50MessagesPerHour", Description = "50 Messages per Hour", MessagesPerUnit = 50, UnitLengthSeconds = 3600 };
		public static readonly MessageThrottleTypeLookup _150MessagesPerHourType = new MessageThrottleTypeLookup { Id = _150MessagesPerHour, Value = "_150MessagesPerHour", Description = "150 Messages per Hour", MessagesPerUnit = 150, UnitLengthSeconds = 3600 };

		/// <summary>
		/// Ids 2 to 6 cover the first hourly rates. The other hourly rates, 10, 20 and 25 per hour,
		/// appear further down with ids 73 to 75.
		/// </summary>
		public const int _1MessagePerHour = 2;
		public const int _5MessagesPerHour = 3;
		public const int _15MessagesPerHour = 4;
		public const int _50MessagesPerHour = 5;
		public const int _150MessagesPerHour = 6;

		// Per Fifteen Minutes
		public static readonly MessageThrottleTypeLookup _1MessagePer15MinType = new MessageThrottleTypeLookup { Id = _1MessagePer15Min, Value = "_1MessagePer15Min", Description = "1 Message per 15 Minutes", MessagesPerUnit = 1, UnitLengthSeconds = 900 };
		/// <summary>
		/// Fifteen-minute windows of 900 seconds. The 10, 20 and 25 entries use ids 56 to 58
		/// instead of the 7 to 11 run used by the others.
		/// </summary>
		public static readonly MessageThrottleTypeLookup _5MessagesPer15MinType = new MessageThrottleTypeLookup { Id = _5MessagesPer15Min, Value = "_5MessagesPer15Min", Description = "5 Messages per 15 Minutes", MessagesPerUnit = 5, UnitLengthSeconds = 900 };
		public static readonly MessageThrottleTypeLookup _15MessagesPer15MinType = new MessageThrottleTypeLookup { Id = _15MessagesPer15Min, Value = "_15MessagesPer15Min", Description = "15 Messages per 15 Minutes", MessagesPerUnit = 15, UnitLengthSeconds = 900 };
		public static readonly MessageThrottleTypeLookup _50MessagesPer15MinType = new MessageThrottleTypeLookup { Id = _50MessagesPer15Min, Value = "_50MessagesPer15Min", Description = "50 Messages per 15 Minutes", MessagesPerUnit = 50, UnitLengthSeconds = 900 };
		public static readonly MessageThrottleTypeLookup _150MessagesPer15MinType = new MessageThrottleTypeLookup { Id = _150MessagesPer15Min, Value = "_150MessagesPer15Min", Description = "150 Messages per 15 Minutes", MessagesPerUnit = 150, UnitLengthSeconds = 900 };
		public static readonly MessageThrottleTypeLookup _10MessagesPer15MinType = new MessageThrottleTypeLookup { Id = _10MessagesPer15Min, Value = "_10MessagesPer15Min", Description = "10 Messages per 15 Minutes", MessagesPerUnit = 10, UnitLengthSeconds = 900 };
		public static readonly MessageThrottleTypeLookup _20MessagesPer15MinType = new MessageThrottleTypeLookup { Id = _20MessagesPer15Min, Value = "_20MessagesPer15Min", Description = "20 Messages per 15 Minutes", MessagesPerUnit = 20, UnitLengthSeconds = 900 };
		public static readonly MessageThrottleTypeLookup _25MessagesPer15MinType = new MessageThrottleTypeLookup { Id = _25MessagesPer15Min, Value = "_25MessagesPer15Min", Description = "25 Messages per 15 Minutes", MessagesPerUnit = 25, UnitLengthSeconds = 900 };

		public const int _1MessagePer15Min = 7;
		public const int _5MessagesPer15Min = 8;
		public const int _15MessagesPer15Min = 9;
		public const int _50MessagesPer15Min = 10;
		public const int _150MessagesPer15Min = 11;
		/// <summary>
		/// Ids 56 to 58 sit between the five-minute extras (53 to 55) and the thirty-second extras
		/// (59 to 61).
		/// </summary>
		public const int _10MessagesPer15Min = 56;
		public const int _20MessagesPer15Min = 57;
		public const int _25MessagesPer15Min = 58;

		// Per Five Minutes
		public static readonly MessageThrottleTypeLookup _1MessagePer5MinType = new MessageThrottleTypeLookup { Id = _1MessagePer5Min, Value = "_1MessagePer5Min", Description = "1 Message per 5 Minutes", MessagesPerUnit = 1, UnitLengthSeconds = 300 };
		/// <summary>
		/// Five-minute windows of 300 seconds. For example, 150 per 5 minutes averages one message
		/// every 2 seconds.
		/// </summary>
		public static readonly MessageThrottleTypeLookup _5MessagesPer5MinType = new MessageThrottleTypeLookup { Id = _5MessagesPer5Min, Value = "_5MessagesPer5Min", Description = "5 Messages per 5 Minutes", MessagesPerUnit = 5, UnitLengthSeconds = 300 };
		public static readonly MessageThrottleTypeLookup _15MessagesPer5MinType = new MessageThrottleTypeLookup { Id = _15MessagesPer5Min, Value = "_15MessagesPer5Min", Description = "15 Messages per 5 Minutes", MessagesPerUnit = 15, UnitLengthSeconds = 300 };
		public static readonly MessageThrottleTypeLookup _50MessagesPer5MinType = new MessageThrottleTypeLookup { Id = _50MessagesPer5Min, Value = "_50MessagesPer5Min", Description = "50 Messages per 5 Minutes", MessagesPerUnit = 50, UnitLengthSeconds = 300 };
		public static readonly MessageThrottleTypeLookup _150MessagesPer5MinType = new MessageThrottleTypeLookup { Id = _150MessagesPer5Min, Value = "_150MessagesPer5Min", Description = "150 Messages per 5 Minutes", MessagesPerUnit = 150, UnitLengthSeconds = 300 };
		public static readonly MessageThrottleTypeLookup _10MessagesPer5MinType = new MessageThrottleTypeLookup { Id = _10MessagesPer5Min, Value = "_10MessagesPer5Min", Description = "10 Messages per 5 Minutes", MessagesPerUnit = 10, UnitLengthSeconds = 300 };
		public static readonly MessageThrottleTypeLookup _20MessagesPer5MinType = new MessageThrottleTypeLookup { Id = _20MessagesPer5Min, Value = "_20MessagesPer5Min", Description = "20 Messages per 5 Minutes", MessagesPerUnit = 20, UnitLengthSeconds = 300 };
		public static readonly MessageThrottleTypeLookup _25MessagesPer5MinType = new MessageThrottleTypeLookup { Id = _25MessagesPer5Min, Value = "_25MessagesPer5Min", Description = "25 Messages per 5 Minutes", MessagesPerUnit = 25, UnitLengthSeconds = 300 };
		
		public const int _1MessagePer5Min = 12;
		public const int _5MessagesPer5Min = 13;
		public const int _15MessagesPer5Min = 14;
		public const int _50MessagesPer5Min = 15;
		public const int _150MessagesPer5Min = 16;
		/// <summary>
		/// These three ids, 53 to 55, continue straight after 52, the last of the two-minute ids.
		/// </summary>
		public const int _10MessagesPer5Min = 53;
		public const int _20MessagesPer5Min = 54;
		public const int _25MessagesPer5Min = 55;

		// Per One Minute
		public static readonly MessageThrottleTypeLookup _1MessagePer1MinType = new MessageThrottleTypeLookup { Id = _1MessagePer1Min, Value = "_1MessagePer1Min", Description = "1 Message per Minute", MessagesPerUnit = 1, UnitLengthSeconds = 60 };
		/// <summary>
		/// One-minute windows whose Values say Per1Min. The other one-minute rates further down say
		/// PerMin instead, so a Value must be spelled exactly as given: GetId("_2MessagesPer1Min")
		/// returns 0, while GetId("_2MessagesPerMin") returns 37.
		/// </summary>
		public static readonly MessageThrottleTypeLookup _5MessagesPer1MinType = new MessageThrottleTypeLookup { Id = _5MessagesPer1Min, Value = "_5MessagesPer1Min", Description = "5 Messages per Minute", MessagesPerUnit = 5, UnitLengthSeconds = 60 };
		public static readonly MessageThrottleTypeLookup _15MessagesPer1MinType = new MessageThrottleTypeLookup { Id = _15MessagesPer1Min, Value = "_15MessagesPer1Min", Description = "15 Messages per Minute", MessagesPerUnit = 15, UnitLengthSeconds = 60 };
		public static readonly MessageThrottleTypeLookup _50MessagesPer1MinType = new MessageThrottleTypeLookup { Id = _50MessagesPer1Min, Value = "_50MessagesPer1Min", Description = "50 Messages per Minute", MessagesPerUnit = 50, UnitLengthSeconds = 60 };
		public static readonly MessageThrottleTypeLookup _150MessagesPer1MinType = new MessageThrottleTypeLookup { Id = _150MessagesPer1Min, Value = "_150MessagesPer1Min", Description = "150 Messages per Minute", MessagesPerUnit = 150, UnitLengthSeconds = 60 };

		/// <summary>
		/// Ids 17 to 21. Together with the PerMin group, the 60-second window covers 1, 2, 3, 4, 5,
		/// 10, 15, 20, 25, 50, 100 and 150 messages, with no count appearing twice.
		/// </summary>
		public const int _1MessagePer1Min = 17;
		public const int _5MessagesPer1Min = 18;
		public const int _15MessagesPer1Min = 19;
		public const int _50MessagesPer1Min = 20;
		public const int _150MessagesPer1Min = 21;

		// Per 30 Seconds
		public static readonly MessageThrottleTypeLookup _1MessagePer30SecType = new MessageThrottleTypeLookup { Id = _1MessagePer30Sec, Value = "_1MessagePer30Sec", Description = "1 Message per 30 Seconds", MessagesPerUnit = 1, UnitLengthSeconds = 30 };
		/// <summary>
		/// Thirty-second windows. For example, _4MessagesPer30Sec allows 4 sends per 30 seconds,
		/// which averages one every 7.5 seconds.
		/// </summary>
		public static readonly MessageThrottleTypeLookup _5MessagesPer30SecType = new MessageThrottleTypeLookup { Id = _5MessagesPer30Sec, Value = "_5MessagesPer30Sec", Description = "5 Messages per 30 Seconds", MessagesPerUnit = 5, UnitLengthSeconds = 30 };
		public static readonly MessageThrottleTypeLookup _15MessagesPer30SecType = new MessageThrottleTypeLookup { Id = _15MessagesPer30Sec, Value = "_15MessagesPer30Sec", Description = "15 Messages per 30 Seconds", MessagesPerUnit = 15, UnitLengthSeconds = 30 };
		public static readonly MessageThrottleTypeLookup _50MessagesPer30SecType = new MessageThrottleTypeLookup { Id = _50MessagesPer30Sec, Value = "_50MessagesPer30Sec", Description = "50 Messages per 30 Seconds", MessagesPerUnit = 50, UnitLengthSeconds = 30 };
		public static readonly MessageThrottleTypeLookup _100MessagesPer30SecType = new MessageThrottleTypeLookup { Id = _100MessagesPer30Sec, Value = "_100MessagesPer30Sec", Description = "100 Messages per 30 Seconds", MessagesPerUnit = 100, UnitLengthSeconds = 30 };
		public static readonly MessageThrottleTypeLookup _150MessagesPer30SecType = new MessageThrottleTypeLookup { Id = _150MessagesPer30Sec, Value = "_150MessagesPer30Sec", Description = "150 Messages per 30 Seconds", MessagesPerUnit = 150, UnitLengthSeconds = 30 };
		public static readonly MessageThrottleTypeLookup _2MessagesPer30SecType = new MessageThrottleTypeLookup { Id = _2MessagesPer30Sec, Value = "_2MessagesPer30Sec", Description = "2 Messages per 30 Seconds", MessagesPerUnit = 2, UnitLengthSeconds = 30 };
		public static readonly MessageThrottleTypeLookup _3MessagesPer30SecType = new MessageThrottleTypeLookup { Id = _3MessagesPer30Sec, Value = "_3MessagesPer30Sec", Description = "3 Messages per 30 Seconds", MessagesPerUnit = 3, UnitLengthSeconds = 30 };
		public static readonly MessageThrottleTypeLookup _4MessagesPer30SecType = new MessageThrottleTypeLookup { Id = _4MessagesPer30Sec, Value = "_4MessagesPer30Sec", Description = "4 Messages per 30 Seconds", MessagesPerUnit = 4, UnitLengthSeconds = 30 };
		public static readonly MessageThrottleTypeLookup _10MessagesPer30SecType = new MessageThrottleTypeLookup { Id = _10MessagesPer30Sec, Value = "_10MessagesPer30Sec", Description = "10 Messages per 30 Seconds", MessagesPerUnit = 10, UnitLengthSeconds = 30 };
		public static readonly MessageThrottleTypeLookup _20MessagesPer30SecType = new MessageThrottleTypeLookup { Id = _20MessagesPer30Sec, Value = "_20MessagesPer30Sec", Description = "20 Messages per 30 Seconds", MessagesPerUnit = 20, UnitLengthSeconds = 30 };
		public static readonly MessageThrottleTypeLookup _25MessagesPer30SecType = new MessageThrottleTypeLookup { Id = _25MessagesPer30Sec, Value = "_25MessagesPer30Sec", Description = "25 Messages per 30 Seconds", MessagesPerUnit = 25, UnitLengthSeconds = 30 };

		/// <summary>
		/// Ids 22 to 30 cover nine of these rates, and the 20, 25 and 100 entries take ids 59 to
		/// 61.
		/// </summary>
		public const int _1MessagePer30Sec = 22;
		public const int _5MessagesPer30Sec = 23;
		public const int _15MessagesPer30Sec = 24;
		public const int _50MessagesPer30Sec = 25;
		public const int _150MessagesPer30Sec = 26;
		public const int _2MessagesPer30Sec = 27;
		public const int _3MessagesPer30Sec = 28;
		public const int _4MessagesPer30Sec = 29;
		public const int _10MessagesPer30Sec = 30;
		public const int _20MessagesPer30Sec = 59;
		public const int _25MessagesPer30Sec = 60;
		public const int _100MessagesPer30Sec = 61;

		// Per 15 Seconds
		public static readonly MessageThrottleTypeLookup _1MessagesPer15SecType = new MessageThrottleTypeLookup { Id = _1MessagesPer15Sec, Value = "_1MessagesPer15Sec", Description = "1 Message per 15 Seconds", MessagesPerUnit = 1, UnitLengthSeconds = 15 };
		/// <summary>
		/// Fifteen-second windows, the shortest in the catalogue. For example, 10 per 15 seconds
		/// averages one message every 1.5 seconds.
		/// </summary>
		public static readonly MessageThrottleTypeLookup _2MessagesPer15SecType = new MessageThrottleTypeLookup { Id = _2MessagesPer15Sec, Value = "_2MessagesPer15Sec", Description = "2 Messages per 15 Seconds", MessagesPerUnit = 2, UnitLengthSeconds = 15 };
		public static readonly MessageThrottleTypeLookup _3MessagesPer15SecType = new MessageThrottleTypeLookup { Id = _3MessagesPer15Sec, Value = "_3MessagesPer15Sec", Description = "3 Messages per 15 Seconds", MessagesPerUnit = 3, UnitLengthSeconds = 15 };
		public static readonly MessageThrottleTypeLookup _4MessagesPer15SecType = new MessageThrottleTypeLookup { Id = _4MessagesPer15Sec, Value = "_4MessagesPer15Sec", Description = "4 Messages per 15 Seconds", MessagesPerUnit = 4, UnitLengthSeconds = 15 };
		public static readonly MessageThrottleTypeLookup _5MessagesPer15SecType = new MessageThrottleTypeLookup { Id = _5MessagesPer15Sec, Value = "_5MessagesPer15Sec", Description = "5 Messages per 15 Seconds", MessagesPerUnit = 5, UnitLengthSeconds = 15 };
		public static readonly MessageThrottleTypeLookup _10MessagesPer15SecType = new MessageThrottleTypeLookup { Id = _10MessagesPer15Sec, Value = "_10MessagesPer15Sec", Description = "10 Messages per 15 Seconds", MessagesPerUnit = 10, UnitLengthSeconds = 15 };

		/// <summary>
		/// This constant and its Value use the plural Messages for a single message, unlike every
		/// other single-message entry. So GetId("_1MessagePer15Sec") returns 0, and only
		/// "_1MessagesPer15Sec" matches id 31.
		/// </summary>
		public const int _1MessagesPer15Sec = 31;
		public const int _2MessagesPer15Sec = 32;
		public const int _3MessagesPer15Sec = 33;
		public const int _4MessagesPer15Sec = 34;
		public const int _5MessagesPer15Sec = 35;
		public const int _10MessagesPer15Sec = 36;

		// Per Minute
		public static readonly MessageThrottleTypeLookup _2MessagesPerMinType = new MessageThrottleTypeLookup { Id = _2MessagesPerMin, Value = "_2MessagesPerMin", Description = "2 Messages per Minute", MessagesPerUnit = 2, UnitLengthSeconds = 60 };
		/// <summary>
		/// Uses the same 60-second window as the Per1Min group above. Rates with equal averages but
		/// different windows stay separate entries: _2MessagesPerMin and _1MessagePer30Sec both
		/// average one message per 30 seconds, yet they have different ids, counts and
		/// UnitLengthSeconds.
		/// </summary>
		public static readonly MessageThrottleTypeLookup _3MessagesPerMinType = new MessageThrottleTypeLookup { Id = _3MessagesPerMin, Value = "_3MessagesPerMin", Description = "3 Messages per Minute", MessagesPerUnit = 3, UnitLengthSeconds = 60 };
		public static readonly MessageThrottleTypeLookup _4MessagesPerMinType = new MessageThrottleTypeLookup { Id = _4MessagesPerMin, Value = "_4MessagesPerMin", Description = "4 Messages per Minute", MessagesPerUnit = 4, UnitLengthSeconds = 60 };
		public static readonly MessageThrottleTypeLookup _10MessagesPerMinType = new MessageThrottleTypeLookup { Id = _10MessagesPerMin, Value = "_10MessagesPerMin", Description = "10 Messages per Minute", MessagesPerUnit = 10, UnitLengthSeconds = 60 };
		public static readonly MessageThrottleTypeLookup _20MessagesPerMinType = new MessageThrottleTypeLookup { Id = _20MessagesPerMin, Value = "_20MessagesPerMin", Description = "20 Messages per Minute", MessagesPerUnit = 20, UnitLengthSeconds = 60 };
		public static readonly MessageThrottleTypeLookup _25MessagesPerMinType = new MessageThrottleTypeLookup { Id = _25MessagesPerMin, Value = "_25MessagesPerMin", Description = "25 Messages per Minute", MessagesPerUnit = 25, UnitLengthSeconds = 60 };
		public static readonly MessageThrottleTypeLookup _100MessagesPerMinType = new MessageThrottleTypeLookup { Id = _100MessagesPerMin, Value = "_100MessagesPerMin", Description = "100 Messages per Minute", MessagesPerUnit = 100, UnitLengthSeconds = 60 };

		/// <summary>
		/// Ids 37 to 40. The 20, 25 and 100 per minute entries take ids 62 to 64.
		/// </summary>
		public const int _2MessagesPerMin = 37;
		public const int _3MessagesPerMin = 38;
		public const int _4MessagesPerMin = 39;
		public const int _10MessagesPerMin = 40;
		public const int _20MessagesPerMin = 62;
		public const int _25MessagesPerMin = 63;
		public const int _100MessagesPerMin = 64;

		// Per 2 Minutes
		public static readonly MessageThrottleTypeLookup _1MessagePer2MinType = new MessageThrottleTypeLookup { Id = _1MessagePer2Min, Value = "_1MessagePer2Min", Description = "1 Message per 2 Minutes", MessagesPerUnit = 1, UnitLengthSeconds = 120 };
		/// <summary>
		/// Two-minute windows of 120 seconds, whose twelve ids run from 41 to 52 without a gap.
		/// </summary>
		public static readonly MessageThrottleTypeLookup _2MessagesPer2MinType = new MessageThrottleTypeLookup { Id = _2MessagesPer2Min, Value = "_2MessagesPer2Min", Description = "2 Messages per 2 Minutes", MessagesPerUnit = 2, UnitLengthSeconds = 120 };
		public static readonly MessageThrottleTypeLookup _3MessagesPer2MinType = new MessageThrottleTypeLookup { Id = _3MessagesPer2Min, Value = "_3MessagesPer2Min", Description = "3 Messages per 2 Minutes", MessagesPerUnit = 3, UnitLengthSeconds = 120 };
		public static readonly MessageThrottleTypeLookup _4MessagesPer2MinType = new MessageThrottleTypeLookup { Id = _4MessagesPer2Min, Value = "_4MessagesPer2Min", Description = "4 Messages per 2 Minutes", MessagesPerUnit = 4, UnitLengthSeconds = 120 };
		public static readonly MessageThrottleTypeLookup _5MessagesPer2MinType = new MessageThrottleTypeLookup { Id = _5MessagesPer2Min, Value = "_5MessagesPer2Min", Description = "5 Messages per 2 Minutes", MessagesPerUnit = 5, UnitLengthSeconds = 120 };
		public static readonly MessageThrottleTypeLookup _10MessagesPer2MinType = new MessageThrottleTypeLookup { Id = _10MessagesPer2Min, Value = "_10MessagesPer2Min", Description = "10 Messages per 2 Minutes", MessagesPerUnit = 10, UnitLengthSeconds = 120 };
		public static readonly MessageThrottleTypeLookup _15MessagesPer2MinType = new MessageThrottleTypeLookup { Id = _15MessagesPer2Min, Value = "_15MessagesPer2Min", Description = "15 Messages per 2 Minutes", MessagesPerUnit = 15, UnitLengthSeconds = 120 };
		public static readonly MessageThrottleTypeLookup _20MessagesPer2MinType = new MessageThrottleTypeLookup { Id = _20MessagesPer2Min, Value = "_20MessagesPer2Min", Description = "20 Messages per 2 Minutes", MessagesPerUnit = 20, UnitLengthSeconds = 120 };
		public static readonly MessageThrottleTypeLookup _25MessagesPer2MinType = new MessageThrottleTypeLookup { Id = _25MessagesPer2Min, Value = "_25MessagesPer2Min", Description = "25 Messages per 2 Minutes", MessagesPerUnit = 25, UnitLengthSeconds = 120 };
		public static readonly MessageThrottleTypeLookup _50MessagesPer2MinType = new MessageThrottleTypeLookup { Id = _50MessagesPer2Min, Value = "_50MessagesPer2Min", Description = "50 Messages per 2 Minutes", MessagesPerUnit = 50, UnitLengthSeconds = 120 };
		public static readonly MessageThrottleTypeLookup _100MessagesPer2MinType = new MessageThrottleTypeLookup { Id = _100MessagesPer2Min, Value = "_100MessagesPer2Min", Description = "100 Messages per 2 Minutes", MessagesPerUnit = 100, UnitLengthSeconds = 120 };
		public static readonly MessageThrottleTypeLookup _150MessagesPer2MinType = new MessageThrottleTypeLookup { Id = _150MessagesPer2Min, Value = "_150MessagesPer2Min", Description = "150 Messages per 2 Minutes", MessagesPerUnit = 150, UnitLengthSeconds = 120 };

		public const int _1MessagePer2Min = 41;
		public const int _2MessagesPer2Min = 42;
		public const int _3MessagesPer2Min = 43;
		public const int _4MessagesPer2Min = 44;
		public const int _5MessagesPer2Min = 45;
		public const int _10MessagesPer2Min = 46;
		public const int _15MessagesPer2Min = 47;
		public const int _20MessagesPer2Min = 48;
		public const int _25MessagesPer2Min = 49;
		public const int _50MessagesPer2Min = 50;
		public const int _100MessagesPer2Min = 51;
		public const int _150MessagesPer2Min = 52;

		// Per 30 Minutes
		public static readonly MessageThrottleTypeLookup _1MessagePer30MinType = new MessageThrottleTypeLookup { Id = _1MessagePer30Min, Value = "_1MessagePer30Min", Description = "1 Message per 30 Minutes", MessagesPerUnit = 1, UnitLengthSeconds = 1800 };
		/// <summary>
		/// Thirty-minute windows of 1800 seconds with ids 65 to 72. One message per 30 minutes is
		/// the slowest rate after one per hour.
		/// </summary>
		public static readonly MessageThrottleTypeLookup _5MessagesPer30MinType = new MessageThrottleTypeLookup { Id = _5MessagesPer30Min, Value = "_5MessagesPer30Min", Description = "5 Messages per 30 Minutes", MessagesPerUnit = 5, UnitLengthSeconds = 1800 };
		public static readonly MessageThrottleTypeLookup _15MessagesPer30MinType = new MessageThrottleTypeLookup { Id = _15MessagesPer30Min, Value = "_15MessagesPer30Min", Description = "15 Messages per 30 Minutes", MessagesPerUnit = 15, UnitLengthSeconds = 1800 };
		public static readonly MessageThrottleTypeLookup _50MessagesPer30MinType = new MessageThrottleTypeLookup { Id = _50MessagesPer30Min, Value = "_50MessagesPer30Min", Description = "50 Messages per 30 Minutes", MessagesPerUnit = 50, UnitLengthSeconds = 1800 };
		public static readonly MessageThrottleTypeLookup _150MessagesPer30MinType = new MessageThrottleTypeLookup { Id = _150MessagesPer30Min, Value = "_150MessagesPer30Min", Description = "150 Messages per 30 Minutes", MessagesPerUnit = 150, UnitLengthSeconds = 1800 };
		public static readonly MessageThrottleTypeLookup _10MessagesPer30MinType = new MessageThrottleTypeLookup { Id = _10MessagesPer30Min, Value = "_10MessagesPer30Min", Description = "10 Messages per 30 Minutes", MessagesPerUnit = 10, UnitLengthSeconds = 1800 };
		public static readonly MessageThrottleTypeLookup _20MessagesPer30MinType = new MessageThrottleTypeLookup { Id = _20MessagesPer30Min, Value = "_20MessagesPer30Min", Description = "20 Messages per 30 Minutes", MessagesPerUnit = 20, UnitLengthSeconds = 1800 };
		public static readonly MessageThrottleTypeLookup _25MessagesPer30MinType = new MessageThrottleTypeLookup { Id = _25MessagesPer30Min, Value = "_25MessagesPer30Min", Description = "25 Messages per 30 Minutes", MessagesPerUnit = 25, UnitLengthSeconds = 1800 };

		public const int _1MessagePer30Min = 65;
		public const int _5MessagesPer30Min = 66;
		public const int _15MessagesPer30Min = 67;
		public const int _50MessagesPer30Min = 68;
		public const int _150MessagesPer30Min = 69;
		public const int _10MessagesPer30Min = 70;
		public const int _20MessagesPer30Min = 71;
		public const int _25MessagesPer30Min = 72;

		// Per Hour
		public static readonly MessageThrottleTypeLookup _10MessagesPerHourType = new MessageThrottleTypeLookup { Id = _10MessagesPerHour, Value = "_10MessagesPerHour", Description = "10 Messages per Hour", MessagesPerUnit = 10, UnitLengthSeconds = 3600 };
		/// <summary>
		/// A second hourly section holding the 10, 20 and 25 per hour rates with ids 73 to 75. It
		/// uses the same 3600-second window as the first hourly section.
		/// </summary>
		public static readonly MessageThrottleTypeLookup _20MessagesPerHourType = new MessageThrottleTypeLookup { Id = _20MessagesPerHour, Value = "_20MessagesPerHour", Description = "20 Messages per Hour", MessagesPerUnit = 20, UnitLengthSeconds = 3600 };
		public static readonly MessageThrottleTypeLookup _25MessagesPerHourType = new MessageThrottleTypeLookup { Id = _25MessagesPerHour, Value = "_25MessagesPerHour", Description = "25 Messages per Hour", MessagesPerUnit = 25, UnitLengthSeconds = 3600 };

		public const int _10MessagesPerHour = 73;
		public const int _20MessagesPerHour = 74;
		public const int _25MessagesPerHour = 75;

		/// <summary>
		/// Every lookup must be listed here, or GetLookup, GetValue, GetId and GetDescription will
		/// treat it as unknown. The array must stay below all the lookup fields, because static
		/// readonly initializers run in textual order and an earlier position would capture nulls.
		/// All 75 entries are present, with each id from 1 to 75 appearing once, in declaration
		/// groups rather than id order.
		/// </summary>
		public static readonly MessageThrottleTypeLookup[] MessageThrottleTypes =
		{
			NoLimitType,
			_1MessagePerHourType,
			_5MessagesPerHourType,
			_15MessagesPerHourType,
			_50MessagesPerHourType,
			_150MessagesPerHourType,
			_1MessagePer15MinType,
			_5MessagesPer15MinType,
			_15MessagesPer15MinType,
			_50MessagesPer15MinType,
			_150MessagesPer15MinType,
			_1MessagePer5MinType,
			_5MessagesPer5MinType,
			_15MessagesPer5MinType,
			_50MessagesPer5MinType,
			_150MessagesPer5MinType,
			_1MessagePer1MinType,
			_5MessagesPer1MinType,
			_15MessagesPer1MinType,
			_50MessagesPer1MinType,
			_150MessagesPer1MinType,
			_1MessagePer30SecType,
			_5MessagesPer30SecType,
			_15MessagesPer30SecType,
			_50MessagesPer30SecType,
			_150MessagesPer30SecType,
			_2MessagesPer30SecType,
			_3MessagesPer30SecType,
			_4MessagesPer30SecType,
			_10MessagesPer30SecType,
			_1MessagesPer15SecType,
			_2MessagesPer15SecType,
			_3MessagesPer15SecType,
			_4MessagesPer15SecType,
			_5MessagesPer15SecType,
			_10MessagesPer15SecType,
			_2MessagesPerMinType,
			_3MessagesPerMinType,
			_4MessagesPerMinType,
			_10MessagesPerMinType,
			_1MessagePer2MinType,
			_2MessagesPer2MinType,
			_3MessagesPer2MinType,
			_4MessagesPer2MinType,
			_5MessagesPer2MinType,
			_10MessagesPer2MinType,
			_15MessagesPer2MinType,
			_20MessagesPer2MinType,
			_25MessagesPer2MinType,
			_50MessagesPer2MinType,
			_100MessagesPer2MinType,
			_150MessagesPer2MinType,
			_10MessagesPer5MinType,
			_20MessagesPer5MinType,
			_25MessagesPer5MinType,
			_10MessagesPer15MinType,
			_20MessagesPer15MinType,
			_25MessagesPer15MinType,
			_20MessagesPer30SecType,
			_25MessagesPer30SecType,
			_100MessagesPer30SecType,
			_20MessagesPerMinType,
			_25MessagesPerMinType,
			_100MessagesPerMinType,
			_1MessagePer30MinType,
			_5MessagesPer30MinType,
			_15MessagesPer30MinType,
			_50MessagesPer30MinType,
			_150MessagesPer30MinType,
			_10MessagesPer30MinType,
			_20MessagesPer30MinType,
			_25MessagesPer30MinType,
			_10MessagesPerHourType,
			_20MessagesPerHourType,
			_25MessagesPerHourType,
		};

		/// <summary>
		/// For example, GetValue(26) returns "_150MessagesPer30Sec", while GetValue(0) or
		/// GetValue(76) returns an empty string.
		/// </summary>
		public static string GetValue(int id)
		{
			var lookup = GetLookup(id);
			return (lookup != null) ? lookup.Value : string.Empty;
		}

		/// <summary>
		/// Matches the Value exactly and case-sensitively, and the Value copies the constant name,
		/// including its leading underscore. So GetId("_10MessagesPer2Min") returns 46, but
		/// GetId("10MessagesPer2Min") returns 0.
		/// </summary>
		public static int GetId(string value)
		{
			var lookup = GetLookup(value);
			return (lookup != null) ? lookup.Id : 0;
		}

		/// <summary>
		/// Returns the display text for an id, such as "25 Messages per 30 Seconds" for id 60, or
		/// an empty string when the id is unknown.
		/// </summary>
		public static string GetDescription(int id)
		{
			var lookup = GetLookup(id);
			return (lookup != null) ? lookup.Description : string.Empty;
		}

		/// <summary>
		/// Finds the entry by Value and then returns its Description. For example,
		/// GetDescription("NoLimit") returns "No Limit", which has a space the Value lacks.
		/// </summary>
		public static string GetDescription(string value)
		{
			var lookup = GetLookup(value);
			return (lookup != null) ? lookup.Description : string.Empty;
		}

		/// <summary>
		/// Scans all 75 entries in array order and returns null when none matches. The ids are
		/// distinct, so at most one entry can match.
		/// </summary>
		public static MessageThrottleTypeLookup GetLookup(int id)
		{
			return MessageThrottleTypes.FirstOrDefault(l => l.Id == id);
		}

		/// <summary>
		/// Matches on Value using ordinal string equality. A null or unknown string gives null,
		/// which the wrapper methods turn into an empty string or 0.
		/// </summary>
		public static MessageThrottleTypeLookup GetLookup(string value)
		{
			return MessageThrottleTypes.FirstOrDefault(l => l.Value == value);
		}
	}
}
