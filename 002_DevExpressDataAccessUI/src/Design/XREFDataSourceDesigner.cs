/*
 * Design-time designer for an EFDataSource component that gives it an Edit verb opening an Entity
 * Framework data source wizard. Initialize gathers the designer host, change, look-and-feel,
 * parameter and UI services and attaches the verb. The verb loads the component's connection,
 * provider and stored-procedure parameters into a model and runs the wizard through the nested
 * WizardRunner and WizardPageFactory. On OK it writes the results back and reports the change.
 * Each time the host is activated, the component's wait-form and error-handler services are
 * replaced with fresh ones, and Dispose detaches that handler.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;

using DevExpress.LookAndFeel;
using DevExpress.LookAndFeel.DesignService;
using DevExpress.DataAccess.EntityFramework;
using DevExpress.DataAccess.EntityFramework.Native;
using DevExpress.XtraEditors.Filtering;
using DevExpress.Data.Entity;
using DevExpress.Data.Utils;
using DevExpress.DataAccess.UI.Wizard;
using DevExpress.DataAccess.UI.Design;
using DevExpress.DataAccess.UI.Wizard.Views;
using DevExpress.DataAccess.UI.Wizard.Presenters;
using DevExpress.DataAccess.UI.Native;
using DevExpress.DataAccess.UI.Native.Data;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.UI.Localization;
using DevExpress.Data.Parameters;

namespace DevExpress.DataAccess.UI.Design {
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class XREFDataSourceDesigner : ComponentDesigner {
        /// <summary>
        /// Runs the wizard for TModel with the EF client type; the first page shown is the
        /// context-choice page, which must be one of the page types the factory below registers.
        /// </summary>
        private class WizardRunner<TModel> : DataSourceWizardRunnerBase<TModel, IEFDataSourceWizardClient> where TModel : IEFDataSourceModel, new() {
            public WizardRunner(UserLookAndFeel lookAndFeel, IUIService uiService) : base(lookAndFeel, uiService) {
            }

            protected override Type StartPage {
                get { return typeof(ChooseEfContextPage<TModel, IEFDataSourceWizardClient>); }
            }
            protected override string WizardTitle {
                get { return DataAccessUILocalizer.GetString(DataAccessUIStringId.EFDataSourceEditorTitle); }
            }

            protected override WizardPageFactoryBase<TModel, IEFDataSourceWizardClient> CreatePageFactory(IEFDataSourceWizardClient client) {
                return new WizardPageFactory<TModel>(client);
            }
        }

        /// <summary>
        /// Maps each EF wizard view interface to its WinForms view and also registers the four page
        /// types themselves, so GetPage can build any of them by type with its view and the client
        /// injected.
        /// </summary>
        private class WizardPageFactory<TModel> : WizardPageFactoryBase<TModel, IEFDataSourceWizardClient>
            where TModel : IEFDataSourceModel, new() {
            public WizardPageFactory(IEFDataSourceWizardClient client)
                : base(client) {
            }

            protected override void RegisterDependencies() {
                Container.RegisterType<IConfigureEfDataProviderPageView, ConfigureEfDataProviderPageView>();
                Container.RegisterType<IChooseEfConnectionStringPageView, ChooseEfConnectionStringPageView>();
                Container.RegisterType<IChooseEfContextPageView, ChooseEfContextPageView>();
                Container.RegisterType<IConfigureParametersPageView, ConfigureParametersPageView>();
                
                Container.RegisterType<ConfigureEfDataProviderPage<TModel, IEFDataSourceWizardClient>>();
                Container.RegisterType<ChooseEfConnectionStringPage<TModel, IEFDataSourceWizardClient>>();
                Container.RegisterType<ChooseEfContextPage<TModel, IEFDataSourceWizardClient>>();
                Container.RegisterType<ConfigureParametersPage<TModel, IEFDataSourceWizardClient>>();
            }
        }
        
        /// <summary>
        /// Owner window for wait forms; refreshed on each host activation and kept at its last
        /// value when no IUIService is available.
        /// </summary>
        IWin32Window win32Window;
        protected IDesignerHost designerHost;

        /// <summary>
        /// Casts the designed component, so an InvalidCastException is thrown if this designer is
        /// attached to anything other than an EFDataSource.
        /// </summary>
        protected EFDataSource DataSource {
            [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
            get { return (EFDataSource)Component; }
        }

        readonly DesignerVerbCollection verbs = new DesignerVerbCollection();
        public override DesignerVerbCollection Verbs {
            get {
                return verbs;
            }
        }

        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        public XREFDataSourceDesigner() {
        }

        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        public override void Initialize(IComponent component) {
            base.Initialize(component);
            designerHost = (IDesignerHost)this.GetService(typeof(IDesignerHost));
            IComponentChangeService changeService = (IComponentChangeService)this.GetService(typeof(IComponentChangeService));
            // Looked up on the host; when absent a new service is created and registered there, so
            // other designers on the same host find and share it.
            ILookAndFeelService lookAndFeelService = (ILookAndFeelService)designerHost.GetService(typeof(ILookAndFeelService));

            if(lookAndFeelService == null) {
                lookAndFeelService = new LookAndFeelService();
                designerHost.AddService(typeof(ILookAndFeelService), lookAndFeelService);
            }
            // Entity runtime services for the entry assembly go into the root component's service
            // container, but only when the root component is itself a service provider.
            var serviceProvider = designerHost.RootComponent as IServiceProvider;
            if(serviceProvider != null) {
                var serviceContainer = (IServiceContainer)serviceProvider.GetService(typeof(IServiceContainer));
                CreateServices(serviceContainer, Assembly.GetEntryAssembly());
            }

            var parameterService =
                (IParameterService)GetService(typeof(IParameterService));
            IUIService uiService =(IUIService)this.GetService(typeof(IUIService));
            verbs.Add(new DesignerVerb(DataAccessUILocalizer.GetString(DataAccessUIStringId.EFDataSourceDesignerVerbEdit), (o, e) => {
                WizardRunner<EFDataSourceModel> runner = new WizardRunner<EFDataSourceModel>(lookAndFeelService.LookAndFeel, uiService);
                EFDataSourceModel model = new EFDataSourceModel();
                // Before the wizard opens, the provider's parameters are overwritten with the
                // component's stored-procedure parameters so the wizard starts from what the
                // component holds; this happens even if the wizard is later cancelled.
                EFDataProvider provider = DataSource.DataProvider;
                provider.Parameters.Clear();
                provider.Parameters.AddRange(DataSource.StoredProcedureParameters);
                model.DataProvider = provider;
                model.DataConnection = DataSource.Connection;
                SqlDataViewProviderConfigurator detailsProvider = new SqlDataViewProviderConfigurator(designerHost);
                // Types are searched in the assembly of the connection's Source type; if
                // Connection, its ConnectionParameters or their Source is null, as on a data
                // source with no connection yet, the entry assembly is used instead.
                Assembly contextAssembly = DataSource.Connection != null && DataSource.Connection.ConnectionParameters != null && DataSource.Connection.ConnectionParameters.Source != null ?
                    DataSource.Connection.ConnectionParameters.Source.Assembly :
                    Assembly.GetEntryAssembly();
                // The configurator serves as the service container here, and the three providers
                // read from it next are what the wizard client uses to list solution types and
                // connection strings.
                CreateServices(detailsProvider, contextAssembly);
                var solutionTypesProvider = detailsProvider.GetService<DevExpress.Entity.ProjectModel.ISolutionTypesProvider>();
                var connectionStringsProvider = detailsProvider.GetService<IConnectionStringsProvider>();
                var connectionStringProvider = detailsProvider.GetService<IConnectionStringProvider>();
                var dataSourceWizardClient = new DataSourceWizardClient(null, parameterService, solutionTypesProvider, connectionStringsProvider, connectionStringProvider);
                // Only an OK result copies anything back; on cancel the component keeps its
                // connection, procedure name and parameter list.
                if(runner.Run(dataSourceWizardClient, model) == DialogResult.OK ) {
                    EFDataConnection dataConnection = runner.WizardModel.DataConnection;
                    EFDataProvider dataProvider = runner.WizardModel.DataProvider;
                    DataSource.Connection = dataConnection;
                    DataSource.StoredProcedureName = dataProvider.DataMember;
                    DataSource.StoredProcedureParameters.Clear();
                    // Each wizard parameter becomes a new EFParameter built from its
                    // IFilterParameter name and type plus its value, replacing the old list
                    // wholesale; a parameter that does not implement IFilterParameter throws
                    // InvalidCastException here.
                    DataSource.StoredProcedureParameters.AddRange(dataProvider.Parameters.Select(p =>
                        new EFParameter(((IFilterParameter) p).Name, ((IFilterParameter) p).Type, p.Value)));
                    // Raising ComponentChanged with null member and values tells the designer
                    // environment that the component as a whole changed.
                    changeService.OnComponentChanged(DataSource, null, null, null);
                }
                
            }));

            // Subscribed on the host, which outlives this designer; Dispose removes the handler so
            // the host stops calling into a disposed designer.
            designerHost.Activated += designerHost_Activated;
        }

        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        protected override void Dispose(bool disposing) {
            if(disposing) {
                designerHost.Activated -= designerHost_Activated;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Overridable hook used both for the root container in Initialize and for the wizard's
        /// service configurator; the default adds entity runtime services for the given assembly.
        /// </summary>
        protected virtual void CreateServices(IServiceContainer serviceContainer, Assembly assembly) {
            EntityServiceHelper.AddRuntimeServices(serviceContainer, assembly);
        }

        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        void designerHost_Activated(object sender, EventArgs e) {
            IUIService uiService = (IUIService)this.GetService(typeof(IUIService));
            if(uiService != null) {
                win32Window = uiService.GetDialogOwnerWindow();
            }

            var activator = new WaitFormActivatorDesignTime(win32Window, typeof(WaitFormWithCancel));
            IServiceContainer dataSourceServices = this.DataSource;
            // Any existing wait-form activator is removed before the new one is added, so each
            // activation leaves exactly one registration bound to the current owner window.
            if(dataSourceServices.GetService(typeof(IWaitFormActivator)) != null) {
                dataSourceServices.RemoveService(typeof(IWaitFormActivator));
            }
            dataSourceServices.AddService(typeof(IWaitFormActivator), activator);

            var errorHandler = new ErrorHandler();
            // The error handler is replaced the same way, with a new instance on every activation.
            if(dataSourceServices.GetService(typeof(IErrorHandler)) != null) {
                dataSourceServices.RemoveService(typeof(IErrorHandler));
            }
            dataSourceServices.AddService(typeof(IErrorHandler), errorHandler);
        }
    }
}
