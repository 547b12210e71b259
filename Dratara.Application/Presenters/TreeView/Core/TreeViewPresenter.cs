using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.TreeView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Base of the tree presenters. When the view is attached, each node presenter gets the node
    /// view of its ViewType and the tree gets their images; when the view is loaded, the subclass
    /// reads the top nodes (GetDataFromDatasource) and shows them (FillView).
    /// </summary>
    public abstract class TreeViewPresenter<TView> : BaseViewPresenter<TView>, ITreeViewPresenter,
        ITreeViewPresenterFSM, ITreeViewPresenterActions, ITreeViewPresenterCommandStates
        where TView : class, ITreeView
    {
        private readonly IBaseTreeNodeViewPresenter[] _nodePresenters;
        private readonly List<NodeObserver> _nodeObservers = new List<NodeObserver>();
        private ITreeViewState _currentState;
        private ITreeViewState _stateUnloaded;
        private ITreeViewState _stateFillingView;
        private ITreeViewState _stateIdle;

        protected TreeViewPresenter(IServiceProvider services, IBaseTreeNodeViewPresenter[] nodePresenters, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _nodePresenters = nodePresenters ?? new IBaseTreeNodeViewPresenter[0];
            // each node presenter observes the objects of its system object code (what other screens add, edit, delete)
            foreach (var presenter in _nodePresenters)
            {
                var observer = new NodeObserver(presenter, _nodePresenters);
                _nodeObservers.Add(observer);
                services?.GetService<IObservableMappingManager>()?.Register(presenter.SystemObjectCode, observer);
            }
        }

        /// <summary>
        /// Hands a notification on to a node presenter when the tree's current node, on which the node presenters
        /// act, is of its kind: a folder of its kind (an object added) or the object's own node (edited or deleted).
        /// An object edited or deleted elsewhere has its node selected, which reads it again (or removes it when it
        /// is gone), and the selection goes back; a folder is no object's node (its key is its parent's). An object
        /// added while a node of its kind under a folder of its kind is current (the folder selects each node it adds)
        /// has the folder selected first. While a node adds or edits (it notifies before it is idle again) the
        /// selection stays: the node shows the change itself.
        /// </summary>
        private class NodeObserver : IObserver
        {
            private readonly IBaseTreeNodeViewPresenter _presenter;
            private readonly IBaseTreeNodeViewPresenter[] _nodePresenters;

            public NodeObserver(IBaseTreeNodeViewPresenter presenter, IBaseTreeNodeViewPresenter[] nodePresenters)
            {
                _presenter = presenter;
                _nodePresenters = nodePresenters;
            }

            public void Update(int key, ObservableEventType observableEventType)
            {
                var tree = _presenter.View?.ParentTreeView;
                var idle = _nodePresenters.All(p => p.IsIdle);
                if (tree != null && idle && observableEventType == ObservableEventType.Added && tree.GetCurrentNodeParentViewType() == _presenter.ViewType
                    && _nodePresenters.Any(p => p.ViewType == tree.GetCurrentNodeViewType() && p.SystemObjectCode == _presenter.SystemObjectCode))
                {
                    tree.ChangeFocusedNodeToCurrentNodeParent();
                }
                if (tree != null && tree.GetCurrentNodeViewType() == _presenter.ViewType
                    && (observableEventType == ObservableEventType.Added || Equals(tree.GetCurrentNodeId(), key)))
                {
                    _presenter.Update(key, observableEventType);
                }
                else if (tree != null && idle && observableEventType != ObservableEventType.Added && !(_presenter is IRootTreeNodeViewPresenter))
                {
                    var viewType = tree.GetCurrentNodeViewType();
                    var id = tree.GetCurrentNodeId();
                    tree.ChangeFocusedNodeToSpecifiedView(_presenter.ViewType, key);
                    if (viewType != null)
                    {
                        tree.ChangeFocusedNodeToSpecifiedView(viewType, id);
                    }
                }
            }
        }

        public IEnumerable<IBaseTreeNodeViewPresenter> NodePresenters
        {
            get { return _nodePresenters; }
        }

        public T GetTreeNodeViewPresenter<T>() where T : class
        {
            return _nodePresenters.OfType<T>().FirstOrDefault();
        }

        protected override void OnViewAttached()
        {
            var treeView = (ITreeView)View;
            treeView.EventsHandler = this;
            var nodeViews = treeView.GetNodeViews();
            var images = new List<TreeNodeImage>();
            var bound = new HashSet<object>();
            foreach (var presenter in _nodePresenters)
            {
                var nodeView = nodeViews.FirstOrDefault(v => v != null && v.GetType() == presenter.ViewType)
                               ?? nodeViews.FirstOrDefault(v => v != null && presenter.ViewType.IsInstanceOfType(v));
                // a node view runs on the first presenter registered for it (a tree registers a subclass before its base)
                if (nodeView != null && bound.Add(nodeView))
                {
                    presenter.View = nodeView;
                }
                var used = presenter.GetUsedNodeImages();
                if (used != null)
                {
                    images.AddRange(used);
                }
            }
            treeView.SetNodeImages(images.ToArray());
            base.OnViewAttached();
        }

        #region States

        public ITreeViewState CurrentState
        {
            get { return _currentState ?? (_currentState = StateUnloaded); }
            set
            {
                _currentState?.StateExit();
                _currentState = value;
                _currentState?.StateEntry();
            }
        }

        public ITreeViewState StateUnloaded => _stateUnloaded ?? (_stateUnloaded = CreateTreeViewUnloadedState());

        public ITreeViewState StateFillingView => _stateFillingView ?? (_stateFillingView = CreateTreeViewFillingViewState());

        public ITreeViewState StateIdle => _stateIdle ?? (_stateIdle = CreateTreeViewIdleState());

        /// <summary>Sets the state the presenter starts in, without entering it.</summary>
        protected void SetStartingState(ITreeViewState state)
        {
            _currentState = state;
        }

        protected virtual ITreeViewState CreateTreeViewUnloadedState()
        {
            return new TreeViewUnloadedState(this, this, this);
        }

        protected virtual ITreeViewState CreateTreeViewFillingViewState()
        {
            return new TreeViewFillingViewState(this, this, this);
        }

        protected virtual ITreeViewState CreateTreeViewIdleState()
        {
            return new TreeViewIdleState(this, this, this);
        }

        #endregion

        #region Actions

        public abstract GetDataFromDatasourceResult GetDataFromDatasource();

        public abstract void FillView();

        public virtual void ShowGettingDataError()
        {
            var text = StandardErrorMessages.GettingDataErrorText;
            ((ITreeView)View)?.ShowError(LastException == null ? text : text + System.Environment.NewLine + LastException.Message);
        }

        #endregion

        #region Tree view events

        public void OnViewLoaded() => CurrentState.OnViewLoaded();

        public void OnRefreshCommand() => CurrentState.OnRefreshCommand();

        #endregion

        public override void Dispose()
        {
            foreach (var presenter in _nodePresenters)
            {
                presenter.Dispose();
            }
            _nodeObservers.ForEach(o => Services?.GetService<IObservableMappingManager>()?.Unregister(o));
            base.Dispose();
        }
    }
}
