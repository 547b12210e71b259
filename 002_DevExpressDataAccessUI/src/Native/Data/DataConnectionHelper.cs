/*
 * Opens a connection editor that reuses the SQL data source wizard but stops once a connection is
 * chosen, edited or saved. EditConnection pulls services from the provider, seeds a
 * SqlDataSourceModel with the given connection and runs WizardRunner. WizardRunner starts at the
 * choose-connection page and uses PageFactory, which swaps in the Ex page subclasses. Those
 * subclasses turn off Next and turn on Finish wherever the wizard would otherwise go on to query
 * configuration. After OK, the connection may be written to the app config before it is returned.
 */
#pragma warning disable 1591

using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DevExpress.DataAccess.Native;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.UI.Localization;
using DevExpress.DataAccess.UI.Wizard;
using DevExpress.DataAccess.UI.Wizard.Presenters;
using DevExpress.DataAccess.UI.Wizard.Views;
using DevExpress.LookAndFeel;
using DevExpress.LookAndFeel.DesignService;
using DevExpress.Utils;
using DevExpress.Utils.IoC;

namespace DevExpress.DataAccess.UI.Native.Data {
    public class DataConnectionHelper {
        public static SqlDataConnection EditConnection(SqlDataConnection connection, IServiceProvider serviceProvider) {
            Guard.ArgumentNotNull(serviceProvider, "serviceProvider");
            // The look-and-feel service is dereferenced at once, so the provider must supply
            // ILookAndFeelService; the other three services are passed on as returned.
            UserLookAndFeel lookAndFeel = ((ILookAndFeelService)serviceProvider.GetService(typeof(ILookAndFeelService))).LookAndFeel;
            IConnectionProviderService connectionProvider = (IConnectionProviderService)serviceProvider.GetService(typeof(IConnectionProviderService));
            IParameterService parameterService = (IParameterService)serviceProvider.GetService(typeof(IParameterService));
            IUIService uiService = (IUIService)serviceProvider.GetService(typeof(IUIService));
            var wizardModel = new SqlDataSourceModel();
            // With a null connection the model keeps its default DataConnection, so the wizard
            // starts as if creating a new connection.
            if (connection != null)
                wizardModel.DataConnection = new SqlDataConnection(connection.Name, connection.CreateDataConnectionParameters()) { UseAppConfig = connection.UseAppConfig };
            WizardRunner<SqlDataSourceModel> runner = new WizardRunner<SqlDataSourceModel>(lookAndFeel, uiService);
            var wizardClient = new SqlDataSourceWizardClient(connectionProvider, parameterService);
            // Any result other than OK, such as a cancelled dialog, falls through and returns
            // null.
            if (runner.Run(wizardClient, wizardModel) == DialogResult.OK) {
                SqlDataConnection wizardConnection = runner.WizardModel.DataConnection;
                // ShouldSaveConnection holds bit flags: with SaveToAppConfig | KeepCredentials the
                // connection is saved with keepCredentials true; with SaveToAppConfig alone it is
                // saved with false; without SaveToAppConfig nothing is saved.
                if ((runner.WizardModel.ShouldSaveConnection & SaveConnectionMethod.SaveToAppConfig) != 0)
                    connectionProvider.SaveToAppConfig(wizardConnection.Name, wizardConnection, (runner.WizardModel.ShouldSaveConnection & SaveConnectionMethod.KeepCredentials) != 0);
                return wizardConnection;
            }
            return null;
        }

        /// <summary>
        /// Wizard runner fixed to a connection-only flow: its page factory is PageFactory and its
        /// title is the localized connection editor title.
        /// </summary>
        class WizardRunner<TModel> : DataSourceWizardRunnerBase<TModel, ISqlDataSourceWizardClient> where TModel : ISqlDataSourceModel, new() {
            public WizardRunner(UserLookAndFeel lookAndFeel, IUIService uiService)
                : base(lookAndFeel, uiService) {
            }

            protected override WizardPageFactoryBase<TModel, ISqlDataSourceWizardClient> CreatePageFactory(ISqlDataSourceWizardClient client) {
                return new PageFactory<TModel>(client);
            }

            protected override System.Type StartPage {
                get { return typeof(ChooseConnectionPage<TModel, ISqlDataSourceWizardClient>); }
            }

            protected override string WizardTitle {
                get { return DataAccessUILocalizer.GetString(DataAccessUIStringId.ConnectionEditorTitle); }
            }
        }

        class PageFactory<TModel> : SqlWizardPageFactory<TModel, ISqlDataSourceWizardClient> where TModel : ISqlDataSourceModel, new() {
            public PageFactory(ISqlDataSourceWizardClient client)
                : base(client) {
            }

            /// <summary>
            /// Maps the three connection page types to their Ex subclasses, so resolving
            /// ChooseConnectionPage yields ChooseConnectionPageEx; no query or parameter pages are
            /// registered here.
            /// </summary>
            protected override void RegisterDependencies() {
                Container.RegisterType<ChooseConnectionPage<TModel, ISqlDataSourceWizardClient>, ChooseConnectionPageEx<TModel, ISqlDataSourceWizardClient>>();
                Container.RegisterType<ConnectionPropertiesPage<TModel, ISqlDataSourceWizardClient>, ConnectionPropertiesPageEx<TModel, ISqlDataSourceWizardClient>>();
                Container.RegisterType<SaveConnectionPage<TModel, ISqlDataSourceWizardClient>, SaveConnectionPageEx<TModel, ISqlDataSourceWizardClient>>();

                Container.RegisterType<IChooseConnectionPageView, ChooseConnectionPageView>();
                Container.RegisterType<IConnectionPropertiesPageView, ConnectionPropertiesPageView>();
                Container.RegisterType<ISaveConnectionPageView, SaveConnectionPageView>();
            }
        }

        class ChooseConnectionPageEx<TModel, TClient> : ChooseConnectionPage<TModel, TClient> where TModel : ISqlDataSourceModel, new() where TClient : ISqlDataSourceWizardClient {
            public ChooseConnectionPageEx(IChooseConnectionPageView view, TClient client)
                : base(view, client) {
            }

            /// <summary>
            /// Listens to view changes only between Begin and Commit; Commit detaches the handler
            /// after base.Commit runs.
            /// </summary>
            public override void Begin() {
                View.Changed += View_Changed;
                base.Begin();
            }

            public override void Commit() {
                base.Commit();
                View.Changed -= View_Changed;
            }

            /// <summary>
            /// When an existing connection is picked, the page's DataConnection becomes the first
            /// client connection whose Name matches; First throws if none matches.
            /// </summary>
            void View_Changed(object sender, System.EventArgs e) {
                if (!View.ShouldCreateNewConnection)
                    DataConnection = Client.DataConnections.First(c => c.Name == View.ExistingConnectionName);
            }

            /// <summary>
            /// Next is disabled exactly when the following page would be ConfigureQueryPage, which
            /// the editor never shows.
            /// </summary>
            public override bool MoveNextEnabled {
                get { return GetNextPageType() != typeof(ConfigureQueryPage<TModel, TClient>); }
            }

            /// <summary>
            /// Finish takes over where Next is blocked, so choosing a connection can end the
            /// wizard.
            /// </summary>
            public override bool FinishEnabled {
                get { return base.FinishEnabled || GetNextPageType() == typeof(ConfigureQueryPage<TModel, TClient>); }
            }
        }

        class ConnectionPropertiesPageEx<TModel, TClient> : ConnectionPropertiesPage<TModel, TClient> where TModel : ISqlDataSourceModel, new() where TClient : ISqlDataSourceWizardClient {
            public ConnectionPropertiesPageEx(IConnectionPropertiesPageView view, TClient client)
                : base(view, client) {
            }

            public override bool MoveNextEnabled {
                get { return GetNextPageType() != typeof(ConfigureQueryPage<TModel, TClient>); }
            }

            public override bool FinishEnabled {
                get { return base.FinishEnabled || GetNextPageType() == typeof(ConfigureQueryPage<TModel, TClient>); }
            }
        }

        class SaveConnectionPageEx<TModel, TClient> : SaveConnectionPage<TModel, TClient> where TModel : ISqlDataSourceModel, new() where TClient : ISqlDataSourceWizardClient {
            public SaveConnectionPageEx(ISaveConnectionPageView view, TClient client)
                : base(view, client) {
            }

            /// <summary>
            /// Saving is the last step of the editor: Next is always off and Finish always on.
            /// </summary>
            public override bool MoveNextEnabled {
                get { return false; }
            }

            public override bool FinishEnabled {
                get { return true; }
            }
        }
    }
}
