/*
 * Set-only label and group texts for the asset return control zone add form.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAssetReturnControlZoneAddViewLocalizableElements
    {
        string LabelName { set; }
        string LabelSchedule { set; }
        string LabelDescription { set; }

        string GroupGeneralText { set; }
    }
}
