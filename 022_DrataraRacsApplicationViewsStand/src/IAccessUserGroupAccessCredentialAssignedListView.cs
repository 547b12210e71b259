/*
 * Declares the assigned-list view for access credentials, combining IAssignedListView with the
 * person credential localizable elements; FillControls takes credentials and
 * FillCredentialDisabledList takes a separate ListItem list.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserGroupAccessCredentialAssignedListView:
        IAssignedListView,
        IAccessUserPersonAccessCredentialAssignedListViewLocalizableElements
    {
        IAccessUserGroupAccessCredentialAssignedListViewEvents EventsHandler { get; set; }
        void FillControls(AccessCredential[] accessCredentialLists);
        void FillCredentialDisabledList(System.Collections.Generic.IList<Dratara.Domain.Core.Entities.ListItem> listItems);
    }
}
