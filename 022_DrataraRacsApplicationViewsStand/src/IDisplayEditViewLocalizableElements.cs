/*
 * Write-only texts for the display edit view: field labels, groups, the clear button and grid
 * column captions, set by the presenter for localization.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDisplayEditViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDeviceObjectInfo { set; }
        string LabelComment { set; }
        string LabelIPAddress { set; }
        string LabelRSAddress { set; }
        string LabelDevice { set; }
        string LabelType { set; }
        string LabelDeviceObject { set; }
        string LabelDescription { set; }
        string ComboBoxDeviceObjectNullText { set; }
        string GroupGeneralText { set; }
        string GroupDeviceObjectText { set; }
        string ClearButtonText { set; }
        /// <summary>
        /// It can be read as well as set, unlike the rest, so the stored text can be read back.
        /// </summary>
        string UnknownValueText { get; set; }
        string GridColumnDescriptionCaption { set; }
        string GridColumnDeviceCaption { set; }
        string GridColumnObjectTypeCaption { set; }
        string GridColumnRsAddressCaption { set; }
        string GridColumnCommentCaption { set; }

    }
}
