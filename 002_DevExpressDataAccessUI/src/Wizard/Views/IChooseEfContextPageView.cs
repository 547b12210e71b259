/*
 * View that is set up with solution types, a connection string provider and a connection, and
 * returns the chosen EF connection.
 */
using System;
using DevExpress.Data.Entity;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.Entity.ProjectModel;

namespace DevExpress.DataAccess.UI.Wizard.Views {
	public interface IChooseEfContextPageView {
		void Initialize(ISolutionTypesProvider solutionTypesProvider, IConnectionStringProvider connectionStringProvider, EFDataConnection connection);
		EFDataConnection GetDataConnection();
		event EventHandler Changed;
	}
}
