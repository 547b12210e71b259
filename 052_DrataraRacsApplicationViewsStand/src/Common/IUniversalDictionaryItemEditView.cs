/*
 * Edit form for a whole list of UniversalDictionaryItem entries at once. The presenter fills the
 * grid, adds items, and refreshes the focused row's name, description and details. Errors can be
 * shown either for all items together or for the focused one only.
 */
using System.Collections.Generic;

using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines a contract for UniversalDictionaryItem edit view.
    /// </summary>
    public interface IUniversalDictionaryItemEditView: IEditView, IUniversalDictionaryItemEditViewLocalizableElements
    {
        IUniversalDictionaryItemEditViewEvents EventsHandler { get; set; }

        List<UniversalDictionaryItem> UniversalDictionaryItems { get; }
        UniversalDictionaryItem FocusedItem { get; }
        string SelectedItemName { get; }

        void FillControls(IList<UniversalDictionaryItem> universalDictionaryItems);
        /// <summary>
        /// Because isItemRevering is an optional parameter, its default of false is compiled into
        /// each call site, so changing the default requires rebuilding the callers.
        /// </summary>
        void AddItemToList(UniversalDictionaryItem newItem, bool isItemRevering = false);
        void UpdateFocusedItemNameOnGrid();
        void UpdateFocusedItemDescriptionOnGrid();
        void UpdateFocusedItemDetails();
        /// <summary>
        /// Errors are grouped under an int key whose meaning the presenter and the view must agree
        /// on.
        /// </summary>
        void ShowValidatingErrors(IDictionary<int, IList<ValidationInfo>> validationErrors);
        void ShowFocusedItemValidatingErrors(IList<ValidationInfo> validationInfo);
        void ClearFocusedItemValidatingErrors();
    }
}
