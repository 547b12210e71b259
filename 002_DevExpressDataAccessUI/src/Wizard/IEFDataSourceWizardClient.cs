/*
 * An Entity Framework wizard client adds providers for solution types, a list of connection
 * strings, and a single connection string.
 */
using DevExpress.Data.Entity;
using DevExpress.Entity.ProjectModel;

namespace DevExpress.DataAccess.UI.Wizard {
	public interface IEFDataSourceWizardClient : IDataSourceWizardClientBase {
		ISolutionTypesProvider SolutionTypesProvider { get; }
		IConnectionStringsProvider ConnectionStringsProvider { get; }
		IConnectionStringProvider ConnectionStringProvider { get; }
	}
}
