/*
 * List of TaEntryFormat records filled from an array; its handler property is named EventHandler,
 * not EventsHandler as in the other views.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for taEntryformat list view.
    /// </summary>
    public interface ITaEntryFormatListView : IListView, ITaEntryFormatListViewLocalizableElements
    {
        ITaEntryFormatListViewEvents EventHandler { get; set; }
        bool IsSelectionContainsRemovableRow { get; }

        void FillControls(TaEntryFormat[] taEntryFormats);
    }
}
