/*
 * Write-only labels and group headers for the zone details form; unlike the add and edit forms, it
 * has no combo box caption or clear button text.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneDetailsViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
        string LabelPassbackResetSchedule { set; }
        string LabelPassbackActivitySchedule { set; }
        string LabelPassbackMode { set; }
        string LabelPassbackTimeout { set; }
        string GroupPassbackSettingsText { set; }
        string NoneText { set; }
    }
}
