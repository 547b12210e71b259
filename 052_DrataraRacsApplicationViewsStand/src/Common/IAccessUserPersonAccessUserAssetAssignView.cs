/*
 * Assign-view contract for the assets of an access user person, filled from an AccessUserAsset
 * array.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonAccessUserAssetAssignView : IAssignView
    {
        new IAccessUserPersonAccessUserAssetAssignViewEvents EventsHandler { get; set; }

        void FillControls(AccessUserAsset[] accessUserAssets);
    }
}
