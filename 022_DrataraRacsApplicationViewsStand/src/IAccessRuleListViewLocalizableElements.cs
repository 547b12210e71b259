/*
 * Localized texts for the access-rule grid columns, which can be read back, and for the write-only
 * view-mode buttons.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRuleListViewLocalizableElements
    {
        string GridColumnParameterValueCaption { get; set; }
        string GridColumnTimeRangeCaption { get; set; }
        string GridColumnEnableCaption { get; set; }
        string GridColumnTargetCaption { get; set; }
        string GridColumnTimeRangeNullText { get; set; }
        string GridColumnTimeRangeRepositoryColumnNameCaption { get; set; }
        string ButtonGeneralViewText { set; }
        string ButtonDetailedViewText { set; }
    }
}
