/*
 * Calls the in-process back end through ClientService: a wrong password, then a good log-in, then
 * the first page of today's appointments compared with the seeded store. The xUnit class fixture
 * shares one BackEnd among all the tests in the class.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Telrovia.Mobile.Api;
using Xunit;

namespace Telrovia.Tests
{
    // The back end stand-in through Telrovia.Mobile.Api's own ClientService.
    public class BackEndTests : IClassFixture<BackEnd>
    {
        private readonly BackEnd _server;
        public BackEndTests(BackEnd server) { _server = server; }

        [Fact]
        public async Task SignInThenReadTodaysAppointments()
        {
            var api = new ClientService { RootUrl = _server.Url };
            var wrong = await api.Login(BackEnd.UserName, "not-it");
            Assert.False(wrong.Model.Success);
            Assert.Equal("The user name or password is not correct.", wrong.Model.Message);

            var login = await api.Login(BackEnd.UserName, BackEnd.Password);
            Assert.True(login.Model.HasSubAccounts);
            // A successful login sets the service's current account, and the seeded appointments
            // below are filtered by that account.
            Assert.Equal(login.Model.AccountId, api.CurrentAccountId);

            var today = await api.GetAppointments(DateTime.Today, 0, 25);
            var seeded = _server.Store.Appointments.Where(a => a.AccountId == api.CurrentAccountId && a.Day == 0).OrderBy(a => a.Start).ToList();
            Assert.Equal(seeded.Count, today.Model.Total);
            Assert.Equal(seeded.Take(25).Select(a => a.ContactName), today.Model.Items.Select(i => i.ContactName));
            // The API gives local times, so the stored start is converted with ToLocalTime before
            // the comparison.
            Assert.Equal(seeded[0].Start.ToLocalTime(), today.Model.Items[0].ApptStart);
        }
    }
}
