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
        /// RACS: Gets all defined Persons (Employees)
        /// </summary>
        /// <returns>PersonData[] array</returns>
        public async Task<PersonData[]> GetPersonsAsync()
        {
            // Deleted persons are dropped. A null reply stays null.
            PersonData[] result = await _configurationQueryServiceClient.GetPersonsAsync(_sessionToken);
            return result?.Where(w => w.Deleted == false).ToArray();
        }

        /// <summary>
        /// RACS: Gets defined person by Person ID
        /// </summary>
        /// <param name="personId">Person Id</param>
        /// <returns>PersonData</returns>
        public async Task<PersonData> GetPersonByIdAsync(int personId)
        {
            // Lookups by ID return the record as is, without the Deleted filter used by the list
            // calls.
            PersonData result = await _configurationQueryServiceClient.GetPersonByIdAsync(personId, _sessionToken);
            return result;
        }

        /// <summary>
        /// RACS: Gets defined person Credentials array by Person Id
        /// </summary>
        /// <param name="personId">Person Id</param>
        /// <returns>CredentialData[] array</returns>
        public async Task<CredentialData[]> GetPersonCredentialsAsync(int personId)
        {
            // Only non-deleted credentials are returned. A null reply stays null, which
            // GetCredentials uses to fall back to visitors.
            CredentialData[] result = await _configurationQueryServiceClient.GetPersonCredentialsAsync(personId, _sessionToken);
            return result?.Where(w => w.Deleted == false).ToArray();
        }

        /// <summary>
        /// RACS: Gets all defined Visitors
        /// </summary>
        /// <returns>VisitorData[] array</returns>
        public async Task<VisitorData[]> GetVisitorsAsync()
        {
            VisitorData[] result = await _configurationQueryServiceClient.GetVisitorsAsync(_sessionToken);
            // Deleted visitors are dropped, the same as for persons.
            return result?.Where(w => w.Deleted == false).ToArray();
        }

        /// <summary>
        /// RACS: Gets defined Visitors by Visitor Id
        /// </summary>
        /// <param name="visitorId">Visitor Id</param>
        /// <returns>VisitorData</returns>
        public async Task<VisitorData> GetVisitorByIdAsync(int visitorId)
        {
            // Not filtered on Deleted, unlike GetVisitorsAsync.
            VisitorData result = await _configurationQueryServiceClient.GetVisitorByIdAsync(visitorId, _sessionToken);
            return result;
        }

        /// <summary>
        /// RACS: Gets defined Visitor Credentials array by Visitor Id
        /// </summary>
        /// <param name="personId">Visitor Id</param>
        /// <returns>CredentialData[] array</returns>
        public async Task<CredentialData[]> GetVisitorCredentialsAsync(int personId)
        {
            CredentialData[] result = await _configurationQueryServiceClient.GetVisitorCredentialsAsync(personId, _sessionToken);
            // The parameter holds a visitor ID despite its name. Deleted credentials are dropped.
            return result?.Where(w => w.Deleted == false).ToArray();
        }

        /// <summary>
        /// RACS: Gets all defined Assets
        /// </summary>
        /// <returns>AssetData[] array</returns>
        public async Task<AssetData[]> GetAssetsAsync()
        {
            AssetData[] result = await _configurationQueryServiceClient.GetAssetsAsync(_sessionToken);
            // Deleted assets are dropped. A null reply stays null.
            return result?.Where(w => w.Deleted == false).ToArray();
        }

        /// <summary>
        /// RACS: Gets defined Asset by Asset Id
        /// </summary>
        /// <param name="assetId">Asset Id</param>
        /// <returns>AssetData</returns>
        public async Task<AssetData> GetAssetByIdAsync(int assetId)
        {
            AssetData result = await _configurationQueryServiceClient.GetAssetByIdAsync(assetId, _sessionToken);
            return result;
        }

        /// <summary>
        /// RACS: Gets defined Asset Credentials array by Asset Id
        /// </summary>
        /// <param name="personId">Asset Id</param>
        /// <returns>CredentialData[] array</returns>
        public async Task<CredentialData[]> GetAssetCredentialsAsync(int personId)
        {
            // The parameter holds an asset ID despite its name. Deleted credentials are dropped.
            CredentialData[] result = await _configurationQueryServiceClient.GetAssetCredentialsAsync(personId, _sessionToken);
            return result?.Where(w => w.Deleted == false).ToArray();
        }
        #endregion
    }
}
