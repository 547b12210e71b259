/*
 * Contract for the controller partial synchronization dialog. The presenter fills a grid of
 * PartialConfiguration items and a list of DisplayableScriptItem entries, and reads
 * SelectedConfigurationItem. It can also disable synchronizing, refresh the controllers grid, or
 * hide the dialog buttons when the dialog is attached to a wizard. User actions come back through
 * EventsHandler.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Racs.Application.Services.Synchronization;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    public interface IControllerPartialSynchronizationView : IDialog, ICommandSource, IDialogLocalizableElements, IControllerPartialSynchronizationViewLocalizableElements
    {
        IControllerPartialSynchronizationViewEvents EventsHandler { get; set; }

        void FillControls(IList<PartialConfiguration> partialConfigurationDataItems);
        
        void FillScriptItems(IList<DisplayableScriptItem> scriptItems);
        void DisableSynchronizeButton();
        
        void RefreshControllersGrid();
        void HideDialogButtonsForWizardAttachedPresenter();
        PartialConfiguration SelectedConfigurationItem { get; }
    }
}
