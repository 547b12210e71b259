/*
 * Write-only texts for the zone edit form; the member list matches the add form's, including the
 * reset schedule combo box caption and clear button text.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneEditViewLocalizableElements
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
