/*
 * Registers the view and presenter types for the SQL data source wizard pages in the factory's IoC
 * container. The static overload holds the registrations so they can be applied to any
 * IntegrityContainer, and the instance override applies them to the factory's own Container.
 */
#pragma warning disable 1591

using System.Windows.Forms;
using DevExpress.DataAccess.UI.Wizard.Presenters;
using DevExpress.DataAccess.UI.Wizard.Views;
using DevExpress.Utils.IoC;

namespace DevExpress.DataAccess.UI.Wizard {
    public class SqlWizardPageFactory<TModel, TClient> : WizardPageFactoryBase<TModel, TClient> where TModel : ISqlDataSourceModel where TClient : ISqlDataSourceWizardClient {
        public SqlWizardPageFactory(TClient client)
            : base(client) {
        }

        protected override void RegisterDependencies() {
            RegisterDependencies(Container);
        }

        internal static void RegisterDependencies(IntegrityContainer container) {
            // Each view interface is bound to its concrete view, so a page's constructor receives
            // the matching view when resolved.
            container.RegisterType<IConnectionPropertiesPageView, ConnectionPropertiesPageView>();
            container.RegisterType<IChooseConnectionPageView, ChooseConnectionPageView>();
            container.RegisterType<ISaveConnectionPageView, SaveConnectionPageView>();
            container.RegisterType<IConfigureQueryPageView, ConfigureQueryPageView>();
            container.RegisterType<IConfigureParametersPageView, ConfigureParametersPageView>();

            // Pages are registered under their own type; subclasses can remap a page type to a
            // derived presenter, as a narrower factory may.
            container.RegisterType<ChooseConnectionPage<TModel, TClient>>();
            container.RegisterType<ConnectionPropertiesPage<TModel, TClient>>();
            container.RegisterType<SaveConnectionPage<TModel, TClient>>();
            container.RegisterType<ConfigureQueryPage<TModel, TClient>>();
            container.RegisterType<ConfigureParametersPage<TModel, TClient>>();
        }
    }
}
