/*
 * Defines a details view for a machine authorization, filled from one RemoteAuthorizationViewData.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IMachineAuthorizationDetailsView : IDetailsView, IMachineAuthorizationDetailsViewLocalizableElements
    {
        IMachineAuthorizationDetailsViewEvents EventsHandler { get; set; }
        void FillControls(RemoteAuthorizationViewData viewData);
    }
}
