using SeldeVia.SystemReporting;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeVia.Client
{
    public partial class RacsClient : IRacsClient
    {
        #region Interface Method(s)

        /// <summary>
        /// RACS: Gets all door states in period defined by startDateTime and endDateTime
        /// </summary>
        /// <param name="startDateTime">Start DateTime of the period</param>
        /// <param name="endDateTime">End DateTime of the period</param>
        /// <returns>AccessDoorStateData[] array</returns>
        public async Task<AccessDoorStateData[]> GetAccessDoorStatesWhichLatestUpdateIsBetweenAsync(DateTime startDateTime, DateTime endDateTime)
        {
            // A null reply is passed through as null rather than as an empty array.
            AccessDoorStateData[] result = await _systemReportingServiceClient.GetAccessDoorStatesWhichLatestUpdateIsBetweenAsync(startDateTime, endDateTime, _sessionToken);
            return result?.ToArray();
        }
        #endregion
    }
}
