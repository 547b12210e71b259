/*
 * Set-only captions for the read-only TaEntryFormat form. The set is close to the add and edit
 * forms' but not equal. It lacks LabelDescription, LabelExampleRow and the two parameter-list
 * labels, and it adds ReportColumnsGroupCaption, so the three interfaces cannot stand in for one
 * another.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines texts for localizable elements of the TaEntryFormat details View.
    /// </summary>
    public interface ITaEntryFormatDetailsViewLocalizableElements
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
        string DateFormatTabCaption { set; }
        string TaModeTypeTabCaption { set; }
        string TaModeStatusTabCaption { set; }
        string LengthLimitersTabCaption { set; }
        /// <summary>
        /// Named OthersTextTabCaption here but OthersTabCaption in the add and edit forms.
        /// </summary>
        string OthersTextTabCaption { set; }
        string GroupGeneralText { set; }
        string CardNumberGroupCaption { set; }
        string TaNumberGroupCaption { set; }
        string ExportFormatLabel { set; }
        string PaddingModeLabel { set; }
        string CutFromLeftLabel { set; }
        string RowCounterStartValueLabel { set; }
        /// <summary>
        /// Present only among this form's captions.
        /// </summary>
        string ReportColumnsGroupCaption { set; }
        string NewLineAtEndCaption { set; }
        string NewLineAtEndAdditionalInfo { set; }
    }
}
