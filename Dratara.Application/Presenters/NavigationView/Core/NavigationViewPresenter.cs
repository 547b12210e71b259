/*
 * Runs a navigation pane through four states it creates itself, passing itself to each as machine,
 * actions and command states. The view's OnLoaded and OnCurrentPanelChanged go to the current
 * state, which calls back into the actions: Unloaded moves to LoadingView on load, LoadingView
 * reads and fills or reports an error, FillingView raises ViewFilling and ViewFilled, and Idle
 * activates the shown panel's presenter. The panel presenters get child views when the view is
 * attached and are disposed with this presenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.NavigationView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.NavigationView.Core
{
    /// <summary>
    /// Base of the navigation pane presenters. When the view is attached, each panel presenter
    /// gets the pane's child view of its ViewType; when the view is loaded, the subclass reads its
    /// data (GetDataFromDatasource) and fills the pane (FillView), then the panels are filled.
    /// </summary>
    public abstract class NavigationViewPresenter<TView> : BaseViewPresenter<TView>, INavigationViewPresenter,
        INavigationViewPresenterFSM, INavigationViewPresenterActions, INavigationViewPresenterCommandStates
        where TView : class, INavigationView
    {
        /// <summary>
        /// The presenter owns these: it sets their View and disposes them.
        /// </summary>
        private readonly IViewPresenter[] _panelsPresenters;
        private INavigationViewState _currentState;
        private INavigationViewState _stateUnloaded;
        private INavigationViewState _stateLoadingView;
        private INavigationViewState _stateFillingView;
        private INavigationViewState _stateIdle;

        protected NavigationViewPresenter(IServiceProvider services, IViewPresenter[] panelsPresenters, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // A null argument becomes an empty array, so the loops below then run zero times.
            _panelsPresenters = panelsPresenters ?? new IViewPresenter[0];
        }

        public event EventHandler ViewFilling;

        public event EventHandler ViewFilled;

        public event EventHandler ViewFillingError;

        public IEnumerable<IViewPresenter> PanelsPresenters
        {
            get { return _panelsPresenters; }
        }

        protected override void OnViewAttached()
        {
            base.OnViewAttached();
            // Each panel presenter's View is replaced by the child view the pane returns for its
            // ViewType, after the base has attached the pane's own view.
            var navigationView = (INavigationView)View;
            foreach (var presenter in _panelsPresenters)
            {
                presenter.View = navigationView.GetChildView(presenter.ViewType);
            }
        }

        #region States

        public INavigationViewState CurrentState
        {
            // The first read picks Unloaded without going through the setter, so no StateEntry
            // runs for it.
            get { return _currentState ?? (_currentState = StateUnloaded); }
            // Exit of the old state, then entry of the new one. A state that sets CurrentState
            // from its StateEntry nests the next change: on load, Unloaded goes to LoadingView,
            // whose entry goes to FillingView, whose entry goes to Idle, all before the first
            // assignment returns.
            set
            {
                _currentState?.StateExit();
                _currentState = value;
                _currentState?.StateEntry();
            }
        }

        /// <summary>
        /// Each state is made once on first read by an overridable factory below and reused after
        /// that.
        /// </summary>
        public INavigationViewState StateUnloaded => _stateUnloaded ?? (_stateUnloaded = CreateNavigationViewUnloadedState());

        public INavigationViewState StateLoadingView => _stateLoadingView ?? (_stateLoadingView = CreateNavigationViewLoadingViewState());

        public INavigationViewState StateFillingView => _stateFillingView ?? (_stateFillingView = CreateNavigationViewFillingViewState());

        public INavigationViewState StateIdle => _stateIdle ?? (_stateIdle = CreateNavigationViewIdleState());

        /// <summary>
        /// A subclass can override these factories to put its own states in the machine.
        /// </summary>
        protected virtual INavigationViewState CreateNavigationViewUnloadedState()
        {
            return new NavigationViewUnloadedState(this, this, this);
        }

        protected virtual INavigationViewState CreateNavigationViewLoadingViewState()
        {
            return new NavigationViewLoadingViewState(this, this, this);
        }

        protected virtual INavigationViewState CreateNavigationViewFillingViewState()
        {
            return new NavigationViewFillingViewState(this, this, this);
        }

        protected virtual INavigationViewState CreateNavigationViewIdleState()
        {
            return new NavigationViewIdleState(this, this, this);
        }

        #endregion

        #region Actions

        public abstract GetDataFromDatasourceResult GetDataFromDatasource();

        public abstract void FillView();

        public abstract void ShowViewLoadingError();

        public abstract void ShowViewFillingError();

        public virtual void NotifyViewFilling()
        {
            ViewFilling?.Invoke(this, EventArgs.Empty);
        }

        public virtual void NotifyViewFilled()
        {
            ViewFilled?.Invoke(this, EventArgs.Empty);
        }

        public virtual void NotifyViewFillingError()
        {
            ViewFillingError?.Invoke(this, EventArgs.Empty);
        }

        public virtual void ActivateCurrentPanel()
        {
            var currentPanelView = ((INavigationView)View)?.CurrentPanelView;
            // Activates the first panel presenter whose View equals the pane's current panel view;
            // when the view or its current panel is null, or no presenter matches, none is
            // activated.
            _panelsPresenters.FirstOrDefault(presenter => currentPanelView != null && presenter.View == currentPanelView)?.Activate();
        }

        #endregion

        #region Navigation view events

        /// <summary>
        /// Only the Unloaded state reacts to OnLoaded, so the pane loads once.
        /// </summary>
        public override void OnLoaded() => CurrentState.OnLoaded();

        /// <summary>
        /// Only Idle reacts, so a panel change before the pane is filled activates nothing.
        /// </summary>
        public void OnCurrentPanelChanged() => CurrentState.OnCurrentPanelChanged();

        /// <summary>The culture of the program changed: the pane's texts are set again.</summary>
        public virtual void OnCultureChanged()
        {
        }

        #endregion

        public override void Dispose()
        {
            // The panel presenters are disposed before the base presenter.
            foreach (var presenter in _panelsPresenters)
            {
                presenter.Dispose();
            }
            base.Dispose();
        }
    }
}
