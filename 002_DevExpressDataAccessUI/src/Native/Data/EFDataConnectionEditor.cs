/*
 * Opens the Entity Framework connection wizard from a property grid for an EFDataSource and writes
 * the result back. EditValue first copies the data source's stored-procedure parameters into its
 * provider. It then builds a service configurator that holds the connection-string services from
 * the designer root and the solution-types service from the data source, and calls ShowEditor.
 * ShowEditor runs a two-page wizard, context first and then connection string, on a model seeded
 * with the current provider and connection. It returns the model's provider on OK and null
 * otherwise. When EditValue gets a result, it assigns the new connection and raises a
 * component-change notification.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.EntityFramework.Native;
using DevExpress.XtraEditors;
using DevExpress.DataAccess.UI.Wizard;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.Data.Entity;
using DevExpress.Data.Utils;
using DevExpress.DataAccess.Native;
using DevExpress.LookAndFeel.DesignService;

namespace DevExpress.DataAccess.UI.Native.Data {
	/// <summary>
	/// Copies three services into a new configurator: the two connection-string providers from the
	/// report-level provider, and the solution-types provider from the data source, which is cast
	/// to DataComponentBase to reach its GetService.
	/// </summary>
	public static class DataViewProviderConfiguratorHelper {
		public static SqlDataViewProviderConfigurator CreateDataViewProviderConfigurator(IServiceProvider provider, IServiceProvider report, EFDataSource dataSource) {
			var configurator = new SqlDataViewProviderConfigurator(provider);
			var connectionStringsProvider = (IConnectionStringsProvider)report.GetService(typeof(IConnectionStringsProvider));
			((IServiceContainer)configurator).AddService(typeof(IConnectionStringsProvider), connectionStringsProvider);
			var connectionStringPrvider = (IConnectionStringProvider)report.GetService(typeof(IConnectionStringProvider));
			((IServiceContainer)configurator).AddService(typeof(IConnectionStringProvider), connectionStringPrvider);
			var solutionTypesProvider = (DevExpress.Entity.ProjectModel.ISolutionTypesProvider)((DataComponentBase)dataSource).GetService(typeof(DevExpress.Entity.ProjectModel.ISolutionTypesProvider));
			((IServiceContainer)configurator).AddService(typeof(DevExpress.Entity.ProjectModel.ISolutionTypesProvider), solutionTypesProvider);
			return configurator;
		}
	}
	public class EFDataConnectionEditor : UITypeEditor {
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			// Modal makes the grid show an ellipsis button that calls EditValue.
			return UITypeEditorEditStyle.Modal;
		}
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			var dataSource = context.Instance as EFDataSource;
			// Any other kind of instance is left to the base editor.
			if(dataSource == null) return base.EditValue(context, provider, value);
			EFDataProvider dataProvider = dataSource.DataProvider;
			// Clearing first keeps repeated edits from piling up parameters, since the provider's
			// list is replaced with the data source's stored-procedure parameters.
			dataProvider.Parameters.Clear();
			dataProvider.Parameters.AddRange(dataSource.StoredProcedureParameters);
			// A value that is not an EFDataConnection becomes null; ShowEditor then shows the
			// missing-connection message and returns null.
			EFDataConnection connection = value as EFDataConnection;
			var host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
			var componentService = (IComponentChangeService)host.GetService(typeof(IComponentChangeService));
			// The designer's root component acts as the report-level service provider for the
			// connection-string services.
			var configurator = DataViewProviderConfiguratorHelper.CreateDataViewProviderConfigurator(provider, (IServiceProvider)host.RootComponent, dataSource);
			// dataProvider is replaced by the wizard result, where null means the wizard was
			// cancelled or there was no connection.
			dataProvider = ShowEditor(provider, dataProvider, connection, configurator);
			if(dataProvider != null) {
				dataSource.Connection = (EFDataConnection)dataProvider.Connection;
				// Passing null for member and values tells the designer the data source changed as
				// a whole.
				componentService.OnComponentChanged(dataSource, null, null, null);
			}
			// Returns the original value when the wizard produced nothing, so the grid keeps the
			// previous connection.
			return dataProvider == null ? value : dataProvider.Connection;
		}
		public static EFDataProvider ShowEditor(IServiceProvider serviceProvider, EFDataProvider dataProvider, EFDataConnection connection, SqlDataViewProviderConfigurator configurator) {
			Guard.ArgumentNotNull(serviceProvider, "serviceProvider");
			// The provider must supply ILookAndFeelService; otherwise the cast yields null and
			// reading LookAndFeel throws.
			UserLookAndFeel lookAndFeel = ((ILookAndFeelService)serviceProvider.GetService(typeof(ILookAndFeelService))).LookAndFeel;
			var uiService = (IUIService)serviceProvider.GetService(typeof(IUIService));
			var parameterService = (IParameterService)serviceProvider.GetService(typeof(IParameterService));
			if(connection == null) {
				// No wizard is shown without a connection to start from.
				XtraMessageBox.Show(lookAndFeel, uiService.GetDialogOwnerWindow(), Localization.DataAccessUILocalizer.GetString(Localization.DataAccessUIStringId.MessageMissingConnection));
				return null;
			}
			var wizardRunner = new WizardRunner<EFDataSourceModel>(lookAndFeel, uiService);
			// Seeding the current provider lets the connection-string page keep its data member
			// and parameters when the connection parameters are unchanged.
			var wizardModel = new EFDataSourceModel() { DataProvider = dataProvider, DataConnection = connection };
			var solutionTypesProvider = configurator.GetService<DevExpress.Entity.ProjectModel.ISolutionTypesProvider>();
			var connectionStringsProvider = configurator.GetService<IConnectionStringsProvider>();
			var connectionStringProvider = configurator.GetService<IConnectionStringProvider>();
			// The client receives null as its first argument plus services from the configurator;
			// only an OK result returns the edited provider.
			if(wizardRunner.Run(new DataSourceWizardClient(null, parameterService, solutionTypesProvider, connectionStringsProvider, connectionStringProvider), wizardModel) == System.Windows.Forms.DialogResult.OK)
				return wizardRunner.WizardModel.DataProvider;
			return null;
		}
		/// <summary>
		/// Runs the wizard starting on the extended context page, with pages built by the factory
		/// below.
		/// </summary>
		class WizardRunner<TModel> : DataSourceWizardRunnerBase<TModel, IEFDataSourceWizardClient>
		  where TModel : Wizard.IEFDataSourceModel, new() {
			public WizardRunner(UserLookAndFeel lookAndFeel, IUIService service)
				: base(lookAndFeel, service) {
			}
			protected override System.Type StartPage {
				get { return typeof(ChooseEfContextPageEx<TModel, IEFDataSourceWizardClient>); }
			}
			protected override string WizardTitle {
				get { return Localization.DataAccessUILocalizer.GetString(Localization.DataAccessUIStringId.EFConnectionEditorTitle); }
			}
			protected override WizardPageFactoryBase<TModel, IEFDataSourceWizardClient> CreatePageFactory(IEFDataSourceWizardClient client) {
				return new WizardPageFactory<TModel>(client);
			}
		}
		class WizardPageFactory<TModel> : WizardPageFactoryBase<TModel, IEFDataSourceWizardClient>
			where TModel : Wizard.IEFDataSourceModel, new() {
			public WizardPageFactory(IEFDataSourceWizardClient client)
				: base(client) {
			}
			protected override void RegisterDependencies() {
				// Registers the two extended page presenters and binds each view interface to its
				// concrete view, so the container can construct both pages.
				Container.RegisterType<ChooseEfContextPageEx<TModel, IEFDataSourceWizardClient>>();
				Container.RegisterType<ChooseEfConnectionStringPageEx<TModel, IEFDataSourceWizardClient>>();
				Container.RegisterType<Wizard.Views.IChooseEfContextPageView, Wizard.Views.ChooseEfContextPageView>();
				Container.RegisterType<Wizard.Views.IChooseEfConnectionStringPageView, Wizard.Views.ChooseEfConnectionStringPageView>();
			}
		}
		class ChooseEfContextPageEx<TModel, TClient> : Wizard.Presenters.ChooseEfContextPage<TModel, TClient>
			where TModel : Wizard.IEFDataSourceModel where TClient : Wizard.IEFDataSourceWizardClient {
			public ChooseEfContextPageEx(Wizard.Views.IChooseEfContextPageView view, TClient client) : base(view, client) {
			}
			/// <summary>
			/// Leads to the extended connection-string page instead of the base page.
			/// </summary>
			public override Type GetNextPageType() {
				return typeof(ChooseEfConnectionStringPageEx<TModel, TClient>);
			}
		}
		class ChooseEfConnectionStringPageEx<TModel, TClient> : Wizard.Presenters.ChooseEfConnectionStringPage<TModel, TClient>
			where TModel : Wizard.IEFDataSourceModel where TClient : Wizard.IEFDataSourceWizardClient {
			public ChooseEfConnectionStringPageEx(Wizard.Views.IChooseEfConnectionStringPageView view, TClient client) : base(view, client) {
			}
			/// <summary>
			/// Next is disabled and Finish is enabled, so this page ends the wizard, and the
			/// provider-configuration page named by the base class is never reached.
			/// </summary>
			public override bool MoveNextEnabled {
				get {
					return false;
				}
			}
			public override bool FinishEnabled {
				get {
					return true;
				}
			}
		}
	}
}
