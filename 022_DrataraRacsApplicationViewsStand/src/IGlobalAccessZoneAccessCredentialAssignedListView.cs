/*
 * Declares the list of credentials assigned to a global access zone. It is loaded with
 * AccessCredentialInGlobalAccessZone entries plus separate lists for owners and statuses.
 * GetSelectedAccessCredentialId returns a plain int, not a nullable one, for the chosen row.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneAccessCredentialAssignedListView : IAssignedListView,IGlobalAccessZoneAccessCredentialListViewLocalizableElements
    {
        IGlobalAccessZoneAccessCredentialAssignedListViewEvents EventsHandler { get; set; }
        void FillControls(AccessCredentialInGlobalAccessZone[] accessCredentials);
        void FillCredentialsOwnerList(IList<ListItem> listItems);
        void FillStatuses(IList<ListItem> statuses);
        int GetSelectedAccessCredentialId();


    }
}
