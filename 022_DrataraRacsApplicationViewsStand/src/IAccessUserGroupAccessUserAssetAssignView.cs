/*
 * Declares a form that assigns access user assets to a user group. FillControls takes the array of
 * assets offered.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserGroupAccessUserAssetAssignView : IAssignView, IAssignViewLocalizableElements
    {
        IAccessUserGroupAccessUserAssetAssignViewEvents EventsHandler { get; set; }

        void FillControls(AccessUserAsset[] accessUserAssetLists);
    }
}
