/*
 * Texts for the input details view: labels for the input and its device object, event log labels,
 * null texts and group captions. Every member is setter-only except UnknownValueText.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IInputDetailsViewLocalizableElements
    {
        // input labels
        string LabelName { set; }
        string LabelDeviceObjectInfo { set; }
        string LabelComment { set; }
        
        string LabelIPAddress { set; }
        string LabelRSAddress { set; }
        string LabelDevice { set; }
        string LabelType { set; }
        string LabelDeviceObject { set; }
                
        string LabelActivityScheduel { set; }
        string LabelBelongsTo { set; }
        string LabelMultifunction { set; }
        string LabelFunctionLimit { set; }
        string LabelLcdMessage { set; }
        string LabelKeypadShortcut { set; }
        string LabelDescription { set; }

        string LabelRegisterEventOnSwitchedOn { set; }
        string LabelSwitchedOnEventCode { set; }
        string LabelRegisterEventOnSwitchedOff { set; }
        string LabelSwitchedOffEventCode { set; }

        /// <summary>
        /// Null texts for the device object label and for the switched-on and switched-off event
        /// fields.
        /// </summary>
        string LabelDeviceObjectNullText { set; }
        string LueSwitchedOnEvenNullText { set; }
        string LueSwitchedOffEvenNullText { set; }
        /// <summary>
        /// Has a getter as well, so the text can be read back from the view.
        /// </summary>
        string UnknownValueText { get; set; }
        string GroupGeneralText { set; }

        string GroupAdditionalSettingsText { set; }
        string GroupDeviceObjectText { set; }
        string GroupEventLogText { set; }
    }
}
