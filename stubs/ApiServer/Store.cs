// Stand-in for the service's back end: the in-memory data behind the endpoints, seeded from
// seed.json (accounts, users, a week of appointments around today, queue items).
using System.Security.Cryptography;
using Newtonsoft.Json;
using Telrovia.Common.Lookups;
using Telrovia.Mobile.Api.Contracts;

namespace ApiServer
{
    public class Account
    {
        public Guid AccountId { get; set; }
        public string AccountName { get; set; }
        public string[] ContactFieldLabels { get; set; }
        public string[] ApptFieldLabels { get; set; }
    }

    public class User
    {
        public Guid UserId { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public Guid[] Accounts { get; set; }
    }

    public class Appointment
    {
        public long Id { get; set; }
        public Guid AccountId { get; set; }
        public int Day { get; set; }
        public string Time { get; set; }
        public long ContactId { get; set; }
        public string ContactName { get; set; }
        public string Primary { get; set; }
        public string Mobile { get; set; }
        public string Other { get; set; }
        public string Email { get; set; }
        public DateTime? Birthday { get; set; }
        public string Provider { get; set; }
        public string Subject { get; set; }
        public string Location { get; set; }
        public string Group { get; set; }
        public int ResultId { get; set; }
        public string LastResultText { get; set; }
        public int DeliveryStatusId { get; set; }
        public string[] Ccf { get; set; }
        public string[] Acf { get; set; }

        /// <summary>UTC start: Day days from the server's local today, at Time.</summary>
        public DateTime Start => DateTime.SpecifyKind(DateTime.Today.AddDays(Day).Add(TimeSpan.Parse(Time)).ToUniversalTime(), DateTimeKind.Utc);
        public DateTime ModifiedOn => Start.AddDays(-1);
    }

    public class SeedQueueItem
    {
        public long AppointmentId { get; set; }
        public string RuleName { get; set; }
        public string LastResultText { get; set; }
        public int DeliveryStatusId { get; set; }
        public int NotifyQueueStateTypeId { get; set; }
        public int MinutesAgo { get; set; }
    }

    public class Session
    {
        public User User;
        public Guid AccountId;
        public string Token;
    }

    public class Store
    {
        public List<Account> Accounts { get; set; }
        public List<User> Users { get; set; }
        public List<Appointment> Appointments { get; set; }
        public List<SeedQueueItem> Queue { get; set; }

        /// <summary>Queue items as the client sees them, with the account each belongs to.</summary>
        public readonly List<(Guid AccountId, QueueItem Item)> QueueItems = new List<(Guid, QueueItem)>();
        /// <summary>Stand-in for e-mail delivery: every message the server "sent", newest last.</summary>
        public readonly List<string> Outbox = new List<string>();
        public readonly List<LogMessage> Log = new List<LogMessage>();
        public readonly Dictionary<string, User> Tokens = new Dictionary<string, User>();
        public readonly Dictionary<string, string> ResetCodes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<long, (string Token, Guid AccountId, DateTime Expires)> Tickets = new Dictionary<long, (string, Guid, DateTime)>();

        public static Store Load(string path)
        {
            var store = JsonConvert.DeserializeObject<Store>(File.ReadAllText(path));
            foreach (var q in store.Queue)
            {
                var a = store.Appointments.First(x => x.Id == q.AppointmentId);
                store.QueueItems.Add((a.AccountId, new QueueItem
                {
                    UniqueId = Guid.NewGuid(), QueueId = store.QueueItems.Count + 1, NotifyContactId = a.ContactId, NotifyAppointmentId = a.Id,
                    NotifyQueueStateTypeId = q.NotifyQueueStateTypeId, ApptStart = a.Start, ModifiedOn = DateTime.UtcNow.AddMinutes(-q.MinutesAgo),
                    ContactName = a.ContactName, RuleName = q.RuleName, LastResultText = q.LastResultText, DeliveryStatusId = q.DeliveryStatusId, QueueName = "Reminders"
                }));
            }
            return store;
        }

        public static string NewCode(int digits) => RandomNumberGenerator.GetInt32((int)Math.Pow(10, digits - 1), (int)Math.Pow(10, digits)).ToString();

        public IEnumerable<Appointment> OnDay(Guid accountId, DateTime dayUtc) =>
            Appointments.Where(a => a.AccountId == accountId && a.Start >= dayUtc && a.Start < dayUtc.AddDays(1)).OrderBy(a => a.Start);

        /// <summary>
        /// The value of a field key the app sends (FieldDetail.Field), or of the display name the
        /// instant-message picker sends ("Appt CF1: …", "Contact CF2: …").
        /// </summary>
        public static string FieldValue(Appointment a, string field)
        {
            field = field ?? string.Empty;
            var custom = System.Text.RegularExpressions.Regex.Match(field, @"^(Appt CF|Appointment\.CustomField|Contact CF|Contact\.CustomField)(\d+)");
            if (custom.Success)
            {
                var values = custom.Groups[1].Value.StartsWith("Contact") ? a.Ccf : a.Acf;
                var i = int.Parse(custom.Groups[2].Value) - 1;
                return i < values.Length ? values[i] : string.Empty;
            }
            switch (field)
            {
                case "Group": return a.Group;
                case "Provider": return a.Provider;
                case "Status": return AppointmentDeliveryStateType.GetDescription(a.DeliveryStatusId);
                case "AppointmentStartDate": return a.Start.ToString("o");
                case "ModifiedOn": return a.ModifiedOn.ToString("o");
                case "AppointmentSubject": return a.Subject;
                case "Category":
                case "AttemptName": return a.LastResultText;
                default: return string.Empty;
            }
        }

        public static bool IsFilter(string field) => !string.IsNullOrEmpty(field) && field != "None" && field != "[None]";

        public static IEnumerable<Appointment> Filter(IEnumerable<Appointment> rows, string field, string value) =>
            IsFilter(field) ? rows.Where(a => string.Equals(FieldValue(a, field), value ?? string.Empty, StringComparison.OrdinalIgnoreCase)) : rows;
    }
}
