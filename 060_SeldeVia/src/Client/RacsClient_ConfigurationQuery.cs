using SeldeVia.ConfigurationQuery;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeVia.Client
{
    public partial class RacsClient : IRacsClient
    {
        #region Interface Method(s)

        /// <summary>
        /// RACS: Gets all defined networks
        /// </summary>
        /// <returns>NetworkData[] array</returns>
        public async Task<NetworkData[]> GetNetworksAsync()
        {
            NetworkData[] result = await _configurationQueryServiceClient.GetNetworksAsync(_sessionToken);
            // Keeps only networks that are neither deleted nor disabled. The non-short-circuit &
            // evaluates both flags, which have no side effects.
            return result.Where(w => w.Deleted == false & w.Disable == false).ToArray();
        }

        /// <summary>
        /// RACS: Gets all defined Access Controllers equipped with doors
        /// </summary>
        /// <returns>AccessControllerData[] array</returns>
        public async Task<AccessControllerData[]> GetDoorControllersAsync()
        {
            AccessControllerData[] result = await _configurationQueryServiceClient.GetControllersAsync(_sessionToken);
            // Same rule as networks: deleted or disabled controllers are dropped.
            return result.Where(w => w.Deleted == false & w.Disable == false).ToArray();
        }

        /// <summary>
        /// RACS: Gets all defined Access Points
        /// </summary>
        /// <returns>AccessPointData[] array</returns>
        public async Task<AccessPointData[]> GetAccessPointsAsync()
        {
            var result = await _configurationQueryServiceClient.GetPointsAsync(_sessionToken);
            // Access points are filtered on Deleted only, so disabled ones are kept. A null reply
            // passes through as null.
            return result?.Where(w => w.Deleted == false).ToArray();
        }

        /// <summary>
        /// RACS: Gets all defined Access Points
        /// </summary>
        /// <returns>AccessPointData[] array</returns>
        public AccessPointData[] GetAccessPoints()
        {
            // Blocking twin of GetAccessPointsAsync, with the same filter and null handling.
            var result = _configurationQueryServiceClient.GetPoints(_sessionToken);
            return result?.Where(w => w.Deleted == false).ToArray();
        }

        /// <summary>
        /// RACS: Gets all defined Access Doors
        /// </summary>
        /// <returns>AccessDoorData[] array</returns>
        public async Task<AccessDoorData[]> GetDoorsAsync()
        {
            var result = await _configurationQueryServiceClient.GetDoorsAsync(_sessionToken);
            // Doors are filtered on Deleted only. A null reply stays null.
            return result?.Where(w => w.Deleted == false).ToArray();
        }

        /// <summary>
        /// RACS: Gets all AccessPointDoorData
        /// </summary>
        /// <returns>AccessPointDoorData[] array</returns>
        public async Task<AccessPointDoorData[]> GetAccessPointDoorsIdsAsync()
        {
            AccessPointDoorData[] result = await _configurationQueryServiceClient.GetAccessPointDoorsIdsAsync(_sessionToken);
            // Link records are returned unfiltered. ToArray hands back a new array, not the
            // service's own.
            return result?.ToArray();
        }
        #endregion
    }
}
