/*
 * Contract for the list of credentials already assigned to the current item. The presenter fills
 * the rows and a lookup list used to show each credential's disabled status.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetAccessCredentialAssignedListView : IAssignedListView, IAccessUserAssetAccessCredentialAssignedListViewLocalizableElements
    {
        IAccessUserAssetAccessCredentialAssignedListViewEvents EventsHandler { get; set; }
        void FillControls(AccessCredential[] accessCredentialLists);
        /// <summary>
        /// ListItem entries used for the credential status column.
        /// </summary>
        void FillCredentialDisabledList(IList<ListItem> listItems);
    }
}
