using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the master-details views: beside the list and the details, each further tab (the view's child view of
    /// the tab presenter's view type) shows what belongs to the object focused in the list (ShowForMaster). The
    /// view's caption is the parameters' caption.
    /// </summary>
    public abstract class EntityMasterDetailsViewPresenter<TView> : MasterDetailsViewPresenter<TView>
        where TView : class, IMasterDetailsView
    {
        private readonly List<IMasterObjectPanePresenter> _tabs = new List<IMasterObjectPanePresenter>();
        private bool _tabsShown;

        protected EntityMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The presenters of the further tabs.</summary>
        protected virtual IEnumerable<IBaseViewPresenter> CreateTabPresenters()
        {
            yield break;
        }

        protected override void OnViewAttached()
        {
            var parameters = ViewParameters as MasterDetailsViewParameters;
            if (!string.IsNullOrEmpty(parameters?.Caption))
            {
                Caption = parameters.Caption;
            }
            base.OnViewAttached();
            foreach (var tab in CreateTabPresenters())
            {
                var childView = MasterDetailsView.GetChildView(tab.ViewType);
                if (childView == null || !(tab is IMasterObjectPanePresenter))
                {
                    continue;
                }
                (tab as IPaneViewPresenter)?.AttachView(childView, null, MasterDetailsView);
                // a tab page not shown yet has not built its list's columns, which hold the look-ups its presenter fills
                (childView as IListView)?.ReInitColumns();
                _tabs.Add((IMasterObjectPanePresenter)tab);
            }
            if (ListPresenter != null)
            {
                ListPresenter.SelectedRowChanged += OnFocusedRowChanged;
            }
        }

        private void OnFocusedRowChanged(object sender, EventArgs e)
        {
            ShowTabsForFocusedRow();
        }

        private void ShowTabsForFocusedRow()
        {
            _tabsShown = true;
            var rowId = ListPresenter?.SelectedRowId;
            foreach (var tab in _tabs)
            {
                tab.ShowForMaster(rowId == null ? 0 : Convert.ToInt32(rowId));
            }
        }

        public override void OnLoaded()
        {
            _tabsShown = false;
            base.OnLoaded();
            // shown when the list's filling told of its focused row; else here
            if (!_tabsShown)
            {
                ShowTabsForFocusedRow();
            }
        }

        public virtual void OnTestCommand()
        {
        }

        public override void Dispose()
        {
            if (ListPresenter != null)
            {
                ListPresenter.SelectedRowChanged -= OnFocusedRowChanged;
            }
            foreach (var tab in _tabs)
            {
                (tab as IDisposable)?.Dispose();
            }
            base.Dispose();
        }
    }
}
