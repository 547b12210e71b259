/*
 * Lists the extra operations of the root networks presenter, which sit on top of the shared root
 * tree node actions.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Domain.MainModule.BusinessObjectModel;
using CustomizedEntities=Dratara.Racs.Application.Services.Data.Presenters.CustomizedEntities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootNetworksTreeNodeViewPresenterActions : IRootTreeNodeViewPresenterActions
    {
        /// <summary>
        /// Returns a result type specific to configuration synchronization, whereas the controller
        /// wizard below uses the shared AddViewDialogResult.
        /// </summary>
        ConfigurationSynchronizationViewDialogResult ShowConfigurationSynchronizationDialogView();
        Dratara.Application.Presenters.Core.AddViewDialogResult ShowControllerCreationWizardView();
        /// <summary>
        /// Returns nothing, so this contract gives callers no outcome from the firmware dialog.
        /// </summary>
        void ShowUpdateFirmwareDialogView();
        /// <summary>
        /// Takes no arguments and returns a plain bool, so the implementation must find the
        /// networks it checks on its own.
        /// </summary>
        bool AnyNetworkHasInitializedController();
    }
}
