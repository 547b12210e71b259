/*
 * Declares a read-only asset type form. FillTargetHireControllers loads the controller list items,
 * and FillControls shows one asset type next to them.
 */
using System.Collections.Generic;

using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetTypeDetailsView : IDetailsView,
                                              IDetailsViewLocalizableElements,
                                              IAccessUserAssetTypeDetailsViewLocalizableElements
    {
        IAccessUserAssetTypeDetailsViewEvents EventsHandler { get; set; }
        void FillTargetHireControllers(IList<ListItem> targetHireControllers);
        void FillControls(AccessUserAssetType assetType);
    }
}
