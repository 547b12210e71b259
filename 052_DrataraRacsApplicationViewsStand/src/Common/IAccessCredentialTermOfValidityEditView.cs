/*
 * Declares the dialog for editing a credential's term of validity. It reads activation and expiry
 * values back and lets the presenter switch the time controls on or off.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessCredentialTermOfValidityEditView : IEditView, IDialog, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, IAccessCredentialTermOfValidityEditViewLocalizableElements
	{
		new IAccessCredentialTermOfValidityEditViewEvents EventsHandler { get; set; }

		/// <summary>
		/// All four getters are nullable, so callers must handle null for either bound.
		/// </summary>
		DateTime? ActivationDateTime { get; }
		DateTime? ExpiryDateTime { get; }

		/// <summary>
		/// The date portions are exposed separately from the full DateTime values, so callers can
		/// read only the date part.
		/// </summary>
		DateTime? ActivationDatePortion { get; }
		DateTime? ExpiryDatePortion { get; }

		/// <summary>
		/// The activation and expiry controls are switched independently, one bool each.
		/// </summary>
		void SetActivationTimeControlState(bool controlState);
		void SetExpiryTimeControlState(bool controlState);
	}
}
