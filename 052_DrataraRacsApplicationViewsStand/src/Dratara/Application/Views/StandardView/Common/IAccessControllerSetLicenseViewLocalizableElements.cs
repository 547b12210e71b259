/*
 * Text slots for localizing a license dialog. ControllerPortNullText is the only one that can also
 * be read back; the rest are write-only.
 */
namespace Dratara.Application.Views.StandardView.Common
{
    public interface IAccessControllerSetLicenseViewLocalizableElements
    {
        string LabelInformation { set; }
        string LabelControllerAddress { set; }
        string LabelControllerName { set; }
        string GroupControllerDetailsText { set; }
        string GroupLicenseFileText { set; }
        string ButtonLoadLicenseFile { set; }
        string ControllerPortNullText { get; set; }
    }
}
