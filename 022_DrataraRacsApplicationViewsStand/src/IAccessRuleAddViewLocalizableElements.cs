/*
 * Localized captions for the add-rule form, covering its labels, groups, schedule combo box and
 * location combo box.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRuleAddViewLocalizableElements
    {
        string LabelEnable { set; }
        string LabelType { set; }
        string LabelTimeRangeSpecifier { set; }
        string LabelSchedule { set; }
        string LabelParameterRange { set; }
        string LabelParameterType { set; }
        string LabelParameterValue { set; }
        string ComboBoxSchedulesSelectButtonText { set; }
        /// <summary>
        /// The combo item texts can be read back, so the view can place them in the combo lists it
        /// builds.
        /// </summary>
        string ComboBoxItemAccessPointText { get; set; }
        string ComboBoxItemAccessZoneText { get; set; }
        string GroupGeneral { set; }
        string GroupWhen { set; }
        string GroupWhere { set; }
        string ComboBoxSchedulesColumnNameCaption { set; }
        string ComboBoxLocationObjectIdentifierColumnNameCaption { set; }
    }
}
