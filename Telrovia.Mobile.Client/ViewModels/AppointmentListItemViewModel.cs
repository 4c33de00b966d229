/*
 * Exposes the modified and start times of an appointment list entry as top-level properties and
 * reports ViewModelType.None.
 */
using System;
using Telrovia.Mobile.Api;
using Telrovia.Mobile.Api.Contracts;

namespace Telrovia.Mobile.Client.ViewModels
{
	public class AppointmentListItemViewModel : PageViewModelBase<AppointmentListItem>
	{
		public DateTime ModifiedOn => Item.ModifiedOn;
		public DateTime ApptStart => Item.ApptStart;

		public override ViewModelType ViewModelType { get; } = ViewModelType.None;
	}
}
