using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the master-details presenters of the alarm, CCTV and terminal screens: besides the list and the
    /// details, each further tab (the view's child view of a given type) shows what belongs to the object
    /// focused in the list. The view's caption is the parameters' caption.
    /// </summary>
    public abstract class TabbedMasterDetailsViewPresenter<TView> : MasterDetailsViewPresenter<TView>
        where TView : class, IMasterDetailsView
    {
        private readonly List<IMasterObjectPanePresenter> _tabPresenters = new List<IMasterObjectPanePresenter>();

        protected TabbedMasterDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        /// <summary>The presenters of the further tabs, each with the type of the child view it drives.</summary>
        protected virtual IEnumerable<Tuple<Type, IMasterObjectPanePresenter>> CreateTabPresenters()
        {
            yield break;
        }

        protected static Tuple<Type, IMasterObjectPanePresenter> Tab<TTabView>(IMasterObjectPanePresenter presenter)
        {
            return Tuple.Create(typeof(TTabView), presenter);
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
                var childView = MasterDetailsView.GetChildView(tab.Item1);
                if (childView == null)
                {
                    continue;
                }
                (tab.Item2 as IPaneViewPresenter)?.AttachView(childView, null, MasterDetailsView);
                _tabPresenters.Add(tab.Item2);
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
            var rowId = ListPresenter?.SelectedRowId;
            foreach (var tab in _tabPresenters)
            {
                tab.ShowForMaster(rowId == null ? 0 : Convert.ToInt32(rowId));
            }
        }

        public override void OnLoaded()
        {
            base.OnLoaded();
            ShowTabsForFocusedRow();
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
            foreach (var tab in _tabPresenters)
            {
                (tab as IDisposable)?.Dispose();
            }
            base.Dispose();
        }
    }
}
