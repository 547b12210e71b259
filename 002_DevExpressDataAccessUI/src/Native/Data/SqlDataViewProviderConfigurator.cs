/*
 * Adapts the base data provider configurator to SQL. It creates SQL data connections, SQL data
 * providers over them and QueryParameter objects, and it registers a schema provider in its own
 * service container.
 */
namespace DevExpress.DataAccess.UI.Native.Data {
    using System;
    using System.ComponentModel.Design;
    using DevExpress.Data;
    using DevExpress.DataAccess.ConnectionParameters;
    using DevExpress.DataAccess.Native;
    using DevExpress.DataAccess.Native.DB;
    using DevExpress.DataAccess.Sql;
    using DevExpress.DataAccess.Sql.Native;


    public class SqlDataViewProviderConfigurator : DataProviderConfiguratorBase {
        public SqlDataViewProviderConfigurator(IServiceProvider serviceProvider) : base(serviceProvider) {
            ((IServiceContainer)this).AddService(typeof(IDBSchemaProvider), new DBSchemaProvider());
            ((IServiceContainer)this).AddService(typeof(IEditButtonVisibilityIndicator), new object());
        }

        protected override IDataProvider CreateDataProviderInstance(DataConnectionBase connection) {
            // The connection is cast to SqlDataConnection, so any other connection type throws
            // here.
            return new SqlDataProviderBase((SqlDataConnection)connection);
        }

        public override IParameter CreateParameter(string name, Type type) {
            return new QueryParameter {
                Name = name,
                Type = type,
            };
        }

        public override DataConnectionBase CreateDataConnectionInstance(string name, DataConnectionParametersBase connectionParameters) {
            return new SqlDataConnection(name, connectionParameters);
        }
    }
}
