/*
 * Defines the access zone master-details view by combining the generic master-details view,
 * command sourcing and its localizable texts. It lets a presenter hide optional tabs and show or
 * hide the group limit tab.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessZoneMasterDetailsView : IMasterDetailsView, ICommandSource, IAccessZoneMasterDetailsViewLocalizableElements
    {
        /// <summary>
        /// Hides the base handler with the access-zone events type, so the view can also raise
        /// OnTestCommand.
        /// </summary>
        new IAccessZoneMasterDetailsViewEvents EventsHandler { get; set; }

        void HideInputsTab();
        void HideOutputsTab();
        void HideFunctionKeysTab();
        void HideControlCommandsTab();
        void ShowGroupLimitTab();
        void HideGroupLimitTab();
    }
}
