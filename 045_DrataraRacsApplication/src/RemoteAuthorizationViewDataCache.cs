/*
 * Holds the lists the remote authorization views read. ReloadData fills them from the server, and
 * Clear empties them. The constructor calls Clear, so every property is a non-null empty list
 * before the first reload. Both methods assign new lists rather than editing the old ones, so a
 * caller holding an earlier reference keeps the earlier contents.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Services.Data.Cache.RemoteAuthorization
{
    /// <summary>
    /// The objects the remote authorization lists name (points, controllers, users, operators, the
    /// points with a video link), read through the server proxy's data services when reloaded; the
    /// users and groups deleted since a request came keep their names.
    /// </summary>
    public class RemoteAuthorizationViewDataCache : IRemoteAuthorizationViewDataCache
    {
        private readonly IServerProxy _serverProxy;

        public RemoteAuthorizationViewDataCache(IServerProxy serverProxy)
        {
            _serverProxy = serverProxy;
            Clear();
        }

        public IList<AccessPoint> Points { get; private set; }

        public IList<AccessController> Controllers { get; private set; }

        public IList<AccessUserPerson> Persons { get; private set; }

        public IList<AccessUserAsset> Assets { get; private set; }

        public IList<AccessUserGroup> Groups { get; private set; }

        public IList<Operator> Operators { get; private set; }

        public IList<int> AccessPointsWithVideoLinksIds { get; private set; }

        public void ReloadData()
        {
            // The services are called one after another. If one throws, the lists already
            // reassigned keep their new contents and the remaining ones keep their old contents.
            Points = _serverProxy.GetService<IAccessPointProxyService>().GetAllListItems();
            Controllers = _serverProxy.GetService<IAccessControllerProxyService>().GetAllListItems();
            // Unlike the other lists, persons and groups include deleted entries and skip the
            // authentication level filter.
            Persons = _serverProxy.GetService<IAccessUserPersonProxyService>().GetAllListItemsIncludeDeletedWithoutAuthenticationLevelFiltering();
            Assets = _serverProxy.GetService<IAccessUserAssetProxyService>().GetAllListItems();
            Groups = _serverProxy.GetService<IAccessUserGroupProxyService>().GetAllListItemsIncludeDeletedWithoutAuthenticationLevelFiltering();
            Operators = _serverProxy.GetService<IOperatorProxyService>().GetAllListItems();
            // Only video links whose object is an access point count, and each ID is listed once;
            // for example, links to points 5, 5 and 9 give [5, 9].
            AccessPointsWithVideoLinksIds = _serverProxy.GetService<ICctvDeviceProxyService>().GetAllVideoLinks()
                .Where(link => link.ObjectType == (short)RacsSystemObjectCodes.AccessPoint)
                .Select(link => link.ObjectID).Distinct().ToList();
        }

        public void Clear()
        {
            Points = new List<AccessPoint>();
            Controllers = new List<AccessController>();
            Persons = new List<AccessUserPerson>();
            Assets = new List<AccessUserAsset>();
            Groups = new List<AccessUserGroup>();
            Operators = new List<Operator>();
            AccessPointsWithVideoLinksIds = new List<int>();
        }
    }
}
