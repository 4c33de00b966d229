/*
 * Stores a conditional message part in the base class's XML as a Name plus a list of branches, all
 * held in one string value as IfStatementItem elements. The IfStatementItems getter parses that
 * string into new IfStatementItem objects on every read. The setter rebuilds the whole string from
 * the list it is given, so edits to items persist only once the list is assigned back. Each item
 * keeps a reference to its IfStatement, and its Action property turns the chosen response action
 * into display text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Telrovia.Common.MessagePart
{
    public class IfStatement : MessagePartBase
    {
        public IfStatement(string xmlData) : base(xmlData) { }

        public string Name
        {
            get { return GetString("Name"); }
            set { this.SetValue("Name", value); }
        }

        /// <summary>
        /// Nothing is cached, so each read parses again and returns new objects. UniqueId is not
        /// serialized and the constructor makes a new GUID, so the same branch gets a different
        /// UniqueId on every read.
        /// </summary>
        public List<IfStatementItem> IfStatementItems
        {
            get 
            {
                // The stored value is a run of sibling IfStatementItem elements with no single
                // root, so it is wrapped to make one document. A null or empty stored string
                // becomes "<root></root>", which parses to an empty list.
                var data = "<root>" + GetString("IfStatementItems") + "</root>"; 
                if(!String.IsNullOrEmpty(data))
                { 
                    // Initializer values overwrite the constructor defaults. The (int) and (bool)
                    // casts throw if OrderIndex, ResponseActionTypeId or IsDefaultAction is
                    // missing or not a valid number or boolean, while the (string) casts give null
                    // for missing elements.
                    return XDocument.Parse(data).Descendants("IfStatementItem").Select(r => new IfStatementItem(this)
                            {
                                VariableName = (string)r.Element("VariableName"),
                                OrderIndex = (int)r.Element("OrderIndex"),
                                DisplayName = (string)r.Element("DisplayName"),
                                CompareToField = (string)r.Element("CompareToField"),
                                OperatorType = ParseOperatorType((string)r.Element("OperatorType")),
                                IsDefaultAction = (bool)r.Element("IsDefaultAction"),
                                JumpToNotifyMessageId = GetLongNoName((string)r.Element("JumpToNotifyMessageId")),
                                JumpToNotifyMessageName = (string)r.Element("JumpToNotifyMessageName"),
                                GotoLabelName = (string)r.Element("GotoLabelName"),
                                ResponseActionTypeId = (int)r.Element("ResponseActionTypeId"),
                                NotifyResultTypeId = (int?)GetLongNoName((string)r.Element("NotifyResultTypeId")),
                                CustomNotifyResultText = (string)r.Element("CustomNotifyResultText"),
                            }).ToList(); 
                }
                else
                {
                    return new List<IfStatementItem>();
                }
            }
            set
            {
                string data = String.Empty;
                // A null list throws here. An empty list stores an empty string, which reads back
                // as no branches.
                foreach (var item in value)
                { 
                    // String concatenation turns each XElement into its XML text, and these
                    // element names must match the ones the getter reads. OperatorType is written
                    // as its enum name, which ParseOperatorType reads back; booleans are written
                    // as "true"/"false", which the (bool) cast accepts.
                    data += new XElement("IfStatementItem",
                        new XElement("VariableName", item.VariableName),
                        new XElement("OrderIndex", item.OrderIndex),
                        new XElement("DisplayName", item.DisplayName),
                        new XElement("CompareToField", item.CompareToField),
                        new XElement("OperatorType", item.OperatorType),
                        new XElement("IsDefaultAction", item.IsDefaultAction),
                        new XElement("JumpToNotifyMessageId", item.JumpToNotifyMessageId),
                        new XElement("JumpToNotifyMessageName", item.JumpToNotifyMessageName),
                        new XElement("GotoLabelName", item.GotoLabelName),
                        new XElement("ResponseActionTypeId", item.ResponseActionTypeId),
                        new XElement("NotifyResultTypeId", item.NotifyResultTypeId),
                        new XElement("CustomNotifyResultText", item.CustomNotifyResultText)
                    ); 
                }

                // Replaces all stored branches at once; no single item can be updated on its own.
                this.SetValue("IfStatementItems", data);
            }
        }

        private IfStatementOperatorType ParseOperatorType(string operatorType)
        {
            IfStatementOperatorType op = IfStatementOperatorType.Equal;
            // The TryParse result is ignored, so an unparsable or missing value never throws here.
            Enum.TryParse<IfStatementOperatorType>(operatorType, out op);
            return op;
        }

        public override string ToDescriptiveString()
        {
            return "If: " + Name;
        }


        public override int NotifyMessagePartTypeId
        {
            get { return Lookups.NotifyMessagePartType.IfStatement; }
        }

        protected override string GetInternalMessageString()
        {
            // Unlike ToDescriptiveString, this returns a fixed marker and leaves out Name.
            return "[If: ]";
        }
    }



    /// <summary>
    /// One branch of an IfStatement, held only in memory. The parent stores it as XML through the
    /// IfStatementItems setter, and Action turns ResponseActionTypeId and its related fields into
    /// display text.
    /// </summary>
    public class IfStatementItem
    {
        /// <summary>
        /// Defaults give a new branch that compares Message.CustomField1 for equality and logs the
        /// Unknown result type.
        /// </summary>
        public IfStatementItem(IfStatement parent)
        {
            this.Parent = parent;
            this.VariableName = "Message.CustomField1";
            this.OrderIndex = 0;
            this.DisplayName = String.Empty;
            this.CompareToField = String.Empty;
            this.IsDefaultAction = false;
            this.OperatorType = IfStatementOperatorType.Equal;
            // The "N" format gives 32 hex digits with no hyphens. The id is set only here and is
            // never written to the XML.
            this.UniqueId = Guid.NewGuid().ToString("N");
            this.ResponseActionTypeId = Lookups.ResponseActionType.LogResultType.Id;
            this.JumpToNotifyMessageName = String.Empty;
            this.CustomNotifyResultText = String.Empty;
            this.NotifyResultTypeId = Lookups.NotifyResultType.Unknown;
            this.GotoLabelName = String.Empty;
        }

        public string DisplayName { get; set; }
        public string VariableName { get; set; }
        public int OrderIndex { get; set; }
        public IfStatementOperatorType OperatorType { get; set; }
        public string CompareToField { get; set; }
        public bool IsDefaultAction { get; set; }
        public Int64? JumpToNotifyMessageId { get; set; }
        public string JumpToNotifyMessageName { get; set; }
        public string GotoLabelName { get; set; }
        public string UniqueId { get; private set; }
        public int ResponseActionTypeId { get; set; }
        public int? NotifyResultTypeId { get; set; }
        public string CustomNotifyResultText { get; set; }
        public IfStatement Parent { get; private set; }

        public string Action
        {
            get
            {
                // Each recognised action type adds its own target. For example, a message jump to
                // a message named Reminder yields the MessageJumpType description, ": ", then
                // Reminder. Ids that match none of these fall through to the lookup's plain
                // description.
                var at = this.ResponseActionTypeId;

                if (at == Lookups.ResponseActionType.MessageJumpType.Id)
                    return Lookups.ResponseActionType.MessageJumpType.Description + ": " + JumpToNotifyMessageName;
                else if (at == Lookups.ResponseActionType.GotoLabelType.Id)
                    return Lookups.ResponseActionType.GotoLabelType.Description + ": " + GotoLabelName;
                else if (at == Lookups.ResponseActionType.LogResultType.Id)
                { 
                    var result = Lookups.ResponseActionType.LogResultType.Description + ": ";

                    // A custom result shows its free text; any other result, or a missing one
                    // treated as Unknown, shows the lookup description.
                    if (this.NotifyResultTypeId == Lookups.NotifyResultType.Custom)
                        result += this.CustomNotifyResultText;
                    else
                        result += Lookups.NotifyResultType.GetDescription(this.NotifyResultTypeId ?? Lookups.NotifyResultType.Unknown);

                    return result;
                }
                else
                    return Lookups.ResponseActionType.GetDescription(this.ResponseActionTypeId);
            }
        }
    }
}
