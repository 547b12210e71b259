/*
 * Contract for the form that edits an existing TaEntryFormat. FillControls loads the stored
 * values, FillLists supplies the option lists, and the getters return the edited fields. The
 * getters match the add view's, so both forms can be read alike, though the value fields remain
 * strings that the caller has to parse.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for taEntryFormat edit view.
    /// </summary>
    public interface ITaEntryFormatEditView : IEditView, ITaEntryFormatEditViewLoacalizableElements
    {
        ITaEntryFormatEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes the place of the add view's SetDefaultValues; both receive a whole TaEntryFormat.
        /// </summary>
        void FillControls(TaEntryFormat TaEntryFormat);
        void FillLists(IList exportFormatTypes, IList paddingModes);

        string CardNumberLength { get; }
        string TaNumberLength { get; }
        string TaModeTypeEntryValue { get; }
        string TaModeTypeExitValue { get; }
        string TaModeTypeNoneValue { get; }
        string TaModeStatusBusinessValue { get; }
        string TaModeStatusNormalValue { get; }
        string TaModeStatusPrivateValue { get; }
        string DateTimeFormat { get; }
        string ApNameLength { get; }
        string CustomTextValue { get; }
        string DelimiterValue { get; }
        string RowCounterStartValue { get; }
        string ObjectName { get; }
        string Description { get; }
        bool NewLineAtEnd { get; }

        ICollection<TaEntryFormatItem> FormatItems { get; }
    }
}
