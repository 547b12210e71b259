/*
 * Declares the assign view for global access zones, which receives access credentials through
 * FillControls and reports actions to EventsHandler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneAccessCredentialAssignView : IAssignView
    {
        IGlobalAccessZoneAccessCredentialAssignViewEvents EventsHandler { get; set; }
        void FillControls(AccessCredential[] accessCredentials);
    }
}
