/*
 * Set-only captions for the TaEntryFormat add form's labels, tabs and groups. The edit form's
 * localizable interface declares the same members in the same order. The two share no base
 * interface, so a caption added here must be added there by hand.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines texts for localizable elements of the TaEntryFormat add View.
    /// </summary>
    public interface ITaEntryFormatAddViewLocalizableElements
    {
        string LabelName { set; }
        string LabelCardNumberLength { set; }
        string LabelTaNumberLength { set; }
        string LabelTaModeTypeEntry { set; }
        string LabelTaModeTypeExit { set; }
        string LabelTaModeTypeNone { set; }
        string LabelTaModeStatusBusiness { set; }
        string LabelTaModeStatusNormal { set; }
        string LabelTaModeStatusPrivate { set; }
        string LabelDateTimeFormat { set; }
        string LabelApNameLength { set; }
        string LabelCustomText { set; }
        string LabelDelimiter { set; }
        string LabelDescription { set; }
        string DateFormatTabCaption { set; }
        string TaModeTypeTabCaption { set; }
        string TaModeStatusTabCaption { set; }
        string LengthLimitersTabCaption { set; }
        string OthersTabCaption { set; }
        /// <summary>
        /// LabelExampleRow has no counterpart among the details form's captions.
        /// </summary>
        string LabelExampleRow { set; }
        string GroupGeneralText { set; }
        /// <summary>
        /// The spellings LabelListParametrs and LabelListChoosedParameters are part of the contract
        /// and must be matched exactly.
        /// </summary>
        string LabelListParametrs { set; }
        string LabelListChoosedParameters { set; }
        string CardNumberGroupCaption { set; }
        string TaNumberGroupCaption { set; }
        string ExportFormatLabel { set; }
        string PaddingModeLabel { set; }
        string CutFromLeftLabel { set; }
        string RowCounterStartValueLabel { set; }
        string NewLineAtEndCaption { set; }
        string NewLineAtEndAdditionalInfo { set; }
    }
}
