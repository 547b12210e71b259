/*
 * Assembles the network node presenter from four contracts: view binding, user actions,
 * per-command states and named view states. The actions add a controller by dialog or by wizard,
 * enroll new controllers, synchronize configuration and update firmware, and two boolean checks
 * query the network. The names pair each command state with a view state, for example
 * EnrollDevicesCommandState with StateEnrollingNewDevices.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface INetworkTreeNodeViewPresenter : ITreeNodeViewPresenter, INetworkTreeNodeViewPresenterActions, INetworkTreeNodeViewPresenterCommandStates, INetworkTreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Hides the inherited View with the network view type; implementers supply both members.
        /// </summary>
        new INetworkTreeNodeView View { get; set; }
        new TreeNodeData GetNodeData();
    }

    public interface INetworkTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        /// <summary>
        /// Both adding paths return an AddViewDialogResult, so callers can handle the dialog and
        /// the wizard outcome the same way.
        /// </summary>
        AddViewDialogResult ShowModalAddingAccessControllerView();
        AddViewDialogResult ShowControllerCreationWizardView();
        /// <summary>
        /// Returns an assign result rather than an add result, unlike the two adding actions.
        /// </summary>
        AssignViewDialogResult EnrollNewControllers();
        bool NetworkIsEnable();
        bool NetworkHasAnyInitializedController();
        /// <summary>
        /// Returns a result type specific to the configuration synchronization dialog.
        /// </summary>
        ConfigurationSynchronizationViewDialogResult ShowConfigurationSynchronizationDialogView();
        /// <summary>
        /// The only void action here, so no dialog outcome comes back to the caller.
        /// </summary>
        void ShowUpdateFirmwareDialogView();
    }

    public interface INetworkTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// These five states line up by name with the five view states in the FSM contract below.
        /// </summary>
        CommandState AddNewControllerCommandState { get; set; }

        CommandState UpdateFirmwareCommandState { get; set; }

        CommandState ShowControllerCreationWizardCommandState { get; set; }

        CommandState EnrollDevicesCommandState { get; set; }
        CommandState SendConfigurationDumpCommandState { get; set; }
    }

    public interface INetworkTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        /// <summary>
        /// Each getter returns the state for one long-running action; the contract declares no
        /// setters, so the implementation decides how the instances are created.
        /// </summary>
        ITreeNodeViewState StateAddingAccessController { get; }

        ITreeNodeViewState StateShowControllerCreationWizard { get; }
        ITreeNodeViewState StateEnrollingNewDevices { get; }
        ITreeNodeViewState StateSendConfigurationDump { get; }
        ITreeNodeViewState StateUpdateFirmware { get; }
    }
}
