/*
 * Localized captions for the edit-rule form. Where the add form has GroupWhere, this interface has
 * GroupParameter.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRuleEditViewLocalizableElements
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
        /// Readable as well as writable, so the view can use these texts for its combo entries.
        /// </summary>
        string ComboBoxItemAccessPointText { get; set; }
        string ComboBoxItemAccessZoneText { get; set; }
        string GroupGeneral { set; }
        string GroupWhen { set; }
        string GroupParameter { set; }
        string ComboBoxSchedulesColumnNameCaption { set; }
        string ComboBoxLocationObjectIdentifierColumnNameCaption { set; }
    }
}
