/*
 * Lets a designer create or edit a SQL query through a wizard that opens on a query configuration
 * page and also has a parameters page. EditValue takes the query from the property value or from a
 * fresh TableQuery and passes it to ShowEditor. It then restores the old name, stores the returned
 * result schema on the owner and notifies the change service. ShowEditor checks the connection,
 * loads the database schema, picks a data provider and runs the wizard. It returns null on cancel
 * or failure, so callers keep their old value.
 */
namespace DevExpress.DataAccess.UI.Native.Data {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing.Design;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using DevExpress.Data;
    using DevExpress.DataAccess.Sql;
    using DevExpress.DataAccess.Sql.Native;
    using DevExpress.DataAccess.UI.Localization;
    using DevExpress.DataAccess.UI.Wizard;
    using DevExpress.DataAccess.UI.Wizard.Views;
    using DevExpress.LookAndFeel;
    using DevExpress.LookAndFeel.DesignService;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;

    public class QueryEditor : UITypeEditor {
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
            return UITypeEditorEditStyle.Modal;
        }

        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
            IQueryOwner queryOwner = context.Instance as IQueryOwner;
            if(queryOwner == null)
                return base.EditValue(context, provider, value);

            SqlQuery query;
            string name;
            // An existing query's name is remembered because the wizard's result comes from the
            // data provider's GetQuery, not from the object passed in.
            if(value != null) {
                query = (SqlQuery)value;
                name = query.Name;
            } else {
                query = new TableQuery();
                name = null;
            }

            IDesignerHost host = (IDesignerHost)context.GetService(typeof(IDesignerHost));
            IComponentChangeService changeService = (IComponentChangeService)host.GetService(typeof(IComponentChangeService));
            object schema;
            query = ShowEditor(query, queryOwner, provider, queryOwner.Connection, out schema);
            if(query == null) {
                return value;
            }

            // A new query has no remembered name, so it keeps the name the wizard's result
            // carries. An edited query gets its old name back.
            if(!string.IsNullOrEmpty(name)) {
                query.Name = name;
            }
            // The schema is stored under the final name, so this step must come after the name is
            // restored.
            queryOwner.SetResultSchemaPart(query.Name, schema);
            changeService.OnComponentChanged(query.Owner, null, null, null);
            return query;
        }

        /// <summary>
        /// Returns the edited query, and sets dataSchema, only when the wizard ends with OK. A
        /// missing connection (after a message box), a null data provider or a cancel gives null,
        /// with dataSchema left null. serviceProvider must supply ILookAndFeelService, because its
        /// LookAndFeel is read without a null check.
        /// </summary>
        public static SqlQuery ShowEditor(SqlQuery query, IQueryOwner queryOwner, IServiceProvider serviceProvider, SqlDataConnection connection, out object dataSchema) {
            Guard.ArgumentNotNull(serviceProvider, "serviceProvider");

            dataSchema = null;
            UserLookAndFeel lookAndFeel = ((ILookAndFeelService)serviceProvider.GetService(typeof(ILookAndFeelService))).LookAndFeel;
            IUIService uiService = (IUIService)serviceProvider.GetService(typeof(IUIService));
            IParameterService parameterService = (IParameterService)serviceProvider.GetService(typeof(IParameterService));

            if(connection == null) {
                XtraMessageBox.Show(lookAndFeel, uiService.GetDialogOwnerWindow(), DataAccessUILocalizer.GetString(DataAccessUIStringId.MessageMissingConnection));
                return null;
            }

            queryOwner.LoadDBSchema();

            // A null query is replaced by a TableQuery that is given a name unique within the
            // owner and is attached to that owner.
            if(query == null) {
                query = new TableQuery();
                query.Name = queryOwner.GenerateUniqueName(query);
                query.Owner = queryOwner;
            }

            // Validate serves as a test. A query that passes opens the wizard on its own data
            // provider, so its current settings are edited. One that throws ValidationException
            // starts from a fresh provider created by the owner.
            bool hasExpression = false;            
            try {
                query.Validate();
                hasExpression = true;
            } 
            catch(ValidationException) {}
            DataProviderBase dataProvider = hasExpression ? query.GetDataProvider() : queryOwner.CreateDataProvider();
            if(dataProvider == null) {
                return null;
            }

            var wizardRunner = new WizardRunner<SqlDataSourceModel>(lookAndFeel, uiService);
            var wizardModel = new SqlDataSourceModel {
                DataProvider = dataProvider,
                DataConnection = connection,
            };

            var client = new SqlDataSourceWizardClient(null, parameterService);
            if(wizardRunner.Run(client, wizardModel) == DialogResult.OK) {
                dataSchema = wizardRunner.WizardModel.DataSchema;
                return (SqlQuery)wizardRunner.WizardModel.DataProvider.GetQuery();
            }
            return null;
        }

        /// <summary>
        /// Configures the shared wizard runner for this editor. It opens on ConfigureQueryPage,
        /// shows the localized query editor title and builds its pages with the factory below.
        /// </summary>
        class WizardRunner<TModel> : DataSourceWizardRunnerBase<TModel, ISqlDataSourceWizardClient> where TModel : ISqlDataSourceModel, new() {
            public WizardRunner(UserLookAndFeel lookAndFeel, IUIService uiService) : base(lookAndFeel, uiService) {}

            protected override Type StartPage {
                get { return typeof(DevExpress.DataAccess.UI.Wizard.Presenters.ConfigureQueryPage<TModel, ISqlDataSourceWizardClient>); }
            }

            protected override string WizardTitle {
                get { return DataAccessUILocalizer.GetString(DataAccessUIStringId.QueryEditorTitle); }
            }

            protected override WizardPageFactoryBase<TModel, ISqlDataSourceWizardClient> CreatePageFactory(ISqlDataSourceWizardClient client) {
                return new WizardPageFactory<TModel>(client);
            }
        }

        class WizardPageFactory<TModel> : WizardPageFactoryBase<TModel, ISqlDataSourceWizardClient> where TModel : ISqlDataSourceModel, new() {
            public WizardPageFactory(ISqlDataSourceWizardClient client) : base(client) {}

            /// <summary>
            /// Registers the query and parameters presenters, and binds each page's view interface
            /// to its WinForms view.
            /// </summary>
            protected override void RegisterDependencies() {
                Container.RegisterType<Wizard.Presenters.ConfigureQueryPage<TModel, ISqlDataSourceWizardClient>>();                
                Container.RegisterType<Wizard.Presenters.ConfigureParametersPage<TModel, ISqlDataSourceWizardClient>>();                

                Container.RegisterType<IConfigureQueryPageView, ConfigureQueryPageView>();
                Container.RegisterType<IConfigureParametersPageView, ConfigureParametersPageView>();
            }
        }
    }
}
