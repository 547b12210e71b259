/*
 * List contract for credentials. The presenter fills the grid from an AccessCredential array and a
 * status lookup, and it toggles the access preview button.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialListView : IListView, IAccessCredentialListViewLocalizableElements
    {
        IAccessCredentialListViewEvents EventsHandler { get; set; }

	    void FillControls(AccessCredential[] accessCredentials);
        void FillCredentialDisabledList(IList<ListItem> listItems);
        void DisableAccessPreviewButton();
	    void EnableAccessPreviewButton();
    }
}
