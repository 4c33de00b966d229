/*
 * A message part that holds a list of response items and a no-match prompt in the base class's
 * keyed storage. The items are kept as one string of concatenated ResponseItem XML elements. The
 * setter serializes the list. Each read of ResponseItems wraps that string in a root element,
 * parses it into new objects, sorts them by DTMF digit and moves a leading digit 0 to the end.
 * ToDescriptiveString and GetInternalMessageString both read that list and, depending on
 * IsResponseDtmf, label each item by digit or by response name. ResponseItem carries one action
 * per item and formats it through Action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Telrovia.Common.Lookups;

namespace Telrovia.Common.MessagePart
{
    /// <summary>
    /// Encapsulates a Response message part
    /// </summary>
    public class Response : MessagePartBase
    {
        #region Constructors
        /// <summary>
        /// Instantiates an instance of <see cref="Response"/>.
        /// </summary>
        /// <param name="xmlData">XML representation of the data.</param>
        public Response(string xmlData) : base(xmlData) { }
        #endregion

        #region Public Properties
        /// <summary>
        /// Prompt played when the response is not understood.
        /// </summary>
        public string NoMatchPrompt
        {
            // Null or empty stored text yields the built-in apology prompt, so setting an empty
            // string restores it.
            get
            {
                string result = GetString("NoMatchPrompt");
                if ((!string.IsNullOrEmpty(result))) return result;
                return "I am sorry, I did not understand your request. Please try again.";
            }
            set { SetValue("NoMatchPrompt", value); }
        }

        public List<ResponseItem> ResponseItems
        {
            get
            {
                // A null stored string concatenates as empty, giving "<root></root>" and so an
                // empty list.
                var data = "<root>" + GetString("ResponseItems") + "</root>";
                if (!string.IsNullOrEmpty(data))
                {
                    // Each read builds new ResponseItem objects, so edits to a returned item
                    // persist only after the list is assigned back through the setter. UniqueId is
                    // not stored and is new on every read.
                    var responseItems =
                        (from r in XDocument.Parse(data).Descendants("ResponseItem")
                         select new ResponseItem
                         {
                             // Missing string elements map to null and a missing NotifyResponseId
                             // to 0, but a missing ResponseActionTypeId throws, since the cast to
                             // a non-nullable int needs the element. Nullable ids and digits are
                             // read as strings and passed through GetLongNoName.
                             GotoLabelName = (string)r.Element("GotoName"),
                             JumpToNotifyMessageId = GetLongNoName((string)r.Element("JumpToNotifyMessageId")),
                             JumpToNotifyMessageName = (string)r.Element("JumpToNotifyMessageName"),
                             NotifyResponseId = (long?)r.Element("NotifyResponseId") ?? 0,
                             NotifyResponseName = (string)r.Element("NotifyResponseName"),
                             ResponseActionTypeId = (int)r.Element("ResponseActionTypeId"),
                             NotifyResultTypeId = (int?)GetLongNoName((string)r.Element("NotifyResultTypeId")),
                             CustomNotifyResultText = (string)r.Element("CustomNotifyResultText"),
                             DtmfDigit = (int?)GetLongNoName((string)r.Element("DtmfDigit")),
                         })
                        .OrderBy(ri => ri.DtmfDigit)
                        .ToList();

                    //Move the item for digit 0 to the end
                    if (responseItems.Count() > 1)
                    {
                        // OrderBy puts null digits before numbers, and only the first item is
                        // checked. Digits 0,1,2 become 1,2,0, but when an item with a null digit
                        // sorts first, the 0 stays in place; only one 0 item is ever moved.
                        if (responseItems[0].DtmfDigit == 0)
                        {
                            var tempItem = responseItems[0];
                            responseItems.RemoveAt(0);
                            responseItems.Add(tempItem);
                        }
                    }

                    return responseItems;
                }
                else
                {
                    return new List<ResponseItem>();
                }
            }
            set
            {
                // A null value throws on the foreach; an empty list stores an empty string, which
                // reads back as an empty list.
                string data = string.Empty;
                foreach (var responseItem in value)
                {
                    // Null members become empty elements, so null strings come back as empty
                    // strings on the next read; the fragments have no root, which the getter
                    // supplies.
                    data += new XElement("ResponseItem",
                                       new XElement("GotoName", responseItem.GotoLabelName),
                                       new XElement("JumpToNotifyMessageId", responseItem.JumpToNotifyMessageId),
                                       new XElement("JumpToNotifyMessageName", responseItem.JumpToNotifyMessageName),
                                       new XElement("NotifyResponseId", responseItem.NotifyResponseId),
                                       new XElement("NotifyResponseName", responseItem.NotifyResponseName),
                                       new XElement("ResponseActionTypeId", responseItem.ResponseActionTypeId),
                                       new XElement("NotifyResultTypeId", responseItem.NotifyResultTypeId),
                                       new XElement("CustomNotifyResultText", responseItem.CustomNotifyResultText),
                                       new XElement("DtmfDigit", responseItem.DtmfDigit));
                }
                SetValue("ResponseItems", data);
            }
        }

        public bool IsResponseDtmf
        {
            // A missing flag reads as false, so items are labelled by response name unless this is
            // set.
            get { return GetBool("IsResponseDtmf") ?? false; }
            set { SetValue("IsResponseDtmf", value); }
        }

        public override string ToDescriptiveString()
        {
            if (IsResponseDtmf)
            {
                // DTMF mode shows a null digit as 1; items for digits 1 and 2 give "1: A, 2: B",
                // where A and B are the action descriptions.
                var responseItems = ResponseItems.Select(ri => ri.DtmfDigit.GetValueOrDefault(1) + ": " + ResponseActionType.GetDescription(ri.ResponseActionTypeId)).ToArray();
                return string.Join(", ", responseItems);
            }
            else
            {
                // Non-DTMF mode labels each item with NotifyResponseName instead of a digit.
                var responseItems = ResponseItems.Select(ri => ri.NotifyResponseName + ": " + ResponseActionType.GetDescription(ri.ResponseActionTypeId)).ToArray();
                return string.Join(", ", responseItems);
            }
        }

        public override int NotifyMessagePartTypeId
        {
            get { return Lookups.NotifyMessagePartType.Response; }
        }
        #endregion

        #region Private Methods
        protected override string GetInternalMessageString()
        {
            // With no items, TrimEnd strips the trailing space, giving "[Response:]".
            string result = "[Response: ";
            foreach (var r in ResponseItems)
            {
                if (IsResponseDtmf)
                {
                    result += "when '" + r.DtmfDigit + "' then " + ResponseActionType.GetDescription(r.ResponseActionTypeId) + " '";
                }
                else
                {
                    result += "when '" + r.NotifyResponseName + "' then " + ResponseActionType.GetDescription(r.ResponseActionTypeId) + " '";
                }
                // MessageJump and GotoLabel append a target name and LogResult the logged result;
                // other types leave an empty quoted target, e.g. "when '2' then X ''".
                switch (r.ResponseActionTypeId)
                {
                    case ResponseActionType.MessageJump:
                        result += r.JumpToNotifyMessageName;
                        break;
                    case ResponseActionType.GotoLabel:
                        result += r.GotoLabelName;
                        break;
                    case ResponseActionType.LogResult:
                        // A null result type falls back to Unknown's description, matching what
                        // ResponseItem.Action shows.
                        result += r.NotifyResultTypeId == NotifyResultType.Custom ? r.CustomNotifyResultText : NotifyResultType.GetDescription(r.NotifyResultTypeId ?? NotifyResultType.Unknown);
                        break;
                }
                result += "', ";
            }
            // Removes only the final ", ": each item ends with a quote before it, which stops the
            // trim.
            result = result.TrimEnd(new char[] { ',', ' ' });
            result += "]";
            return result;
        }
        #endregion

    }

    /// <summary>
    /// One choice within a response: the trigger, given as a digit or a response name and id, plus
    /// the action with its target label, message or result.
    /// </summary>
    public class ResponseItem
    {
        #region Constructors
        public ResponseItem()
        {
            // New items default to action type LogResult with result type Unknown, which the
            // Action property describes as a logged result.
            ResponseActionTypeId = ResponseActionType.LogResult;
            // Format "N" gives 32 hex digits without hyphens; Response never serializes this id,
            // so it lasts only as long as this object.
            UniqueId = Guid.NewGuid().ToString("N");
            NotifyResponseName = string.Empty;
            JumpToNotifyMessageName = string.Empty;
            GotoLabelName = string.Empty;
            NotifyResultTypeId = NotifyResultType.Unknown;
            CustomNotifyResultText = string.Empty;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Read back as 0 when its element is missing.
        /// </summary>
        public long NotifyResponseId { get; set; }
        public string NotifyResponseName { get; set; }
        public int ResponseActionTypeId { get; set; }
        public int? NotifyResultTypeId { get; set; }
        public long? JumpToNotifyMessageId { get; set; }
        public string JumpToNotifyMessageName { get; set; }
        public string GotoLabelName { get; set; }
        public string UniqueId { get; private set; }
        public string CustomNotifyResultText { get; set; }
        /// <summary>
        /// Sorting places null digits first, and ToDescriptiveString shows a null digit as 1.
        /// </summary>
        public int? DtmfDigit { get; set; }
        /// <summary>
        /// Combines the action description with the target that fits the action type, e.g. a
        /// GotoLabel item reads as the GotoLabel description, a colon and GotoLabelName; unlisted
        /// types return just their description.
        /// </summary>
        public string Action
        {
            get
            {
                switch (ResponseActionTypeId)
                {
                    case ResponseActionType.MessageJump:
                        return ResponseActionType.MessageJumpType.Description + ": " + JumpToNotifyMessageName;
                    case ResponseActionType.GotoLabel:
                        return ResponseActionType.GotoLabelType.Description + ": " + GotoLabelName;
                    case ResponseActionType.LogResult:
                        {
                            var result = ResponseActionType.LogResultType.Description + ": ";
                            // Result type Custom shows the free-form custom text instead of a
                            // lookup description.
                            if (NotifyResultTypeId == NotifyResultType.Custom)
                                result += CustomNotifyResultText;
                            else
                                result += NotifyResultType.GetDescription(NotifyResultTypeId ?? NotifyResultType.Unknown);
                            return result;
                        }
                    default:
                        return ResponseActionType.GetDescription(ResponseActionTypeId);
                }
            }
        }
        #endregion
    }
}
