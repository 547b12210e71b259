/*
 * Declares the list of assets already assigned to a user group. FillControls takes the assigned
 * assets as an array, and actions go to EventsHandler.
 */
using Dratara.Application.Views.Core;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserGroupAccessUserAssetAssignedListView : IAssignedListView, IAssignedListViewLocalizableElements
    {
        IAccessUserGroupAccessUserAssetAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(AccessUserAsset[] accessUserAssets);
    }
}
