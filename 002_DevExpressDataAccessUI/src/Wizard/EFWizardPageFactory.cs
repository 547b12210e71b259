/*
 * Registers the Entity Framework wizard pages in an IoC container. Four view interfaces are mapped
 * to their WinForms view classes, and four presenter types are closed over the factory's model and
 * client types. The instance override forwards to a static method, so another factory can add the
 * same registrations to its own container.
 */
using DevExpress.Utils.IoC;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.Native.Excel;
using DevExpress.Data.Entity;
using DevExpress.DataAccess.UI.Wizard.Models;
using DevExpress.DataAccess.Native.DB;
using DevExpress.DataAccess.ExcelDataSource;
using DevExpress.DataAccess.UI.Wizard.Providers;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.UI.Wizard.Views;
using Wizard = DevExpress.DataAccess.UI.Wizard;

namespace DevExpress.DataAccess.UI.Wizard {
	public class EFWizardPageFactory<TModel, TClient> : WizardPageFactoryBase<TModel, TClient>
		where TModel : IEFDataSourceModel
		where TClient : IEFDataSourceWizardClient {
		public EFWizardPageFactory(TClient client) : base(client) { }

		protected override void RegisterDependencies() {
			EFWizardPageFactory<TModel, TClient>.RegisterDependencies(Container);
		}
		/// <summary>
		/// Internal and static so that WizardPageFactory can call it on its container without
		/// creating this factory. The caller's type arguments must meet the IEFDataSourceModel and
		/// IEFDataSourceWizardClient constraints.
		/// </summary>
		internal static void RegisterDependencies(IntegrityContainer container) {
			container.RegisterType<Wizard.Views.IConfigureEfDataProviderPageView, Wizard.Views.ConfigureEfDataProviderPageView>();
			container.RegisterType<Wizard.Views.IChooseEfConnectionStringPageView, Wizard.Views.ChooseEfConnectionStringPageView>();
			container.RegisterType<Wizard.Views.IChooseEfContextPageView, Wizard.Views.ChooseEfContextPageView>();
			container.RegisterType<Wizard.Views.IConfigureParametersPageView, Wizard.Views.ConfigureParametersPageView>();
			// Presenters are registered as concrete types with no interface mapping. Each one is
			// tied to TModel and TClient, so a resolve must ask for the same closed generic type.
			container.RegisterType<Wizard.Presenters.ConfigureEfDataProviderPage<TModel, TClient>>();
			container.RegisterType<Wizard.Presenters.ChooseEfConnectionStringPage<TModel, TClient>>();
			container.RegisterType<Wizard.Presenters.ChooseEfContextPage<TModel, TClient>>();
			container.RegisterType<Wizard.Presenters.ConfigureParametersPage<TModel, TClient>>();
		}
	}
}
