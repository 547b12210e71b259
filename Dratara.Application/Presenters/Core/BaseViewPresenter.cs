using System;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.Core
{
    /// <summary>
    /// Base of the presenters whose view the view loader creates and puts on screen. ShowView and
    /// ShowDialog hand the presenter to the loader, which sets View; a dialog's presenter ends it
    /// with CloseDialog(result), which calls the dialog's callback.
    /// </summary>
    public abstract class BaseViewPresenter<TView> : BasePresenter, IViewPresenter, IPaneViewPresenter, IBaseViewEvents where TView : class
    {
        private IBaseView _view;
        private DialogResultCallback _dialogResultCallback;

        protected BaseViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public virtual Type ViewType
        {
            get { return typeof(TView); }
        }

        public IBaseView View
        {
            get { return _view; }
            set
            {
                _view = value;
                if (_view != null)
                {
                    OnViewAttached();
                }
            }
        }

        public object ViewParameters { get; protected set; }

        public object Parameters => ViewParameters;

        public ShowMode ShowMode { get; protected set; }

        public IBaseView ParentView { get; protected set; }

        public virtual string Caption { get; protected set; }

        protected override ICommandSource CommandSource
        {
            get { return _view as ICommandSource; }
        }

        protected IViewLoader ViewLoader
        {
            get { return Services.GetService<IViewLoader>(); }
        }

        /// <summary>
        /// Called when the loader attached the view: the presenter becomes the view's events
        /// handler, the command target, and localizes the view.
        /// </summary>
        protected virtual void OnViewAttached()
        {
            _view.EventsHandler = this;
            Activate();
            LocalizeView();
        }

        /// <summary>
        /// Sets the texts of the view's localizable-elements interfaces from the resources; a presenter's override sets
        /// its own texts after these.
        /// </summary>
        public virtual void LocalizeView()
        {
            if (_view != null)
            {
                LocalizableElementsLocalization.Localize(_view);
            }
        }

        public virtual void UpdateViewFromDatasource(object parameters)
        {
        }

        public virtual void ShowView(ShowMode showMode = ShowMode.Default, object parameters = null, IBaseView ownedBy = null)
        {
            ViewParameters = parameters;
            ParentView = ownedBy;
            ShowMode = showMode;
            if (_view != null)
            {
                ViewLoader.BringViewToFront(this);
                Activate();
                return;
            }
            switch (showMode)
            {
                case ShowMode.Modal:
                    ViewLoader.LoadDialog(this);
                    break;
                case ShowMode.Float:
                    ViewLoader.LoadFloatView(this);
                    break;
                case ShowMode.Tool:
                    ViewLoader.LoadToolView(this);
                    break;
                case ShowMode.ShowInDockPanel:
                    ViewLoader.LoadToolView(this);
                    if (_view == null)
                    {
                        ViewLoader.LoadDocument(this);
                    }
                    break;
                default:
                    ViewLoader.LoadDocument(this);
                    break;
            }
        }

        /// <summary>
        /// Drives a pane of another presenter's view (the list or details of a master-details
        /// view), which that view loaded.
        /// </summary>
        public virtual void AttachView(IBaseView view, object viewParameters, IBaseView parentView)
        {
            ViewParameters = viewParameters;
            ParentView = parentView;
            ShowMode = ShowMode.Document;
            View = view;
        }

        public virtual void ShowDialog(DialogResultCallback dialogResultCallback, object viewParameters = null, IBaseView parentView = null)
        {
            _dialogResultCallback = dialogResultCallback;
            ViewParameters = viewParameters;
            ParentView = parentView;
            ShowMode = ShowMode.Modal;
            ViewLoader.LoadDialog(this);
        }

        /// <summary>
        /// Ends a dialog: the callback gets the result, then the view closes.
        /// </summary>
        protected virtual void CloseDialog(object result)
        {
            var callback = _dialogResultCallback;
            _dialogResultCallback = null;
            callback?.Invoke(result);
            Close();
        }

        /// <summary>
        /// Closes the view: a modal dialog closes its own window (the program's loader closes only
        /// its documents and panels), any other view through the loader.
        /// </summary>
        public virtual void Close()
        {
            if (_view != null && ShowMode == ShowMode.Modal)
            {
                (_view as System.Windows.Forms.Control)?.FindForm()?.Close();
            }
            else if (_view != null)
            {
                ViewLoader?.CloseView(this);
            }
        }

        /// <summary>
        /// Called by the loader when the view was closed: the presenter lets go of it and leaves.
        /// </summary>
        public virtual void OnViewClosed()
        {
            _view = null;
            Dispose();
        }

        #region IBaseViewEvents

        public virtual void OnLoading()
        {
        }

        /// <summary>The view is on screen: the presenter fills it.</summary>
        public virtual void OnLoaded()
        {
        }

        public virtual void OnActivated()
        {
            Activate();
        }

        public virtual void OnDeactive()
        {
        }

        public virtual bool OnClosing()
        {
            return true;
        }

        /// <summary>
        /// The view closed. A dialog closed by its window (not by its presenter) ends with the
        /// canceled result.
        /// </summary>
        public virtual void OnClosed()
        {
            var callback = _dialogResultCallback;
            _dialogResultCallback = null;
            callback?.Invoke(CanceledDialogResult);
            OnViewClosed();
        }

        /// <summary>The result a dialog ends with when it is closed without OK.</summary>
        protected virtual object CanceledDialogResult
        {
            get { return null; }
        }

        public virtual void OnHelpCommand()
        {
        }

        #endregion

        public override void Dispose()
        {
            base.Dispose();
            Services?.GetService<IViewPresenterManager>()?.RemovePresenterInstance(this);
        }
    }
}
