/*
 * Captions for eight grid columns, each named after one of the value fields that the TaEntryFormat
 * add and edit views return. Unlike the set-only labels elsewhere, they can be read back as well.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines texts for localizable elements of the TaEntryFormatOptimisticConcurrency View.
    /// </summary>
    public interface ITaEntryFormatOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnDelimiterValueCaption { get; set; }
        string GridColumnDateTimeFormatCaption { get; set; }
        string GridColumnTaModeTypeEntryValueCaption { get; set; }
        string GridColumnTaModeTypeExitValueCaption { get; set; }
        string GridColumnTaModeTypeNoneValueCaption { get; set; }
        string GridColumnTaModeStatusBusinessValueCaption { get; set; }
        string GridColumnTaModeStatusNormalValueCaption { get; set; }
        string GridColumnTaModeStatusPrivateValueCaption { get; set; }
    }
}
