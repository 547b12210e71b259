/*
 * Contract for a view that offers credential data inputs for assignment, with a typed events
 * handler and a FillControls method that takes an array of inputs.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessControllerCredentialDataInputAssignView : IAssignView, IAccessControllerCredentialDataInputAssignViewLocalizableElements
    {
        new IAccessControllerCredentialDataInputAssignViewEvents EventsHandler { get; set; }
        void FillControls(CredentialDataInput[] credentialDataInputLists);
    }
}
