/*
 * List of assets assigned to an access user person, filled from an AccessUserAsset array and
 * raising asset-specific list events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonAccessUserAssetAssignedListView : IAssignedListView
    {
        new IAccessUserPersonAccessUserAssetAssignedListViewEvents EventsHandler { get; set; }

        void FillControls(AccessUserAsset[] accessUserAssets);
    }
}
