// Stand-in for the service's REST back end: the endpoints that Telrovia.Mobile.Api's ClientService
// and the app's report download call, over the in-memory Store.
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Telrovia.Common;
using Telrovia.Common.Contracts;
using Telrovia.Mobile.Api;
using Telrovia.Mobile.Api.Contracts;

namespace ApiServer
{
    public static class Server
    {
        private static readonly byte[] CryptKey = Convert.FromBase64String(EncryptionKeys.CRYPT_KEY);
        private static readonly byte[] AuthKey = Convert.FromBase64String(EncryptionKeys.AUTH_KEY);

        public static WebApplication Build(string[] args, out Store data)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            var app = builder.Build();
            var store = data = Store.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));
            var api = app.MapGroup("/api");

            api.MapGet("auth", (HttpRequest r) => Locked(store, () => r.Query.ContainsKey("code") ? ResetPassword(store, r) : Login(store, r)));
            api.MapGet("auth/sendReset", (string email) => Locked(store, () =>
            {
                var user = store.Users.FirstOrDefault(u => string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase));
                if (user == null) return Json(new ApiResponse("No user has that e-mail address."));
                var code = store.ResetCodes[user.Email] = Store.NewCode(6);
                Send(store, $"To {user.Email}: your password reset code is {code}");
                return Json(new ApiResponse());
            }));
            api.MapGet("auth/createTicket", (HttpRequest r) => Authorized(store, r, s =>
            {
                var ticket = long.Parse(Store.NewCode(9));
                store.Tickets[ticket] = (s.Token, s.AccountId, DateTime.UtcNow.AddMinutes(5));
                return Results.Text(ticket.ToString());
            }));
            api.MapGet("test", (HttpRequest r) => Authorized(store, r, s => Results.Text("OK")));
            api.MapPost("log", (HttpRequest r) => Locked(store, () =>
            {
                var entry = Body<LogMessage>(r);
                store.Log.Add(entry);
                Console.WriteLine($"log from {entry.UserName}: {entry.Message} {entry.Details}");
                return Json(new ApiResponse());
            }));
            api.MapGet("nav", (HttpRequest r) => Authorized(store, r, s => Json(Nav(s))));
            api.MapGet("settings/authAccounts", (HttpRequest r) => Authorized(store, r, s =>
                Json(store.Accounts.Where(a => s.User.Accounts.Contains(a.AccountId))
                    .Select(a => new AuthAccount { AccountId = a.AccountId, AccountName = a.AccountName, FullPermissions = true }).ToArray())));

            api.MapGet("appt/all", (HttpRequest r, long dateTicks, int page, int maxRecords) => Authorized(store, r, s =>
            {
                var day = store.OnDay(s.AccountId, new DateTime(dateTicks, DateTimeKind.Utc)).ToList();
                return Json(new AppointmentList { Total = day.Count, Items = day.Skip(page * maxRecords).Take(maxRecords).Select(ListItem).ToArray() });
            }));
            api.MapGet("appt/stats", (HttpRequest r, long dateTicks) => Authorized(store, r, s =>
                Json(store.OnDay(s.AccountId, new DateTime(dateTicks, DateTimeKind.Utc)).GroupBy(a => a.LastResultText)
                    .Select(g => new StatItem { Category = g.Key, Value = g.Count() }).ToArray())));
            api.MapGet("appt/{id:long}", (HttpRequest r, long id) => Authorized(store, r, s =>
            {
                var appt = store.Appointments.FirstOrDefault(a => a.Id == id && a.AccountId == s.AccountId);
                return appt == null ? Results.NotFound() : Json(Detail(appt, store.Accounts.First(a => a.AccountId == appt.AccountId)));
            }));

            api.MapGet("queue", (HttpRequest r, int page, int maxRecords) => Authorized(store, r, s =>
            {
                var items = store.QueueItems.Where(q => q.AccountId == s.AccountId).Select(q => q.Item).OrderByDescending(q => q.ModifiedOn).ToList();
                return Json(new QueueList { Total = items.Count, Items = items.Skip(page * maxRecords).Take(maxRecords).ToArray() });
            }));
            api.MapGet("queue/complete/all", (HttpRequest r) => Authorized(store, r, s => Change(store, s, null, Complete)));
            api.MapGet("queue/complete/{id:guid}", (HttpRequest r, Guid id) => Authorized(store, r, s => Change(store, s, id, Complete)));
            api.MapGet("queue/sendnow/all", (HttpRequest r) => Authorized(store, r, s => Change(store, s, null, SendNow)));
            api.MapGet("queue/sendnow/{id:guid}", (HttpRequest r, Guid id) => Authorized(store, r, s => Change(store, s, id, SendNow)));

            api.MapPost("instant/count", (HttpRequest r) => Authorized(store, r, s => Results.Text(Recipients(store, s, Body<InstantMessage>(r)).Count().ToString())));
            api.MapPost("instant", (HttpRequest r) => Authorized(store, r, s =>
            {
                var message = Body<InstantMessage>(r);
                if (message.Text.IsEmpty()) return Json(new ApiResponse("The message has no text."));
                var recipients = Recipients(store, s, message).ToList();
                if (recipients.Count == 0) return Json(new ApiResponse("No appointments match that filter."));
                foreach (var a in recipients)
                    store.QueueItems.Add((s.AccountId, new QueueItem
                    {
                        UniqueId = Guid.NewGuid(), QueueId = store.QueueItems.Count + 1, NotifyContactId = a.ContactId, NotifyAppointmentId = a.Id, ApptStart = a.Start,
                        ModifiedOn = DateTime.UtcNow, ContactName = a.ContactName, RuleName = $"Instant ({message.InstantDelivery}, {message.Timefame})",
                        LastResultText = message.Text, DeliveryStatusId = 1, NotifyQueueStateTypeId = 9, QueueName = "Instant"
                    }));
                return Json(new ApiResponse { Message = $"{recipients.Count} messages queued." });
            }));

            app.MapGet("/GetFileWithTicket.ashx", (HttpRequest r) => Locked(store, () => Reports.Download(store, r.Query)));
            return app;
        }

        private static IResult Json(object model) => Results.Text(JsonConvert.SerializeObject(model), "application/json");

        private static T Body<T>(HttpRequest r)
        {
            using (var reader = new StreamReader(r.Body, Encoding.UTF8))
                return JsonConvert.DeserializeObject<T>(reader.ReadToEndAsync().Result);
        }

        private static IResult Locked(Store store, Func<IResult> handler)
        {
            lock (store) return handler();
        }

        /// <summary>Checks the header `User token="base64(accountId:token)"`; 401 with no body otherwise.</summary>
        private static IResult Authorized(Store store, HttpRequest r, Func<Session, IResult> handler) => Locked(store, () =>
        {
            var header = r.Headers.Authorization.ToString();
            var start = header.IndexOf("token=\"", StringComparison.Ordinal);
            if (start >= 0)
            {
                try
                {
                    var parts = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(start + 7).TrimEnd('"'))).Split(':', 2);
                    if (parts.Length == 2 && store.Tokens.TryGetValue(parts[1], out var user) && Guid.TryParse(parts[0], out var account) && user.Accounts.Contains(account))
                        return handler(new Session { User = user, AccountId = account, Token = parts[1] });
                }
                catch (FormatException) { }
            }
            return Results.StatusCode(StatusCodes.Status401Unauthorized);
        });

        private static IResult Login(Store store, HttpRequest r)
        {
            var user = store.Users.FirstOrDefault(u => string.Equals(u.UserName, r.Query["userName"], StringComparison.OrdinalIgnoreCase));
            if (user == null || Decrypt(r.Query["password"]) != user.Password)
                return Json(new LoginResponse(new AuthResponse("The user name or password is not correct.")));
            var token = CryptoUtil.GetRandomString(32);
            store.Tokens[token] = user;
            return Json(new LoginResponse(new AuthResponse(token, user.Accounts[0], user.UserName, user.UserId), user.Accounts.Length > 1));
        }

        private static IResult ResetPassword(Store store, HttpRequest r)
        {
            string email = r.Query["email"], code = r.Query["code"];
            var user = store.Users.FirstOrDefault(u => string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase));
            if (user == null || !store.ResetCodes.TryGetValue(email, out var expected) || expected != code)
                return Json(new ApiResponse("That reset code is not valid."));
            var password = Decrypt(r.Query["newPassword"]);
            if (!CommonUtil.IsStrong(password))
                return Json(new ApiResponse("The new password is not strong enough."));
            user.Password = password;
            store.ResetCodes.Remove(email);
            return Json(new ApiResponse { Message = user.UserName });
        }

        private static string Decrypt(string cipher)
        {
            try { return cipher.ToDecryptedString(CryptKey, AuthKey); }
            catch (Exception) { return null; }
        }

        private static void Send(Store store, string message)
        {
            store.Outbox.Add(message);
            Console.WriteLine(message);
        }

        private static NavItem[] Nav(Session s)
        {
            var items = new List<NavItem>
            {
                new NavItem { Text = "Queue Status", SingleText = "Queue Status", ViewModelType = ViewModelType.Queue, Visible = true },
                new NavItem { Text = "Appointments", SingleText = "Appointment", ViewModelType = ViewModelType.AppointmentBrowser, Visible = true },
                new NavItem { Text = "Reports", SingleText = "Report", ViewModelType = ViewModelType.Report, Visible = true },
                new NavItem { Text = "Instant Message", SingleText = "Instant Message", ViewModelType = ViewModelType.InstantMessage, Visible = true }
            };
            if (s.User.Accounts.Length > 1)
                items.Add(new NavItem { Text = "Settings", SingleText = "Setting", ViewModelType = ViewModelType.Settings, Visible = true });
            items.Add(new NavItem { Text = "About", SingleText = "About", ViewModelType = ViewModelType.AboutPage, Visible = true });
            return items.ToArray();
        }

        private static AppointmentListItem ListItem(Appointment a) => new AppointmentListItem
        {
            NotifyAppointmentId = a.Id, ApptStart = a.Start, ModifiedOn = a.ModifiedOn, ContactName = a.ContactName, LastResultText = a.LastResultText,
            NotifyResultTypeId = a.ResultId, DeliveryStatusId = a.DeliveryStatusId, PhoneNumber = a.Primary, ProviderName = a.Provider
        };

        private static AppointmentDetail Detail(Appointment a, Account account)
        {
            var detail = new AppointmentDetail
            {
                NotifyAppointmentId = a.Id, NotifyContactId = a.ContactId, ApptStart = a.Start, ModifiedOn = a.ModifiedOn, ContactName = a.ContactName,
                LastResultText = a.LastResultText, DeliveryStatusTypeId = a.DeliveryStatusId, Primary = a.Primary, Other = a.Other, Mobile = a.Mobile,
                Email = a.Email, Provider = a.Provider, Subject = a.Subject, Location = a.Location, Birthday = a.Birthday
            };
            for (var i = 0; i < 10; i++)
            {
                Set(detail, $"Ccf{i + 1}", a.Ccf, account.ContactFieldLabels, i);
                Set(detail, $"Acf{i + 1}", a.Acf, account.ApptFieldLabels, i);
            }
            return detail;
        }

        private static void Set(AppointmentDetail detail, string name, string[] values, string[] labels, int i)
        {
            typeof(AppointmentDetail).GetProperty(name).SetValue(detail, i < values.Length ? values[i] : null);
            typeof(AppointmentDetail).GetProperty(name + "Label").SetValue(detail, i < labels.Length ? labels[i] : null);
        }

        private static IResult Change(Store store, Session s, Guid? id, Action<QueueItem> change)
        {
            var items = store.QueueItems.Where(q => q.AccountId == s.AccountId && (id == null ? q.Item.NotifyQueueStateTypeId != 3 : q.Item.UniqueId == id)).ToList();
            if (id != null && items.Count == 0) return Results.NotFound();
            foreach (var q in items)
            {
                change(q.Item);
                q.Item.ModifiedOn = DateTime.UtcNow;
            }
            return Results.Text(items.Count.ToString());
        }

        private static void Complete(QueueItem item)
        {
            item.NotifyQueueStateTypeId = 3;
            item.DeliveryStatusId = 3;
            item.LastResultText = "Manual Complete";
        }

        private static void SendNow(QueueItem item)
        {
            item.NotifyQueueStateTypeId = 6;
            item.DeliveryStatusId = 1;
            item.LastResultText = "Send Now";
        }

        private static IEnumerable<Appointment> Recipients(Store store, Session s, InstantMessage message) =>
            Store.Filter(store.OnDay(s.AccountId, DateTime.SpecifyKind(message.ApptsOnDate.ToUniversalTime(), DateTimeKind.Utc)), message.FilterField, message.FilterValue);
    }
}
