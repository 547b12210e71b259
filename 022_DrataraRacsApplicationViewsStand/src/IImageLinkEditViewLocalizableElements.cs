/*
 * Setter-only texts for the image link edit form, with the same members as
 * IImageLinkAddViewLocalizableElements. They cover the field labels, four group captions, three
 * combo box null texts, and the name-column captions for the object instance and device
 * drop-downs.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IImageLinkEditViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDevice { set; }
        string LabelObjectType { set; }
        string LabelObjectInstance { set; }
        string LabelDeviceChannel { set; }
        string LabelImageCount { set; }
        string LabelIntervalBetweenImages { set; }
        string LabelBackOffset { set; }
        string GroupGeneralText { set; }
        string GroupObjectText { set; }
        string GroupDeviceText { set; }
        string GroupConfigurationText { set; }
        string ComboBoxObjectInstanceNullText { set; }
        string ComboBoxDeviceNullText { set; }
        string ComboBoxDeviceChannelNullText { set; }
        string ComboBoxObjectInstanceColumnNameCaption { set; }
        string ComboBoxDeviceColumnNameCaption { set; }
    }
}
