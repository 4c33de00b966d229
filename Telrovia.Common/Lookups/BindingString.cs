/*
 * Holds six display strings keyed by integer id, each in a lookup object whose Description is a
 * composite format template with one {0} slot and whose ControlName is a separate name string. The
 * objects sit in one array that both GetLookup overloads scan; GetDescription hands back the raw
 * template, leaving the substitution to the caller.
 */
using System.Linq;

namespace Telrovia.Common.Lookups
{
    public static class BindingString
    {
        /// <summary>
        /// Ids start at 2, so 1 resolves to nothing: GetLookup(1) is null and GetDescription(1) is
        /// an empty string.
        /// </summary>
        public const int DashboardWelcome = 2;
        public static readonly BindingStringLookup DashboardWelcomeType = new BindingStringLookup() { Id = DashboardWelcome, Value = nameof(DashboardWelcome), Description = "Welcome {0} to TelroviaVoice", ControlName = "tbWelcome" };
        public const int DashboardMessagesRemaining = 3;
        /// <summary>
        /// Because Description carries {0}, string.Format(GetDescription(3), 40) yields "Messages
        /// Remaining this Month: 40".
        /// </summary>
        public static readonly BindingStringLookup DashboardMessagesRemainingType = new BindingStringLookup() { Id = DashboardMessagesRemaining, Value = nameof(DashboardMessagesRemaining), Description = "Messages Remaining this Month: {0}", ControlName = "tbMessagesRemaining" };
        public const int DashboardMessagesUsed = 4;
        public static readonly BindingStringLookup DashboardMessagesUsedType = new BindingStringLookup() { Id = DashboardMessagesUsed, Value = nameof(DashboardMessagesUsed), Description = "Messages Used this Month: {0}", ControlName = "tbMessagesUsed" };
        public const int DashboardNextBillingDate = 5;
        public static readonly BindingStringLookup DashboardNextBillingDateType = new BindingStringLookup() { Id = DashboardNextBillingDate, Value = nameof(DashboardNextBillingDate), Description = "Next Billing Date: {0}", ControlName = "tbNextBillingDate" };
        public const int DashboardCurrentPlan = 6;
        public static readonly BindingStringLookup DashboardCurrentPlanType = new BindingStringLookup() { Id = DashboardCurrentPlan, Value = nameof(DashboardCurrentPlan), Description = "Current Plan: {0}", ControlName = "tbCurrentPlan" };
        public const int DashboardCurrentMessages = 7;
        public static readonly BindingStringLookup DashboardCurrentMessagesType = new BindingStringLookup() { Id = DashboardCurrentMessages, Value = nameof(DashboardCurrentMessages), Description = "Current Messages Per Month: {0}", ControlName = "tbCurrentMessages" };
        /// <summary>
        /// Must stay below the six fields; static initializers run in textual order, and an earlier
        /// array would contain nulls that make the lookup lambdas throw.
        /// </summary>
        public static readonly BindingStringLookup[] BindingStrings = { DashboardWelcomeType, DashboardMessagesRemainingType, DashboardMessagesUsedType, DashboardNextBillingDateType, DashboardCurrentPlanType, DashboardCurrentMessagesType };

        /// <summary>
        /// Returns the identifier name such as "DashboardWelcome", not the template; the template
        /// comes from GetDescription.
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
        /// Formatting the empty string returned for an unknown name produces an empty string, so a
        /// miss shows as blank text rather than an error.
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

        public static BindingStringLookup GetLookup(int id)
        {
            return BindingStrings.FirstOrDefault(l => l.Id == id);
        }

        public static BindingStringLookup GetLookup(string value)
        {
            return BindingStrings.FirstOrDefault(l => l.Value == value);
        }
    }
}
