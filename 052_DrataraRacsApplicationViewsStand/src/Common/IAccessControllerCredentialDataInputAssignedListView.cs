/*
 * Contract for a list view of credential data inputs already assigned, filled from an array
 * through FillControls, with typed events.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerCredentialDataInputAssignedListView : IAssignedListView
    {
        new IAccessControllerCredentialDataInputAssignedListViewEvents EventsHandler { get; set; }
        void FillControls(CredentialDataInput[] credentialDataInputLists);
    }
}
