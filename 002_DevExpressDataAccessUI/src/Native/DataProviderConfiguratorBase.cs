/*
 * Offers a data-source wizard its database provider choices, the control type that edits each
 * provider's connection parameters, and factories for connections, data providers, parameters and
 * schemas. Subclasses choose only the data provider that wraps a connection; the other members are
 * overridable defaults. Services resolve first from an internal ServiceManager, where the instance
 * registers itself as IParameterCreator, and then from an optional parent provider, so services
 * added here hide the parent's. The control repository is built lazily on first read and keyed by
 * the strings GetProviderKeys returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using DevExpress.Data;
using DevExpress.DataAccess.Native.DB;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Localization;
using DevExpress.DataAccess.UI.Localization;
using DevExpress.Services.Internal;
using DevExpress.Utils.UI;

namespace DevExpress.DataAccess.UI.Native {
    public abstract class DataProviderConfiguratorBase : IServiceContainer, IParameterCreator {
        readonly ServiceManager serviceManger = new ServiceManager();
        ParameterControlsRepository controlsRepository;

        /// <summary>
        /// Both CreateDataProvider overloads end here, so this is the one step a subclass must
        /// supply.
        /// </summary>
        protected abstract IDataProvider CreateDataProviderInstance(DataConnectionBase connection);
        public ParameterControlsRepository ControlsRepository {
            get {
                // The field is assigned before CreateControlsRepository runs because that method
                // registers through the field directly; an override that calls the base method
                // twice throws on the first duplicate key.
                if(controlsRepository == null) {
                    controlsRepository = new ParameterControlsRepository();
                    CreateControlsRepository();
                }
                return controlsRepository;
            }
        }
        /// <summary>
        /// Null when the parameterless constructor is used; GetService then answers only from the
        /// local container.
        /// </summary>
        readonly IServiceProvider parentServiceProvider;
        protected DataProviderConfiguratorBase() {
             // Registering this instance lets code that resolves IParameterCreator through the
             // container reach CreateParameter; the other constructor chains here, so both paths
             // register.
             serviceManger.AddService(typeof (IParameterCreator), this);
        }
        protected DataProviderConfiguratorBase(IServiceProvider parentServiceProvider) : this() {
            this.parentServiceProvider = parentServiceProvider;
        }
        /// <summary>
        /// Each of these 16 keys has a matching registration in the base CreateControlsRepository;
        /// an override that adds a key must register it there too, or GetControlParameters throws
        /// for it.
        /// </summary>
        public virtual List<string> GetProviderKeys() {
            return new List<string> {
                "MSSqlServer", 
                "Access97",
                "Access2007",
                "Oracle",
                "InMemorySetFull",
                "Advantage", 
                "Ase", 
                "DB2", 
                "Firebird", 
                "MySql", 
                "Pervasive",
                "Postgres",
                "VistaDB",
                "MSSqlServerCE",
                "SQLite",
                "<Custom connection string>"
            };
        }

        public IDataProvider CreateDataProvider(string connectionName, ConnectionParameters.DataConnectionParametersBase connectionParameters) {
            // The connection comes from the virtual CreateDataConnectionInstance, so a subclass
            // can change the connection type without touching this method; its data store is
            // created with whatever IDataConnectionParametersProvider the local or parent services
            // hold, before the subclass wraps it.
            var dataConnection = CreateDataConnectionInstance(connectionName, connectionParameters);
            dataConnection.CreateDataStore((IDataConnectionParametersProvider) GetService(typeof (IDataConnectionParametersProvider)));
            return CreateDataProviderInstance(dataConnection);
        }

        public IDataProvider CreateDataProvider(DataConnectionBase connection) {
            // Skips CreateDataConnectionInstance and CreateDataStore and hands the given
            // connection straight to the subclass.
            return CreateDataProviderInstance(connection);
        }

        public virtual IParameter CreateParameter(string name, Type type) {
            // Passes null as the third Parameter argument; subclasses override this to build other
            // IParameter types.
            return new Parameter(name, type, null);
        }
        public DBSchema GetDBSchema(DevExpress.DataAccess.Sql.SqlDataConnection dataConnection) {
            // The cast to IServiceProvider routes to the virtual GetService, so local services win
            // over the parent's; with no IDBSchemaProvider anywhere, an empty DBSchema is returned
            // instead of null.
            var dbSchemaProvider = (IDBSchemaProvider) ((IServiceProvider)this).GetService(typeof(IDBSchemaProvider));
            return dbSchemaProvider != null ? dbSchemaProvider.GetSchema(dataConnection) : new DBSchema();
        }
        protected virtual void CreateControlsRepository() {
            controlsRepository.RegisterItemType("Access97", new ParametersControlTypeItem("Microsoft Access 97", typeof(Access97Control)));
            controlsRepository.RegisterItemType("Access2007", new ParametersControlTypeItem("Microsoft Access 2007", typeof(Access2007Control)));
            controlsRepository.RegisterItemType("Oracle", new ParametersControlTypeItem("Oracle", typeof(OracleControl)));
            controlsRepository.RegisterItemType("InMemorySetFull", new ParametersControlTypeItem("XML file", typeof(InMemoryControl)));
            controlsRepository.RegisterItemType("Advantage", new ParametersControlTypeItem("SAP Sybase Advantage", typeof(AdvantageControl)));
            controlsRepository.RegisterItemType("Ase", new ParametersControlTypeItem("SAP Sybase ASE", typeof(AseControl)));
            controlsRepository.RegisterItemType("DB2", new ParametersControlTypeItem("IBM DB2", typeof(Db2Control)));
            controlsRepository.RegisterItemType("Firebird", new ParametersControlTypeItem("Firebird", typeof(FirebirdControl)));
            controlsRepository.RegisterItemType("MySql", new ParametersControlTypeItem("MySQL", typeof(MySqlControl)));
            controlsRepository.RegisterItemType("Pervasive", new ParametersControlTypeItem("Pervasive PSQL", typeof(PervasiveControl)));
            controlsRepository.RegisterItemType("Postgres", new ParametersControlTypeItem("PostgreSQL", typeof(PostgreControl)));
            controlsRepository.RegisterItemType("VistaDB", new ParametersControlTypeItem("VistaDB", typeof(VistaDbControl)));
            controlsRepository.RegisterItemType("MSSqlServerCE", new ParametersControlTypeItem("Microsoft SQL Server CE", typeof(MsSqlServerCEControl)));
            controlsRepository.RegisterItemType("MSSqlServer", new ParametersControlTypeItem("Microsoft SQL Server", typeof(MsSqlServerControl)));
            controlsRepository.RegisterItemType("SQLite", new ParametersControlTypeItem("SQLite", typeof(SQLiteControl)));
            // This is the only display name taken from the localizer; the others are fixed text.
            controlsRepository.RegisterItemType("<Custom connection string>",
                                                new ParametersControlTypeItem(
                                                    DataAccessUILocalizer.GetString(
                                                        DataAccessUIStringId.WizardCustomConnectionString),
                                                    typeof(CustomConnectionControl)));
        }

        public virtual DataConnectionBase CreateDataConnectionInstance(string name, ConnectionParameters.DataConnectionParametersBase connectionParameters) {
            return new SqlDataConnection(name, connectionParameters);
        }

        protected virtual object GetService(Type serviceType) {
            // Lookup order is local ServiceManager, then parent, then null; for example,
            // IParameterCreator resolves to this instance unless it was removed, even if the
            // parent also offers one.
            var actualService = serviceManger.GetService(serviceType);
            if(actualService != null)
                return actualService;
            if(parentServiceProvider != null)
                return parentServiceProvider.GetService(serviceType);
            return null;
        }
        #region IServiceContainer
        void IServiceContainer.AddService(Type serviceType, ServiceCreatorCallback callback, bool promote) {
            // Each container member forwards only to the local ServiceManager and never changes
            // the parent, so removing a service here can let the parent's service of that type
            // show through again.
            serviceManger.AddService(serviceType, callback, promote);
        }
        void IServiceContainer.AddService(Type serviceType, ServiceCreatorCallback callback) {
            serviceManger.AddService(serviceType, callback);
        }
        void IServiceContainer.AddService(Type serviceType, object serviceInstance, bool promote) {
            serviceManger.AddService(serviceType, serviceInstance, promote);
        }
        void IServiceContainer.AddService(Type serviceType, object serviceInstance) {
            serviceManger.AddService(serviceType, serviceInstance);
        }
        void IServiceContainer.RemoveService(Type serviceType, bool promote) {
            serviceManger.RemoveService(serviceType, promote);
        }
        void IServiceContainer.RemoveService(Type serviceType) {
            serviceManger.RemoveService(serviceType);
        }
        #endregion
        object IServiceProvider.GetService(Type serviceType) {
            // Sends every IServiceProvider request into the overridable GetService.
            return GetService(serviceType);
        }
    }

    /// <summary>
    /// Pairs a wizard display name with the control type that edits one provider's connection
    /// parameters.
    /// </summary>
    public class ParametersControlTypeItem {
        public string DisplayName { get; set; }
        public Type ControlType { get; set; }
        public ParametersControlTypeItem(string displayName, Type controlType) {
            DisplayName = displayName;
            ControlType = controlType;
        }
    }

    public class ParameterControlsRepository {
        readonly Dictionary<string, ParametersControlTypeItem> items = new Dictionary<string, ParametersControlTypeItem>();

        public void RegisterItemType(string key, ParametersControlTypeItem type) {
            // Keys are unique: registering a key twice throws ArgumentException instead of
            // replacing the entry, and a null key makes the dictionary throw
            // ArgumentNullException.
            if(items.ContainsKey(key))
                throw new ArgumentException(string.Format("Repository already contains the '{0}' key", key));
            items.Add(key, type);
        }
        public ParametersControlTypeItem GetControlParameters(string key) {
            ParametersControlTypeItem value;
            // An unknown key throws ArgumentException rather than returning null, so callers need
            // no null check on the result.
            if (items.TryGetValue(key, out value))
                return value;
            throw new ArgumentException(string.Format("Unsupported  key '{0}'", key));
        }
    }
}
