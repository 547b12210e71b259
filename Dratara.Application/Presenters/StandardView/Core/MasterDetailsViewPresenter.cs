using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Base of the master-details presenters: it gives the view's list and details panes to the
    /// list and details presenters the subclass creates, and shows the details of the row focused
    /// in the list. The list presenter sees the view's MasterDetailsViewParameters.
    /// </summary>
    public abstract class MasterDetailsViewPresenter<TView> : BaseViewPresenter<TView>, IMasterDetailsViewPresenter, IMasterDetailsViewEvents
        where TView : class, IMasterDetailsView
    {
        private IListViewPresenter _listPresenter;
        private IDetailsViewPresenter _detailsPresenter;
        private bool _selectedRowChanged;

        protected MasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected TView MasterDetailsView
        {
            get { return View as TView; }
        }

        public IListViewPresenter ListPresenter
        {
            get { return _listPresenter; }
        }

        public IDetailsViewPresenter DetailsPresenter
        {
            get { return _detailsPresenter; }
        }

        protected abstract IListViewPresenter CreateListViewPresenter();

        protected abstract IDetailsViewPresenter CreateDetailsViewPresenter();

        protected override void OnViewAttached()
        {
            base.OnViewAttached();
            var view = MasterDetailsView;
            _listPresenter = CreateListViewPresenter();
            _detailsPresenter = CreateDetailsViewPresenter();
            if (_detailsPresenter != null)
            {
                _detailsPresenter.ListPresenter = _listPresenter;
            }
            if (_listPresenter != null)
            {
                _listPresenter.SelectedRowChanged += OnListSelectedRowChanged;
                (_listPresenter as IPaneViewPresenter)?.AttachView(view.ListView, ViewParameters, view);
            }
            (_detailsPresenter as IPaneViewPresenter)?.AttachView(view.DetailsView, ViewParameters, view);
        }

        private void OnListSelectedRowChanged(object sender, EventArgs e)
        {
            _selectedRowChanged = true;
            _detailsPresenter?.ShowDetails(_listPresenter.SelectedRowId);
            ApplyCommandStatesToCommandSource();
        }

        public override void OnLoaded()
        {
            var view = MasterDetailsView;
            _selectedRowChanged = false;
            // the commands routed to the document (its details' Edit and Delete too) run on its list's row, until the
            // user enters another pane
            _listPresenter?.Activate();
            (view?.ListView?.EventsHandler)?.OnLoaded();
            // shown when the list's filling told of its focused row; else here
            if (!_selectedRowChanged)
            {
                _detailsPresenter?.ShowDetails(_listPresenter?.SelectedRowId);
            }
            ApplyCommandStatesToCommandSource();
        }

        public virtual void OnCurrentDetailsTabChanged()
        {
            ApplyCommandStatesToCommandSource();
        }

        public override void Dispose()
        {
            if (_listPresenter != null)
            {
                _listPresenter.SelectedRowChanged -= OnListSelectedRowChanged;
                _listPresenter.Dispose();
            }
            _detailsPresenter?.Dispose();
            base.Dispose();
        }
    }
}
