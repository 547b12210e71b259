/*
 * Readable and writable captions, null texts and lookup column captions for the access-rule
 * conflict grid, including the location and time-range lookup columns.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRuleOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnLocationSpecifierCaption { get; set; }
        string GridColumnTimeRangeSpecifierCaption { get; set; }
        string GridColumnLocationCaption { get; set; }
        string GridColumnTimeRangeCaption { get; set; }
        string GridColumnEnableCaption { get; set; }
        string GridColumnTargetCaption { get; set; }
        string GridColumnLocationNullText { get; set; }
        string GridColumnLocationRepositoryColumnNameCaption { get; set; }
        string GridColumnTimeRangeNullText { get; set; }
        string GridColumnTimeRangeRepositoryColumnNameCaption { get; set; }
    }
}
