/*
 * Builds the combined wizard by registering both the SQL and the Entity Framework page sets into
 * one container. Its constraints require a model and a client that implement the SQL and EF
 * interfaces together.
 */
using DevExpress.DataAccess.ExcelDataSource;
using DevExpress.DataAccess.Native.Sql;
using DevExpress.DataAccess.Native.Excel;
using DevExpress.DataAccess.Sql;
using DevExpress.Data.WizardFramework;
using System.Data.SqlClient;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Native.DB;
using System.Windows.Forms;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.Data.Entity;
using DevExpress.DataAccess.UI.Native;
using DevExpress.DataAccess.UI.Wizard.Models;
using DevExpress.DataAccess.UI.EntityFramework;
using DevExpress.DataAccess.DataModel;
using DevExpress.Entity.ProjectModel;
using DevExpress.DataAccess.Native.Data;
using DevExpress.DataAccess.UI.Wizard.Presenters;
using DevExpress.DataAccess.UI.Wizard.Views;
using DevExpress.LookAndFeel;
using DevExpress.DataAccess.UI.Wizard.Providers;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Excel;
using DevExpress.DataAccess.Native.Web;
using DevExpress.DataAccess.UI.Wizard.StoredProcQuery;
using DevExpress.Utils.IoC;

using ExcelXmlProvider = DevExpress.DataAccess.Native.Excel.ExcelXMLDataProvider;
using ExceptionMessages = DevExpress.DataAccess.UI.Localization.DataAccessUIStringId;
using Wizard = DevExpress.DataAccess.UI.Wizard;

namespace DevExpress.DataAccess.UI.Wizard {
	/// <summary>
	/// Type arguments must implement both the SQL and EF model and client interfaces, so they can
	/// be passed to the static registration methods of both factories.
	/// </summary>
	public class WizardPageFactory<TModel, TClient> : WizardPageFactoryBase<TModel, TClient>
		where TModel : ISqlDataSourceModel, IEFDataSourceModel
		where TClient : ISqlDataSourceWizardClient, IEFDataSourceWizardClient {
		public WizardPageFactory(TClient client) : base(client) { }

		/// <summary>
		/// Both page sets go into this factory's single container, SQL registrations first and EF
		/// registrations second.
		/// </summary>
		protected override void RegisterDependencies() {
			SqlWizardPageFactory<TModel, TClient>.RegisterDependencies(Container);
			EFWizardPageFactory<TModel, TClient>.RegisterDependencies(Container);
		}
	}
}
