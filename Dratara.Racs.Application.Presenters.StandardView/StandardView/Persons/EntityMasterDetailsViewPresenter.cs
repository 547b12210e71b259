using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the master-details views of the users' objects: beside the list and the details, each tab that lists
    /// what is assigned to the focused object (the view's child view of the tab presenter's view type) is driven by
    /// its presenter, which follows the focused row.
    /// </summary>
    public abstract class EntityMasterDetailsViewPresenter<TView> : MasterDetailsViewPresenter<TView>
        where TView : class, IMasterDetailsView
    {
        private readonly List<IBaseViewPresenter> _tabs = new List<IBaseViewPresenter>();

        protected EntityMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The presenters of the tabs of assigned objects.</summary>
        protected abstract IEnumerable<IBaseViewPresenter> CreateTabPresenters();

        protected override void OnViewAttached()
        {
            base.OnViewAttached();
            _tabs.AddRange(CreateTabPresenters());
            if (ListPresenter != null)
            {
                ListPresenter.SelectedRowChanged += OnFocusedObjectChanged;
            }
        }

        private void OnFocusedObjectChanged(object sender, EventArgs e)
        {
            ShowTabs();
        }

        /// <summary>Each tab lists what is assigned to the focused object.</summary>
        private void ShowTabs()
        {
            var id = ListPresenter?.SelectedRowId;
            foreach (var tab in _tabs)
            {
                var view = MasterDetailsView.GetChildView(tab.ViewType);
                if (view == null)
                {
                    continue;
                }
                ((IPaneViewPresenter)tab).AttachView(view, new AssignViewParameters { Id = id == null ? 0 : Convert.ToInt32(id) }, MasterDetailsView);
                (tab as IBaseViewEvents)?.OnLoaded();
            }
        }

        public override void OnLoaded()
        {
            base.OnLoaded();
            ShowTabs();
        }

        public override void Dispose()
        {
            if (ListPresenter != null)
            {
                ListPresenter.SelectedRowChanged -= OnFocusedObjectChanged;
            }
            foreach (var tab in _tabs)
            {
                tab.Dispose();
            }
            base.Dispose();
        }
    }
}
