/*
 * Describes a dialog for resetting APB on access credentials at an access point. The caller fills
 * the access point selector and the credential grid, refreshes the grid separately, and reads the
 * chosen point through GetSelectedAccessPointSelectorData. Selection changes, focused row changes,
 * the reset button and cancel reach the caller through the events interface.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application.Views.StandardView.Common 
{
	public interface ICredentialResetAPBView : IDialog, ICredentialResetAPBViewLocalizableElements
	{
		ICredentialResetAPBViewEvents EventsHandler { get; set; }

		void FillAccessPoints(IEnumerable<AccessPointSelectorDto> accessPoints);
		void FillAccessCredentials(IEnumerable<AccessCredentialStatusViewData> accessCredentials);
		void RefreshAccessCredentialsGrid();
		AccessPointSelectorDto GetSelectedAccessPointSelectorData();
	}

	public interface ICredentialResetAPBViewEvents : IDialogEvents
	{
		void OnAccessPointSelectorOnSelectedChangedCommand();
		void OnCancelCommand();
		void OnFocusedRowChanged();
		void OnResetCredentialAPBCommand();
	}

	public interface ICredentialResetAPBViewLocalizableElements
	{
	    string GroupCredentialCaption { set; }
	    string GroupAccessPointCaption { set; }
	    string LabelAccessPoints { set; }
	    string GridColumnCredentialNameCaption { set; }
	    string GridColumnStatusMessageCaption { set; }
	    string ButtonResetAPBCaption { set; }
	    string ButtonCloseCaption { set; }
	}
}
