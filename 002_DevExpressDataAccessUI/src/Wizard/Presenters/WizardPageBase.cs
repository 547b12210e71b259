/*
 * Base presenter for one wizard page, pairing a view object with a data source wizard client and a
 * model. Subclasses implement Begin and Commit and override the navigation members, whose defaults
 * block both Next and Finish. Changed and Error events are raised through the protected helpers.
 */
#pragma warning disable 1591

using System;
using DevExpress.Data.WizardFramework;
using DevExpress.Utils;

namespace DevExpress.DataAccess.UI.Wizard.Presenters {
    public abstract class WizardPageBase<TView, TModel, TClient> : IWizardPage<TModel> where TModel : IWizardModel where TClient : IDataSourceWizardClientBase {
        readonly TView view;
        TModel model;

        protected TClient Client { get; private set; }

        protected TView View {
            get { return view; }
        }

        /// <summary>
        /// Both arguments are checked for null; the model is not set here and stays default until
        /// assigned through Model.
        /// </summary>
        protected WizardPageBase(TView view, TClient client) {
            Guard.ArgumentNotNull(view, "view");
            Guard.ArgumentNotNull(client, "client");
            Client = client;
            this.view = view;
        }

        public event EventHandler Changed;
        public event EventHandler<WizardPageErrorEventArgs> Error;

        public abstract void Begin();
        public abstract void Commit();

        public TModel Model {
            get {
                return model;
            }
            set {
                model = value;
            }
        }

        public virtual bool MoveNextEnabled {
            get { return false; }
        }

        public virtual bool FinishEnabled {
            get { return false; }
        }

        /// <summary>
        /// Null means no following page; subclasses return the page type to navigate to.
        /// </summary>
        public virtual Type GetNextPageType() {
            return null;
        }

        /// <summary>
        /// By default every page passes validation with no message.
        /// </summary>
        public virtual bool Validate(out string errorMessage) {
            errorMessage = null;
            return true;
        }

        /// <summary>
        /// The view itself is exposed as the content placed in the wizard.
        /// </summary>
        public object PageContent {
            get {
                return view;
            }
        }

        /// <summary>
        /// Raises nothing when no handler is attached.
        /// </summary>
        protected void RaiseChanged() {
            if(Changed != null)
                Changed(this, EventArgs.Empty);
        }

        protected void RaiseError(string errorMessage) {
            if(Error != null)
                Error(this, new WizardPageErrorEventArgs(errorMessage));
        }
    }
}
