/*
 * Defines a dialog listing device object input states, along with its handler callbacks.
 * FillControls loads the whole list, and UpdateInputState changes a single entry without passing
 * the full list again. The handler receives show and close commands, and the close button has its
 * own text slot.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IDeviceObjectInputReadStateViewEvents : Dratara.Application.Views.StandardView.Core.IAssignViewEvents, Dratara.Application.Views.Core.IDialogEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {

        void OnShowDeviceObjectInputReadStateCommand();

        /// <summary>
        /// Pairs with ButtonCloseText below.
        /// </summary>
        void OnCloseCommand();

        void OnTestCommand();
    }

    /// <summary>
    /// Built on the assign view contract rather than a list view, and shown as a dialog.
    /// </summary>
    public interface IDeviceObjectInputReadStateView :
        Dratara.Application.Views.StandardView.Core.IAssignView,
        Dratara.Application.Views.Core.IDialog,
        Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource,
        Dratara.Application.Views.Core.IDialogLocalizableElements, Dratara.Application.Views.StandardView.Core.IAssignViewLocalizableElements,
    IDeviceObjectInputReadStateViewLocalizableElements
    {

        IDeviceObjectInputReadStateViewEvents EventsHandler { get; set; }

        void FillControls(IList<DeviceObjectInputState> deviceObjectStates);

        void UpdateInputState(DeviceObjectInputState deviceObjectInputState);
    }

    public interface IDeviceObjectInputReadStateViewLocalizableElements
    {
        string GridColumnTypeCaption { set; }
        string GridColumnCommentCaption { set; }
        string GridColumnStateCaption { set; }

        string ButtonCloseText { set; }
    }

}
