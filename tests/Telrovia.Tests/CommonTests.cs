/*
 * Exercises Telrovia.Common: message and rule-exception parts built from a type id and restored
 * from their ToString text; menu, response and if-statement items that round-trip and describe
 * their action; lookup tables; text helpers; change notification; and contract copies. Most tests
 * edit an object, rebuild it from its string form and check the rebuilt copy's description.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Telrovia.Common;
using Telrovia.Common.Lookups;
using Telrovia.Common.MessagePart;
using Telrovia.Common.RuleExceptionPart;
using Xunit;

namespace Telrovia.Tests
{
    // Jobs 22-26: the shared library Telrovia.Common.
    public class CommonTests
    {
        [Fact]
        public void MessagePartIsBuiltFromTypeIdEditedAndDescribed()
        {
            // With null data, a Variable starts with the short string Name.
            var part = (Variable)MessagePartBase.CreateMessagePart(NotifyMessagePartType.Variable, null);
            Assert.Equal("Name", part.ToShortString());

            part.FieldDisplayName = "Patient name";
            // ToString is the stored form: passing it back in restores the edited display name.
            var copy = MessagePartBase.CreateMessagePart(NotifyMessagePartType.Variable, part.ToString());
            Assert.Equal("Patient name", copy.ToShortString());
            // Setting the type name to System.DateTime marks the rebuilt part as a date field.
            part.Type = typeof(System.DateTime).ToString();
            Assert.True(((Variable)MessagePartBase.CreateMessagePart(NotifyMessagePartType.Variable, part.ToString())).IsDateTimeField);

            // Every other type id must build a part that carries that id; because of the
            // null-conditional, a null part also fails.
            foreach (var type in NotifyMessagePartType.NotifyMessagePartTypes.Where(t => t.Id != NotifyMessagePartType.Tts && t.Id != NotifyMessagePartType.SystemPrompt
                && t.Id != NotifyMessagePartType.Response && t.Id != NotifyMessagePartType.Label && t.Id != NotifyMessagePartType.Transfer
                && t.Id != NotifyMessagePartType.SaveVariable && t.Id != NotifyMessagePartType.Script))
                Assert.Equal(type.Id, MessagePartBase.CreateMessagePart(type.Id, null)?.NotifyMessagePartTypeId);
        }

        [Fact]
        public void MenuItemEditIsSavedInTheMenuAndDescribed()
        {
            var menu = new Menu(null);
            menu.MenuItems = menu.MenuItems;
            var item = menu.GetMenuItem(2);
            // Item 2 of a fresh menu logs the Cancelled result.
            Assert.Equal("Log: " + NotifyResultType.CancelledType.Description, item.GetDescription());

            item.MenuActionTypeId = MenuActionType.Transfer;
            item.TransferPhoneNumber = "3035550100";

            // When the menu is rebuilt from ToString, the item keeps its transfer action and
            // number.
            var reread = new Menu(menu.ToString()).GetMenuItem(2);
            Assert.Equal("Transfer to: 3035550100", reread.GetDescription());
            // A new item has no digit.
            Assert.Equal((int)DigitType.None, new MenuItem(menu).DigitNumber);
        }

        [Fact]
        public void ResponseItemsRoundTripAndDescribeTheLoggedResult()
        {
            var response = new Response(null);
            var spoken = new ResponseItem { NotifyResponseName = "Yes", NotifyResultTypeId = NotifyResultType.Confirmed };
            var custom = new ResponseItem { NotifyResponseName = "Later", NotifyResultTypeId = NotifyResultType.Custom, CustomNotifyResultText = "Call back" };
            response.ResponseItems = new List<ResponseItem> { spoken, custom };

            var items = new Response(response.ToString()).ResponseItems;
            // An item given no digit comes back without one after the round trip.
            Assert.Null(items[0].DtmfDigit);
            Assert.Equal("Log Result: " + NotifyResultType.ConfirmedType.Description, items[0].Action);
            // ToViewMessageString reads each item as when/then, and uses the custom text in place
            // of the Custom result's description.
            Assert.Contains("when 'Yes' then Log Result '" + NotifyResultType.ConfirmedType.Description + "'", response.ToViewMessageString());
            Assert.Contains("when 'Later' then Log Result 'Call back'", response.ToViewMessageString());
        }

        [Fact]
        public void IfStatementItemsRoundTripAndDescribe()
        {
            var ifPart = new IfStatement(null);
            // A goto item names its label and may have no result.
            var goTo = new IfStatementItem(ifPart) { ResponseActionTypeId = ResponseActionType.GotoLabel, GotoLabelName = "End", NotifyResultTypeId = null };
            ifPart.IfStatementItems = new List<IfStatementItem> { goTo, new IfStatementItem(ifPart) };

            var items = new IfStatement(ifPart.ToString()).IfStatementItems;
            Assert.Equal(ResponseActionType.GotoLabelType.Description + ": End", items[0].Action);
            Assert.Null(items[0].NotifyResultTypeId);
            // A default item logs the Unknown result.
            Assert.Equal("Log Result: " + NotifyResultType.UnknownType.Description, items[1].Action);
        }

        [Fact]
        public void RuleExceptionPartIsBuiltFromTypeIdAndDescribed()
        {
            var part = (AddDays)RuleExceptionPartBase.CreateRuleExceptionPart(NotifyRuleExceptionType.AddDays, null);
            part.DaysToAdd = 3;
            var copy = RuleExceptionPartBase.CreateRuleExceptionPart(NotifyRuleExceptionType.AddDays, part.ToString());
            // Three days to add shows as Add 3 days, and the type id survives the round trip.
            Assert.Equal("Add 3 days", copy.ToDisplayString());
            Assert.Equal(NotifyRuleExceptionType.AddDays, copy.NotifyRuleExceptionTypeId);
        }

        [Fact]
        public void LookupsFindByIdAndValue()
        {
            Assert.Equal("Unknown Result", NotifyResultType.GetDescription(NotifyResultType.Unknown));
            Assert.Same(ReportType.AccountUsageReportType, ReportType.GetLookup(ReportType.AccountUsageReport));
            Assert.Equal(GotoType.Label, GotoType.GetLookup("Label").Id);
            // An id with no lookup entry gives an empty description instead of throwing.
            Assert.Equal(string.Empty, NotifyResultType.GetDescription(-1));
        }

        [Fact]
        public void HelpersCleanPhonesEmailsPasswordsAndResults()
        {
            // Area code 000 is replaced by the given one, and a seven-digit number gets it as a
            // prefix: 555-0100 with 303 becomes 3035550100.
            Assert.Equal("3035551000", CommonUtil.FixUpPhoneNumber("000-555-1000", "303"));
            Assert.Equal("3035550100", CommonUtil.FixUpPhoneNumber("555-0100", "303"));
            // Formatting drops the +1 country code; an empty string gives null.
            Assert.Equal("(303) 555-0100", CommonUtil.FormatPhoneNumber("+1 303 555 0100"));
            Assert.Null(CommonUtil.FormatPhoneNumber(""));
            // Separators are stripped and the dial prefix 9 goes in front.
            Assert.Equal("9" + "3035550100", CommonUtil.FixUpPhoneNumberForDial("303.555.0100", "9"));

            Assert.True(CommonUtil.VerifyIsEmail("pat@clinic.example"));
            // pat@clinic, which has no dot after the @, is rejected.
            Assert.False(CommonUtil.VerifyIsEmail("pat@clinic"));

            // Eight letters with a digit pass; all letters, or the same with a # added, fail.
            Assert.True(CommonUtil.IsStrong("abcdefg1"));
            Assert.False(CommonUtil.IsStrong("abcdefgh"));
            Assert.False(CommonUtil.IsStrong("abcdefg1#"));

            var text = " confirmed ";
            // Custom text that matches confirmed after trimming becomes the Confirmed result and
            // clears the text; other text stays Custom.
            Assert.Equal(NotifyResultType.Confirmed, CommonUtil.FixUpResultType(NotifyResultType.Custom, ref text));
            Assert.Equal(string.Empty, text);
            text = "Running late";
            Assert.Equal(NotifyResultType.Custom, CommonUtil.FixUpResultType(NotifyResultType.Custom, ref text));

            Assert.Equal("Hello Pat", "Hello {0}".F("Pat"));
            // Cut to 5 characters: four are kept and an ellipsis is added.
            Assert.Equal("abcd…", "abcdefgh".BuildShortString(5));
        }

        private class Person : ModelBase
        {
            private string _name;
            public string Name { get => _name; set => SetProperty(ref _name, value); }
        }

        /// <summary>
        /// Settings keeps Layout through the XML-backed store of XmlConfigBase.
        /// </summary>
        private class Settings : XmlConfigBase
        {
            public Settings(string xml) : base(xml) { }
            public string Layout { get => GetString("Layout"); set => SetValue("Layout", value); }
        }

        /// <summary>
        /// KnownType lets a Derived be copied under the Base contract.
        /// </summary>
        [DataContract, KnownType(typeof(Derived))]
        private class Base { [DataMember] public string Name { get; set; } }

        [DataContract]
        private class Derived : Base { [DataMember] public int Extra { get; set; } }

        [Fact]
        public void ModelsAndSettingsNotifyChangesAndCopy()
        {
            var person = new Person();
            var changed = new List<string>();
            person.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            person.Name = "Pat";
            // Setting the same value again raises no second event.
            person.Name = "Pat";
            Assert.Equal(new[] { "Name" }, changed);

            var settings = new Settings(null);
            settings.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            settings.Layout = "<a x=\"1\"/>";
            settings.Layout = "<a x=\"2\"/>";
            // This differs from the stored XML only in whitespace, so no event fires and the text
            // stays as first stored: changed holds 1 from Person plus 2 from Settings.
            settings.Layout = "<a  x=\"2\" />";
            Assert.Equal("<a x=\"2\"/>", settings.Layout);
            Assert.Equal(3, changed.Count);

            // ContractCopy through the Base contract still returns a Derived, with Extra kept.
            var copy = (Derived)new Derived { Name = "Pat", Extra = 7 }.ContractCopy(typeof(Base));
            Assert.Equal(("Pat", 7), (copy.Name, copy.Extra));
        }
    }
}
