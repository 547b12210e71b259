/*
 * Localizable texts the presenter pushes into a display details view: field labels, group captions
 * and a null text, nearly all write-only.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IDisplayDetailsViewLocalizableElements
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
        string LabelDeviceObjectNullText { set; }
        /// <summary>
        /// Unlike the other members it also has a getter, so the text set here can be read back
        /// later.
        /// </summary>
        string UnknownValueText { get; set; }
        string GroupGeneralText { set; }
        string GroupDeviceObjectText { set; }
    }
}
