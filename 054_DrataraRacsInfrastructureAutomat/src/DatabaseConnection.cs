/*
 * Presents the data source, full connection string and provider name held by an injected
 * configuration manager. Each property reads the manager's ConnectionString again on every access,
 * so nothing is cached here and a connection string changed in the manager is seen on the next
 * read.
 */
using System;
using Dratara.Infrastructure.Configuration.Core;

namespace Dratara.Racs.Infrastructure.Automation
{
    public class DatabaseConnection : IDatabaseConnection
    {
        #region Fields

        private readonly IConfigurationManager _configurationManager;

        #endregion

        #region Constructors

        public DatabaseConnection(IConfigurationManager configurationManager)
        {
            if (configurationManager == null)
            {
                throw new ArgumentNullException("configurationManager");
            }

            _configurationManager = configurationManager;
        }

        #endregion

        #region Properties

        public string DataSource
        {
            get { return _configurationManager.ConnectionString.DataSource; }
        }

        public string ConnectionString
        {
            get { return _configurationManager.ConnectionString.Value; }
        }

        public string ProviderName
        {
            get { return _configurationManager.ConnectionString.Provider.ProviderName; }
        }

        #endregion
    }
}
