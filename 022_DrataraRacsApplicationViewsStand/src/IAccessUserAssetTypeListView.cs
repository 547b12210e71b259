/*
 * Declares the grid listing asset types. FillControls takes the array of types, and
 * IsSelectionContainsRemovableRow reports whether the current selection holds at least one row
 * that can be removed.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetTypeListView : IListView,
                                              IListViewLocalizableElements,
                                              IAccessUserAssetTypeListViewLocalizableElements
    {
        IAccessUserAssetTypeListViewEvents EventsHandler { get; set; }
        /// <summary>
        /// A read-only bool computed by the form from its current selection.
        /// </summary>
        bool IsSelectionContainsRemovableRow { get; }
        void FillControls(AccessUserAssetType[] assetTypes);
    }
}
