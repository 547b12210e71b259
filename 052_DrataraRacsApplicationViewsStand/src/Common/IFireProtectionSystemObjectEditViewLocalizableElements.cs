/*
 * Write-only labels shared by fire protection object editors: general and parameter group headers,
 * name, description, system name, system ID and attendance zone.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFireProtectionSystemObjectEditViewLocalizableElements
    {
        string GroupGeneralText { set; }
        string LabelName { set; }
        string LabelDescription { set; }
        string GroupFpsParametersText { set; }
        string LabelFireProtectionSystemName { set; }
        string LabelFireProtectionSystemID { set; }
        string LabelAttendanceZone { set; }
    }
}
