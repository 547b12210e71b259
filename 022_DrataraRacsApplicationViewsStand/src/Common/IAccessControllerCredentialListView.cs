/*
 * Declares what an access credential list screen must provide. The caller sets EventsHandler to
 * receive the screen's commands, then passes in credentials, owner types, disabled-state choices
 * and a ready-made synchronization date string through the Fill methods.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerCredentialListView : IListView, IAccessControllerCredentialListViewLocalizableElements, IAccessCredentialListViewLocalizableElements
    {
        IAccessControllerCredentialListViewEvents EventsHandler { get; set; }
        void FillControls(IList<AccessCredential> accessCredentials);
        void FillCredentialOwnerType(IList<ListItem> listItems);
        void FillCredentialDisabledList(IList<ListItem> listItems);
        void FillSynchronizationDate(string synchronizationDate);
        void HideOwnerTypeColumn();
    }
}
