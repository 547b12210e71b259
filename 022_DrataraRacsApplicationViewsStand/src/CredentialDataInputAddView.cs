/*
 * Declares two contracts for the credential data input add dialog. The first lists the callbacks
 * its handler receives, extending the shared add, dialog and base view events. The second holds
 * text slots for labels, groups, the device object picker and grid column captions.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface ICredentialDataInputAddViewEvents : Dratara.Application.Views.StandardView.Core.IAddViewEvents, Dratara.Application.Views.Core.IDialogEvents, Dratara.Application.Views.Core.IBaseViewEvents
    {
        void OnTestCommand();
        /// <summary>
        /// Handler callback tied to the device object selection. The details view's events contract
        /// has no counterpart, because that view offers no selection.
        /// </summary>
        void OnDeviceObjectChanged();
    }
    public interface ICredentialDataInputAddViewLocalizableElements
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

        /// <summary>
        /// This is the only member here with a getter, so its text can be read back; every other
        /// slot in this interface is write-only.
        /// </summary>
        string UnknownValueText { get; set; }
        string GroupGeneralText { set; }
        string GroupDeviceTerminalText { set; }

        string LabelDeviceObjectNullText { set; }
        string LueDeviceObjectClearButtonText { set; }

        string GridColumnDescriptionCaption { set; }
        string GridColumnDeviceCaption { set; }
        string GridColumnObjectTypeCaption { set; }
        string GridColumnCommentCaption { set; }
        string GridColumnRsAddressCaption { set; }
    }
}
