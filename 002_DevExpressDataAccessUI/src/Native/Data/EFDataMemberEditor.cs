/*
 * Provides a modal design-time editor for the data member of an EFDataSource. EditValue copies the
 * component's stored procedure parameters and the current value into the component's data
 * provider, then ShowEditor runs a wizard whose model holds that provider and the connection. When
 * the wizard returns a provider, its parameters are copied back into the component and the
 * designer is notified of the change; otherwise the original value is kept. The nested runner and
 * page factory set the wizard's first page and title, and the page and view types the wizard can
 * resolve.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Microsoft.Practices.Unity;
using DevExpress.Data;
using DevExpress.Data.Entity;
using DevExpress.Data.Filtering;
using DevExpress.Data.Native;
using DevExpress.Data.Utils;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.EntityFramework.Native;
using DevExpress.DataAccess.EntityFramework.Wizard.Views;
using DevExpress.DataAccess.Native.EntityFramework;
using DevExpress.DataAccess.UI.Localization;
using DevExpress.DataAccess.UI.Wizard;
using DevExpress.DataAccess.UI.Wizard.Presenters;
using DevExpress.DataAccess.UI.Wizard.Services;
using DevExpress.DataAccess.UI.Wizard.Views;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.Entity.ProjectModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
namespace DevExpress.DataAccess.UI.Native.Data {
	public class EFDataMemberEditor : UITypeEditor {
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			return UITypeEditorEditStyle.Modal;
		}
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			// When the edited instance is not an EFDataSource, editing falls back to the base
			// UITypeEditor behavior.
			EFDataSource component = context.Instance as EFDataSource;
			if(component == null)
				return base.EditValue(context, provider, value);
			var dataProvider = component.DataProvider;
			// Clearing first makes the provider's parameter list match the component's stored
			// procedure parameters, with no entries left from an earlier edit.
			dataProvider.Parameters.Clear();
			dataProvider.Parameters.AddRange(component.StoredProcedureParameters);
			var connection = component.Connection;
			// A value that is not a string sets the data member to null.
			dataProvider.DataMember = value as string;
			var host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
			var componentChanger = (IComponentChangeService)host.GetService(typeof(IComponentChangeService));
			// The configurator is later asked for the solution types and connection string
			// services that are passed to the wizard client.
			var configurator = DataViewProviderConfiguratorHelper.CreateDataViewProviderConfigurator(provider, host.RootComponent, component);
			// A null result means there was no connection or the wizard did not end with OK, and
			// in that case the component is left untouched.
			dataProvider = ShowEditor(provider, dataProvider, connection, configurator);
			if(dataProvider != null) {
				component.StoredProcedureParameters.Clear();
				// Each provider parameter is copied into a new EFParameter with the same name,
				// type and value.
				component.StoredProcedureParameters.AddRange(dataProvider.Parameters.Select(p => new EFParameter { Name = p.Name, Type = p.Type, Value = p.Value }));
				// Notifies the designer that the component changed, passing null for the member
				// and for the old and new values.
				componentChanger.OnComponentChanged(component, null, null, null);
			}
			// Returning the incoming value tells the property grid that nothing changed.
			if(dataProvider == null)
				return value;
			return dataProvider.DataMember;
		}
		/// <summary>
		/// Shows the wizard for the given provider and connection. On OK it returns the provider
		/// held by the wizard's model. It returns null when the connection is null or the wizard
		/// closes any other way. Only serviceProvider is checked for null.
		/// </summary>
		public static DevExpress.DataAccess.EntityFramework.Native.EFDataProvider ShowEditor(IServiceProvider serviceProvider, DevExpress.DataAccess.EntityFramework.Native.EFDataProvider dataProvider, EFDataConnection connection, SqlDataViewProviderConfigurator configurator) {
			Guard.ArgumentNotNull(serviceProvider, "serviceProvider");
			UserLookAndFeel lookAndFeel = ((DevExpress.LookAndFeel.DesignService.ILookAndFeelService)serviceProvider.GetService(typeof(DevExpress.LookAndFeel.DesignService.ILookAndFeelService))).LookAndFeel;
			IUIService uiService = (IUIService)serviceProvider.GetService(typeof(IUIService));
			IParameterService parameterService = (IParameterService)serviceProvider.GetService(typeof(IParameterService));
			// Without a connection, a localized message is shown and no wizard runs.
			if(connection == null) {
#pragma warning disable DX0001
				XtraMessageBox.Show(lookAndFeel, uiService.GetDialogOwnerWindow(), DataAccessUILocalizer.GetString(DataAccessUIStringId.MessageMissingConnection));
#pragma warning restore DX0001
				return null;
			}
			var wizardRunner = new WizardRunner<EFDataSourceModel>(lookAndFeel, uiService);
			var wizardModel = new EFDataSourceModel();
			wizardModel.DataProvider = dataProvider;
			wizardModel.DataConnection = connection;
			var solutionTypesProvider = configurator.GetService<ISolutionTypesProvider>();
			var connectionStringsProvider=configurator.GetService<IConnectionStringsProvider>();
			var connectionStringProvider=configurator.GetService<IConnectionStringProvider>();
			// The wizard client gets null as its first argument, along with the parameter service
			// and the three providers taken from the configurator.
			if(wizardRunner.Run(new DataSourceWizardClient(null, parameterService, solutionTypesProvider,connectionStringsProvider,connectionStringProvider), wizardModel) == DialogResult.OK) {
				return wizardRunner.WizardModel.DataProvider;
			}
			return null;
		}
		class WizardRunner<TModel> : DataSourceWizardRunnerBase<TModel, IEFDataSourceWizardClient> where TModel : IEFDataSourceModel, new() {
			public WizardRunner(UserLookAndFeel lookAndFeel, IUIService uiService) : base(lookAndFeel, uiService) { }
			/// <summary>
			/// The wizard opens on the page that configures the Entity Framework data provider.
			/// </summary>
			protected override Type StartPage { get { return typeof(ConfigureEfDataProviderPage<TModel, IEFDataSourceWizardClient>); } }
			protected override string WizardTitle { get { return DataAccessUILocalizer.GetString(DataAccessUIStringId.EFDataMemberEditorTitle); } }
			protected override WizardPageFactoryBase<TModel, IEFDataSourceWizardClient> CreatePageFactory(IEFDataSourceWizardClient client) {
				return new WizardPageFactory<TModel>(client);
			}
		}
		class WizardPageFactory<TModel> : WizardPageFactoryBase<TModel, IEFDataSourceWizardClient> where TModel : IEFDataSourceModel, new() {
			public WizardPageFactory(IEFDataSourceWizardClient client) : base(client) { }
			/// <summary>
			/// Registers the two page types and binds each page-view interface to its concrete view
			/// in the factory's container, so that pages can be resolved from it.
			/// </summary>
			protected override void RegisterDependencies() {
				Container.RegisterType<ConfigureEfDataProviderPage<TModel, IEFDataSourceWizardClient>>();
				Container.RegisterType<ConfigureParametersPage<TModel, IEFDataSourceWizardClient>>();
				Container.RegisterType<IConfigureEfDataProviderPageView, ConfigureEfDataProviderPageView>();
				Container.RegisterType<IConfigureParametersPageView, ConfigureParametersPageView>();
			}
		}
	}
}
