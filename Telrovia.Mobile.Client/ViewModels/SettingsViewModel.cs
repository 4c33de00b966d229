/*
 * Lets the user switch the active account from a picker of account names and applies the switch on
 * save. Initialize copies the current account id into Item and then sets AccountName, whose change
 * callback maps the chosen name back to an id in Item.AccountId. OnSave compares that id with the
 * API's current account and, on a real change, updates the account and permissions before
 * resetting to the dashboard.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Telrovia.Mobile.Api;
using Xamarin.Forms;
using DisplayOptions = Telerik.XamarinForms.Common.DataAnnotations.DisplayOptionsAttribute;
using Ignore = Telerik.XamarinForms.Common.DataAnnotations.IgnoreAttribute;
using Command = Xamarin.Forms.Command;
using DataSourceKey = Telerik.XamarinForms.Common.DataAnnotations.DataSourceKeyAttribute;

namespace Telrovia.Mobile.Client.ViewModels
{
	public class SettingsViewModel : PageViewModelBase<Api.Contracts.ClientSettings>
	{
		public override async Task OnSave()
		{
			try
			{
				// if we changed the account, update the permissions and refresh page
				if (Util.Api.CurrentAccountId != Item.AccountId && Item.AccountId != Guid.Empty)
				{
					Util.Api.CurrentAccountId = Item.AccountId;
					// An account missing from AuthAccounts gets no full permissions.
					Util.HasFullPermissions = Util.AuthAccounts
						.FirstOrDefault(aa => aa.AccountId == Item.AccountId)?.FullPermissions ?? false;
					await Util.ResetToDashboard();
				}
			}
			catch (Exception e)
			{
				Util.Log(e);
			}
		}

		public override async Task Initialize(long? documentId, object param, ContentPage page)
		{
			try
			{
				await base.Initialize(documentId, param, page);
				// The id must be set before the name lookup that follows, which depends on it.
				Item.AccountId = Util.Api.CurrentAccountId.GetValueOrDefault();
				AccountName = Util.AuthAccounts.FirstOrDefault(aa => aa.AccountId == Item.AccountId)?.AccountName;
			}
			catch (Exception e)
			{
				Util.Log(e);
			}
		}

		#region Model properties
		[DisplayOptions(Header = "Current account", Position = 1)]
		[DataSourceKey("AccountNames")]
		public String AccountName
		{
			get => Item.AccountName;
			set => SetProperty(() => Item.AccountName, v => Item.AccountName = v,
				value, (prop, v) =>
				{
					// A name not in AuthAccounts yields Guid.Empty, which OnSave ignores; with
					// duplicate names the first match wins.
					Item.AccountId = Util.AuthAccounts.FirstOrDefault(aa => aa.AccountName == v)?.AccountId ?? Guid.Empty;
				});
		}
		#endregion

		#region Commands
		[Ignore]
		public ICommand SaveCommand => new Command(async () =>
		{
			await OnSave();
		});
		#endregion

		#region Core overrides
		public override ViewModelType ViewModelType { get; } = ViewModelType.Settings;

		public override bool SupportsSave { get; } = true;
		#endregion
	}
}
