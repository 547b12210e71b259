/*
 * Holds read-only lists of access points, controllers, persons, assets, groups and operators, plus
 * the IDs of access points that have video links. ReloadData refreshes these lists and Clear
 * empties them. The mapper in this namespace only reads the lists and never reloads them.
 */
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IRemoteAuthorizationViewDataCache
    {
        IList<Racs.Domain.MainModule.Entities.AccessPoint> Points { get; }

        IList<Racs.Domain.MainModule.Entities.AccessController> Controllers { get; }

        IList<Racs.Domain.MainModule.Entities.AccessUserPerson> Persons { get; }

        IList<Racs.Domain.MainModule.Entities.AccessUserAsset> Assets { get; }

        IList<Racs.Domain.MainModule.Entities.AccessUserGroup> Groups { get; }

        IList<Dratara.Domain.Security.Entities.Operator> Operators { get; }

        IList<int> AccessPointsWithVideoLinksIds { get; }

        void ReloadData();
        
        void Clear();
    }
}
