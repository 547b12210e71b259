/*
 * Defines the credential data input edit dialog, along with its handler callbacks and text slots.
 * A caller fills the dialog with the entity and the device objects it may pick from. It then reads
 * the edited name, optional device object ID and description back through getters. The device
 * object panel can be cleared or filled on its own, and OnDeviceObjectChanged is the callback tied
 * to that selection.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface ICredentialDataInputEditView : Dratara.Application.Views.StandardView.Core.IEditView, Dratara.Application.Views.Core.IDialog, Dratara.Application.Views.Core.IBaseView, Dratara.Application.Commands.ICommandSource, Dratara.Application.Views.Core.IDialogLocalizableElements, Dratara.Application.Views.StandardView.Core.IEditViewLocalizableElements, ICredentialDataInputEditViewLocalizableElements
    {
        ICredentialDataInputEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes the entity and the candidates for its device object together, so the picker and
        /// the current values are populated in one call.
        /// </summary>
        void FillControls(Dratara.Racs.Domain.MainModule.Entities.CredentialDataInput credentialDataInput, System.Collections.Generic.IList<Dratara.Domain.Common.Entities.DeviceObject> availableDeviceObjects);
        void SetName(string name);
        void MatchViewHeightToDefaultValueEditMode();

        string CredentialDataInputName { get; }
        /// <summary>
        /// Nullable, so the absence of a selected device object is reported as null rather than as
        /// a sentinel ID.
        /// </summary>
        int? DeviceObjectID { get; }
        string Description { get; }

        void ClearDeviceObjectInformation();
        void FillDeviceObjectInformation(Dratara.Domain.Common.Entities.DeviceObject deviceObject);
    }
    public interface ICredentialDataInputEditViewEvents : Dratara.Application.Views.StandardView.Core.IEditViewEvents, Dratara.Application.Views.Core.IDialogEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
        void OnDeviceObjectChanged();
    }
    public interface ICredentialDataInputEditViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDeviceObject { set; }
        string LabelDeviceObjectsInfo { set; }
        string LabelComment { set; }
        string LabelIPAddress { set; }
        string LabelRSAddress { set; }
        string LabelDevice { set; }
        string LabelVersion { set; }
        string LabelFirmware { set; }
        string LabelDescription { set; }

        string UnknownValueText { get; set; }
        string GroupGeneralText { set; }
        string GroupDeviceTerminalText { set; }

        /// <summary>
        /// Text for the picker when no device object is chosen, which is the case that makes
        /// DeviceObjectID null.
        /// </summary>
        string LabelDeviceObjectNullText { set; }
        string LueDeviceObjectClearButtonText { set; }

        string GridColumnDescriptionCaption { set; }
        string GridColumnDeviceCaption { set; }
        string GridColumnObjectTypeCaption { set; }
        string GridColumnCommentCaption { set; }
        string GridColumnRsAddressCaption { set; }
    }
}
