using System.Collections;
using System.Collections.Generic;

using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Declares the grid that lists access user assets. FillControls takes an array of assets, and
    /// the Fill methods load asset types, groups, persons, statuses and virtual terminals.
    /// ShouldGenerateGroupColumn can be read and set to decide whether a group column is built.
    /// LastSelectedStatusChosenToBeSet returns the byte status last chosen on the form. Grid
    /// actions go to EventsHandler.
    /// </summary>
    public interface IAccessUserAssetListView : IListView,
                                              IListViewLocalizableElements,
                                              IAccessUserAssetListViewLocalizableElements
    {
        IAccessUserAssetListViewEvents EventsHandler { get; set; }

        byte LastSelectedStatusChosenToBeSet { get; }

        bool ShouldGenerateGroupColumn { get; set; }

        void FillControls(AccessUserAsset[] accessUserAssets);

        void FillAssetTypes(IList<AccessUserAssetType> assetTypes);
        void FillGroups(IList<AccessUserGroup> groups);
        void FillPersons(IList<AccessUserPerson> persons);
        void FillStatuses(IList<ListItem> statuses);

        void FillVirtualTerminals(List<VirtualTerminal> virtualTerminals);
    }
}
