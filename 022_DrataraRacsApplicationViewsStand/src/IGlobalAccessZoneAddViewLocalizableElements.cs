/*
 * Write-only labels, group headers and combo box texts for the zone add form, covering name,
 * description and the passback reset schedule, activity schedule, mode and timeout.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneAddViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
        string LabelPassbackResetSchedule { set; }
        string LabelPassbackActivitySchedule { set; }
        string LabelPassbackMode { set; }
        string LabelPassbackTimeout { set; }
        string GroupPassbackSettingsText { set; }
        string ComboBoxResetScheduleColumnNameCaption { set; }
        string ComboBoxResetScheduleClearButtonText { set; }
        string NoneText { set; }
    }
}
