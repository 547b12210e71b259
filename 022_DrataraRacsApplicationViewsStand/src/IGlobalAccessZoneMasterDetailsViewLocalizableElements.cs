/*
 * Write-only texts for the global access zone master-details screen: two group headers and four
 * tab captions for details, entry points, exit points and access credentials in the zone.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabEntryPointsText { set; }
        string TabExitPointsText { set; }
        string TabAccessCredentialsInZoneText { set; }
    }
}
