// Stand-in for the connection, data-source and service types of the suite's data access
// (DevExpress.DataAccess.*, DevExpress.Data, 22.2) as the data-access UI (002) uses them: connection
// parameters of the providers it has panels for, named SQL and Entity Framework connections, SQL and
// EF data sources with their queries, query parameters, error reporting, and the contracts of the
// data-source wizard and its hosts. Written from 002's callers; opening a database is not rebuilt (the
// stand-in connections only hold their parameters).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Native;
using DevExpress.Xpo.DB;

namespace DevExpress.Data
{
    /// <summary>A named, typed value a query or filter refers to.</summary>
    public interface IParameter
    {
        string Name { get; set; }
        Type Type { get; set; }
        object Value { get; set; }
    }
    public interface IParameterCreator { IParameter CreateParameter(string name, Type type); }
}

namespace DevExpress.DataAccess
{
    public class Parameter : IParameter
    {
        public Parameter() { }
        public Parameter(string name, Type type, object value) { Name = name; Type = type; Value = value; }
        public string Name { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
        public override string ToString() => Name;
    }

    /// <summary>An expression a parameter's value is computed from, e.g. "[Parameters.p1]".</summary>
    public class Expression
    {
    }
}

namespace DevExpress.DataAccess.ConnectionParameters
{
    /// <summary>The settings a database connection is opened with.</summary>
    public abstract class DataConnectionParametersBase
    {
        /// <summary>The provider the parameters are for.</summary>
        public DevExpress.Xpo.DB.ProviderFactory Factory { get; set; }
        public override bool Equals(object obj) => obj != null && obj.GetType() == GetType()
            && GetType().GetProperties().All(p => Equals(p.GetValue(this), p.GetValue(obj)));
        public override int GetHashCode() => GetType().GetHashCode();
    }
    public class CustomStringConnectionParameters : DataConnectionParametersBase
    {
        public CustomStringConnectionParameters() { }
        public CustomStringConnectionParameters(string connectionString) { ConnectionString = connectionString; }
        public string ConnectionString { get; set; }
    }
    public enum FireBirdConnectionType { Local, Server }
    public class FireBirdConnectionParameters : DataConnectionParametersBase
    {
        public FireBirdConnectionParameters() { }
        /// <summary>A database on a server.</summary>
        public FireBirdConnectionParameters(string serverName, string databaseName, string userName, string password)
        { ConnectionType = FireBirdConnectionType.Server; ServerName = serverName; DatabaseName = databaseName; UserName = userName; Password = password; }
        /// <summary>A local database file.</summary>
        public FireBirdConnectionParameters(string fileName, string userName, string password)
        { ConnectionType = FireBirdConnectionType.Local; FileName = fileName; UserName = userName; Password = password; }
        public FireBirdConnectionType ConnectionType { get; set; }
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string FileName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
    public class MsSqlCEConnectionParameters : DataConnectionParametersBase
    {
        public MsSqlCEConnectionParameters() { }
        public MsSqlCEConnectionParameters(string fileName, string password) { FileName = fileName; Password = password; }
        public string FileName { get; set; }
        public string Password { get; set; }
    }
    public class XmlFileConnectionParameters : DataConnectionParametersBase
    {
        public XmlFileConnectionParameters() { }
        public XmlFileConnectionParameters(string fileName) { FileName = fileName; }
        public string FileName { get; set; }
    }
}

namespace DevExpress.DataAccess.Native
{
    public interface INamedItem { string Name { get; } }
    public interface IDataProvider { }
    /// <summary>The host's connections: those it keeps in the application's configuration file.</summary>
    public interface IConnectionProviderService { }
    public interface IStoredProcProvider { }
    public interface IDataComponent { }
    /// <summary>Supplies the connection parameters of a connection that was saved by name only.</summary>
    public interface IDataConnectionParametersProvider { }
    public interface IWaitFormActivator
    {
        void ShowWaitForm(bool fadeIn, bool fadeOut);
        void SetWaitFormCaption(string caption);
        void SetWaitFormDescription(string description);
        void CloseWaitForm();
    }
    public interface IErrorHandler { void ShowErrorForm(string title, string message, string description); }

    /// <summary>A connection to a database by name.</summary>
    public abstract class DataConnectionBase : INamedItem
    {
        public string Name { get; set; }
        public virtual void Close() { }
        public override string ToString() => Name;
    }

    public abstract class DataSourceParameterBase
    {
        public string Name { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
    }

    public enum ErrorType { NameExists, EmptyName }
    public enum ErrorHandlingResult { Handled, DefaultBehavior }
    public interface IErrorInfoVisitor
    {
        ErrorHandlingResult Visit(TooltipErrorInfo info);
        ErrorHandlingResult Visit(ErrorInfo info);
    }
    public interface IErrorInfo
    {
        ErrorType ErrorType { get; }
        ErrorHandlingResult Visit(IErrorInfoVisitor visitor);
    }
    public class ErrorInfo : IErrorInfo
    {
        public ErrorInfo(ErrorType errorType) { ErrorType = errorType; }
        public ErrorType ErrorType { get; }
        public virtual ErrorHandlingResult Visit(IErrorInfoVisitor visitor) => visitor.Visit(this);
    }
    /// <summary>An error to be shown as a tooltip at a screen point.</summary>
    public class TooltipErrorInfo : ErrorInfo
    {
        public TooltipErrorInfo(ErrorType errorType, Point toolTipLocation) : base(errorType) { ToolTipLocation = toolTipLocation; }
        public Point ToolTipLocation { get; }
        public override ErrorHandlingResult Visit(IErrorInfoVisitor visitor) => visitor.Visit(this);
    }
    public interface IDataAccessErrorHandler { ErrorHandlingResult HandleError(IErrorInfo errorInfo); }
}

namespace DevExpress.DataAccess.Sql
{
    /// <summary>A named connection to an SQL database, by parameters or by connection string.</summary>
    public class SqlDataConnection : DataConnectionBase
    {
        public SqlDataConnection() { }
        public SqlDataConnection(string name, DataConnectionParametersBase connectionParameters) { Name = name; ConnectionParameters = connectionParameters; }
        public DataConnectionParametersBase ConnectionParameters { get; set; }
        public bool UseAppConfig { get; set; }
        public string ConnectionString { get; set; }
        public bool HasConnectionString => !string.IsNullOrEmpty(ConnectionString) || ConnectionParameters is CustomStringConnectionParameters;
    }

    public class QueryParameter : DataSourceParameterBase, IParameter
    {
        public QueryParameter() { }
        public QueryParameter(string name, Type type, object value) { Name = name; Type = type; Value = value; }
    }

    /// <summary>A query of an SQL data source.</summary>
    public abstract class SqlQuery
    {
        public string Name { get; set; }
        public SqlDataSource Owner { get; set; }
        public List<QueryParameter> Parameters { get; } = new List<QueryParameter>();
        /// <summary>A provider over the owner's schema, whose selection holds the query's table.</summary>
        public virtual DevExpress.DataAccess.DataProviderBase GetDataProvider() => null;
    }

    /// <summary>A query of one table, with a filter.</summary>
    public class TableQuery : SqlQuery
    {
        public string TableName { get; set; }
        public string FilterString { get; set; }
        public override DevExpress.DataAccess.DataProviderBase GetDataProvider()
        {
            var schema = Owner?.DBSchema;
            var table = schema?.FindTable(TableName);
            if (table == null) return null;
            var provider = new DevExpress.DataAccess.DataProviderBase { DBSchema = schema };
            var dataTable = provider.DataSelection.AddTable(table);
            dataTable.SetAllColumnsSelection(true);
            if (!string.IsNullOrEmpty(FilterString)) provider.SetFilterString(dataTable.Alias, FilterString);
            return provider;
        }
    }

    /// <summary>A data source of SQL queries over one connection.</summary>
    public class SqlDataSource
    {
        public SqlDataSource() { }
        public SqlDataSource(string connectionName) { ConnectionName = connectionName; UseAppConfig = true; }
        public SqlDataSource(string connectionName, DataConnectionParametersBase connectionParameters) { ConnectionName = connectionName; ConnectionParameters = connectionParameters; }
        public string ConnectionName { get; set; }
        public bool UseAppConfig { get; set; }
        public DataConnectionParametersBase ConnectionParameters { get; set; }
        public DevExpress.DataAccess.Native.DB.DBSchema DBSchema { get; set; }
        public object DataSchema => DBSchema;
        /// <summary>Keeps the schema the queries' tables come from (set by the host).</summary>
        public void LoadDBSchema() { if (DBSchema == null) DBSchema = new DevExpress.DataAccess.Native.DB.DBSchema(); }
    }
}

namespace DevExpress.DataAccess.EntityFramework
{
    public class EFConnectionParameters : DataConnectionParametersBase
    {
    }
    public class EFDataConnection : DataConnectionBase
    {
        public EFDataConnection() { }
        public EFDataConnection(string name, EFConnectionParameters connectionParameters) { Name = name; ConnectionParameters = connectionParameters; }
        public EFConnectionParameters ConnectionParameters { get; set; }
    }
    /// <summary>A data source over an Entity Framework context and one of its members or stored procedures.</summary>
    public class EFDataSource
    {
        public EFDataSource() { }
        public EFDataSource(EFConnectionParameters connectionParameters, string storedProcedureName) { Connection = new EFDataConnection(null, connectionParameters); StoredProcedureName = storedProcedureName; }
        public EFDataConnection Connection { get; set; }
        public string StoredProcedureName { get; set; }
    }
}

namespace DevExpress.DataAccess.EntityFramework.Native
{
    public class EFDataProvider : IDataProvider
    {
    }
}

namespace DevExpress.DataAccess.Localization
{
    public enum DataAccessStringId { ConnectingToDatabaseServer, RetrievingDatabases, SqlQueryConnectionFromAppConfigHint }

    /// <summary>The data access library's own strings.</summary>
    public class DataAccessLocalizer : DevExpress.Utils.Localization.XtraLocalizer<DataAccessStringId>
    {
        static DataAccessLocalizer() { SetActiveLocalizerProvider(new DevExpress.Utils.Localization.Internal.DefaultActiveLocalizerProvider<DataAccessStringId>(new DataAccessLocalizer())); }
        public static string GetString(DataAccessStringId id) => Active.GetLocalizedString(id);
        public override DevExpress.Utils.Localization.XtraLocalizer<DataAccessStringId> CreateResXLocalizer() => new DataAccessLocalizer();
        protected override void PopulateStringTable()
        {
            AddString(DataAccessStringId.ConnectingToDatabaseServer, "Connecting to the database server...");
            AddString(DataAccessStringId.RetrievingDatabases, "Retrieving the list of databases...");
            AddString(DataAccessStringId.SqlQueryConnectionFromAppConfigHint, " (from the application's configuration file)");
        }
    }
}
