/*
 * Base for wizard page factories: each instance owns a dependency container holding the wizard
 * client plus whatever a subclass registers, and builds pages by resolving their types from it.
 */
using DevExpress.Data.WizardFramework;
using DevExpress.Utils.IoC;

namespace DevExpress.DataAccess.UI.Wizard {
    public abstract class WizardPageFactoryBase<TModel, TClient> : IWizardPageFactory<TModel> where TClient : IDataSourceWizardClientBase where TModel : IDataComponentModel  {
        private readonly IntegrityContainer container = new IntegrityContainer();
        protected IntegrityContainer Container { get { return this.container; } }

        protected WizardPageFactoryBase(TClient client) {
            // RegisterDependencies runs from this base constructor, before any subclass
            // constructor body, so overrides must not rely on fields the subclass sets there.
            this.Container.RegisterInstance<TClient>(client);
            this.RegisterDependencies();
        }

        protected abstract void RegisterDependencies();
        public IWizardPage<TModel> GetPage(System.Type pageType) {
            return (IWizardPage<TModel>) this.container.Resolve(pageType);
        }
    }
}
