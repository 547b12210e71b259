/*
 * List of credentials already assigned to an access user person. The presenter sets up the
 * columns, fills rows from an AccessCredential array, fills the credential-disabled list from
 * ListItem entries, and can drop a single row by credential id.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonAccessCredentialAssignedListView : IAssignedListView, IAccessUserPersonAccessCredentialAssignedListViewLocalizableElements
    {
        new IAccessUserPersonAccessCredentialAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(AccessCredential[] accessCredentialLists);

        void InitColumns();

        void RemoveCredentialById(int id);

        void FillCredentialDisabledList(IList<ListItem> listItems);
    }
}
