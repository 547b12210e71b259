/*
 * Setter-only labels and group captions for the image link details view. It has the same members
 * as the add and edit forms, minus the combo box null texts and the drop-down column captions.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IImageLinkDetailsViewLocalizableElements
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
    }
}
