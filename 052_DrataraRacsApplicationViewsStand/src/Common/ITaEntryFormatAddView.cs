/*
 * Contract for the form that creates a TaEntryFormat: the presenter seeds it with SetDefaultValues
 * and FillLists and reads every field back when saving. Numeric and mode values come back as raw
 * strings, so parsing and validation rest with the caller.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for taEntryformat add view.
    /// </summary>
    public interface ITaEntryFormatAddView : IAddView, ITaEntryFormatAddViewLocalizableElements
    {
        ITaEntryFormatAddViewEvents EventsHandler { get; set; }

        void SetDefaultValues(TaEntryFormat TaEntryFormat);
        /// <summary>
        /// Both lists are non-generic IList, so the compiler does not check their element types.
        /// </summary>
        void FillLists(IList exportFormatTypes, IList paddingModes);

        string ObjectName { get; }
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
        string RowCounterStartValue { get; }
        string CustomTextValue { get; }
        string DelimiterValue { get; }
        string Description { get; }
        bool NewLineAtEnd { get; }

        /// <summary>
        /// Typed as ICollection, so the interface itself gives callers no index access and no
        /// guaranteed order.
        /// </summary>
        ICollection<TaEntryFormatItem> FormatItems { get; }
    }
}
