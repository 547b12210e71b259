/*
 * Details contract for one credential, with no getters for field values. The presenter fills it
 * from an AccessCredential and lookup lists, and sets the owning user's fields separately.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialDetailsView : IDetailsView, IAccessCredentialDetailsViewLocalizableElements
	{
        IAccessCredentialDetailsViewEvents EventsHandler { get; set; }

        void FillControls(AccessCredential accessCredential);

        void FillCredentialDisabledList(IList<ListItem> listItems);
        void FillOwnerTypes(IList<ListItem> ownerTypes);
	    /// <summary>
	    /// Takes the owning user's values as plain strings, separately from FillControls.
	    /// </summary>
	    void SetBelongsTo(string userName, string userTypeName, string userFirstName, string userLastName);
	}
}
