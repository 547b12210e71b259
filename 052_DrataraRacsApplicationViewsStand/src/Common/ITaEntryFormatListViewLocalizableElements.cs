using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines texts for localizable elements of the TaEntryFormat list View.
    /// </summary>
    public interface ITaEntryFormatListViewLocalizableElements: IListViewLocalizableElements
    {
        /// <summary>
        /// Name kept as it stands, trailing letter included, since callers bind to it.
        /// </summary>
        string GridColumnNameCaptionm { get; set; }
    }
}
