/*
 * Presents a tree node whose children are the exit access points of one visit zone, and also
 * defines the state-machine classes these tree nodes move through. The node id held by the view is
 * the visit zone id: the presenter reads it, fetches that zone's exit points through
 * IVisitZoneProxyService, and turns them into TreeNodeData for the node and its children. The
 * assign command is bound to the AccessPoint command code. The updating state shows or hides that
 * command depending on whether the selected node is editable, and it can switch to an assigning
 * state that opens a modal dialog and moves on according to the dialog result. _visitZoneId is
 * written when node data is read and later used by the access-level check, so that check depends
 * on a prior successful read.
 */
using System;
using Dratara.Infrastructure.Logging;
using System.Collections.Generic;
using System.Linq;
using EntityType = Dratara.Domain.Core.EntityBase;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands.System;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Commands = Dratara.Application.Commands;
using Views = Dratara.Racs.Application.Views;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using System.Drawing;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// The presenter passes itself as FSM, actions and command states to every state object it
    /// creates, so the states act on it through those interfaces.
    /// </summary>
    [ViewPresenter]
    public class VisitZoneExitPointsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IVisitZoneExitPointsTreeNodeView>, 
        IVisitZoneExitPointsTreeNodeViewPresenter, Dratara.Application.Commands.ICommandTarget, ISystemObject, IVisitZoneExitPointsTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// Used for this node and for a child added through AddChildNodeAndSelectIt, and it is the
        /// key of the only image in _usedNodeImages.
        /// </summary>
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point_exit";
        /// <summary>
        /// Used only for child nodes built in GetChildNodesDataFromDatasource.
        /// </summary>
        private const string CHILD_ACCESS_POINT_IMAGE_KEY = "access_point";

        #endregion

        #region Fields
        /// <summary>
        /// Built once in the constructor, and the same array instance is returned on every
        /// GetUsedNodeImages call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback. ShowModalAddingView reads it right after ShowDialog
        /// returns, so it relies on the callback having run by then.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Written by AssignDialogResultCallback and read by ShowModalAssigningExitAccessPointsView
        /// right after ShowDialog, in the same way as _modalAddingViewResult.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;
        /// <summary>
        /// Set only by GetNodeDataFromDatasource. Until that succeeds it keeps its default of 0,
        /// and ReadCurrentOperatorNodeAccessLevel would check that value.
        /// </summary>
        private int _visitZoneId;
        #endregion

        #region Constructors

        public VisitZoneExitPointsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Runs before BindCommands, so the state query handler reports Hidden from the first
            // query onward.
            InitCommandStates();
            BindCommands();
            // Creates only the assigning state here; the idle and updating states come from the
            // overridden factory methods further down.
            CreateStates();

            _usedNodeImages = new[]
            {
                new TreeNodeImage()
                {
                    // The raster image for the AccessPoint system object code is cast to
                    // System.Drawing.Image so the tree can show it under
                    // ACCESS_POINT_SHORTCUT_IMAGE_KEY.
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectCodeValue.AccessPoint),
                    Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
                },
            };
        }

        #endregion

        #region Methods

        private void InitCommandStates()
        {
            // Stays hidden until the updating state reports an editable node and sets it to
            // Default.
            AssignExitPointCommandState = Dratara.Application.Commands.CommandState.Hidden;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();

            // Looks the command up by the AccessPoint code, the same code given in the Command
            // attribute on OnAssignExitAccessPointCommand.
            var cmdAssignPointCommand = commandManager.GetCommand((short)SystemObjectCodeValue.AccessPoint);
            CommandTargetBindings.AddBinding(cmdAssignPointCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);

            // Registers the same command with the command source adapter as well as with the
            // target bindings.
            CommandSourceAdapter.AddBinding(cmdAssignPointCommand);
        }

        
        /// <summary>
        /// Only marks the event handled; it does nothing else.
        /// </summary>
        private void AssignCommandExecuteHandler(object sender, Dratara.Application.Commands.CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Reports whatever the states last stored in AssignExitPointCommandState, which switches
        /// the command between Hidden and Default.
        /// </summary>
        private void AssignCommandStateQueryHandler(object sender, Dratara.Application.Commands.CommandStateEventArgs e)
        {
            e.CommandState = AssignExitPointCommandState;
            e.Handled = true;
        }
  
        private void CreateStates()
        {
            StateAssigningExitAccessPoints = CreateVisitZoneAssigningExitAccessPointsViewState();
        }

        private IRootTreeNodeViewState CreateVisitZoneAssigningExitAccessPointsViewState()
        {
            // The presenter supplies all three roles, and the state keeps the actions role to open
            // the assign dialog.
            return new VisitZoneExitPointsTreeNodeViewAssigningExitAccessPointsState(
                presenterFSM: this, 
                actions: this, 
                commandStates: this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new VisitZoneExitPointsTreeNodeViewIdleState(
                presenterFSM: this, 
                actions: this, 
                commandStates: this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new VisitZoneExitPointsTreeNodeViewUpdatingNodeViewState(
                presenterFSM: this, 
                actions: this, 
                commandStates: this);
        }

        /// <summary>
        /// On success it sets NodeData and caches the zone id. Any exception, including a failed
        /// int cast of the node id, is stored in LastException and the method returns Error. For
        /// example, a zone with 3 exit points gets ChildNodesCount 3, and a null list gives 0.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var handlerService = serverProxy.GetService<IVisitZoneProxyService>();

            try
            {
                _visitZoneId = (int)View.GetNodeId();

                IList<AccessPoint> exitPoints = handlerService.GetExitPoints(_visitZoneId);

                NodeData = new TreeNodeData()
                {
                    Caption = AccessConfigurationTreeViewLocalization.TreeNodeVisitEndPoints,
                    ChildNodesCount = exitPoints != null ? exitPoints.Count : 0,
                    Id = _visitZoneId,
                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof (IVisitZoneExitPointsTreeNodeView),
                };

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }
        
        /// <summary>
        /// Opens the access point add dialog with no run parameter. Only on Ok does it copy
        /// AddedRowId into LastAddedRowId, which AddChildNodeAndSelectIt later loads.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var addViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessPointAddViewPresenter>(null);
            addViewPresenter.ShowDialog(AddDialogResultCallback, null, null);

            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = addViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// The node id is passed twice to the assign presenter: as its string run parameter and as
        /// Id in AssignViewParameters.
        /// </summary>
        public AssignViewDialogResult ShowModalAssigningExitAccessPointsView()
        {
            var id = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var assignViewPresenter = viewPresenterManager.CreatePresenterInstance<IVisitZoneExitAccessPointAssignViewPresenter>(id.ToString());
            assignViewPresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters
            {
                Id = id,
            }, null);

            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        /// <summary>
        /// Builds its text from the standard assigning message and LastException, and shows it in
        /// the parent tree view.
        /// </summary>
        public void ShowAssigningError()
        {
            var error = ExceptionHelper.GetErrorText(
                StandardErrorMessages.AssigningErrorText,
                LastException);

            View.ParentTreeView.ShowError(error);
        }

        /// <summary>
        /// Builds the same text as ShowAssigningError but writes it to the log instead of showing
        /// it.
        /// </summary>
        public void LogAssigningError()
        {
            var error = ExceptionHelper.GetErrorText(
                StandardErrorMessages.AssigningErrorText,
                LastException);

            Logger.Error(error);
        }

        
        /// <summary>
        /// Loads the access point stored in LastAddedRowId and puts its data in NodeData before
        /// calling the base method, which works from NodeData. If loading throws, the exception
        /// goes to LastException and the base method is not called, so no child is added.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var handlerService = serverProxy.GetService<IAccessPointProxyService>();

            try
            {
                AccessPoint newAccessPoint = handlerService.GetListItemById(LastAddedRowId);

                // The caption is the point's Name prefixed through PrefixWith with its ID; this
                // node uses the shortcut image key, not the child key.
                NodeData = new TreeNodeData()
                {
                    Caption = newAccessPoint.Name.PrefixWith(newAccessPoint.ID),
                    ChildNodesCount = 0,
                    Id = newAccessPoint.ID,
                    ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IAccessPointTreeNodeView),
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// This node has no document view, so the override is left empty.
        /// </summary>
        public override void ShowDocumentView()
        {
            //Do nothing
        }

        /// <summary>
        /// Builds one child per exit point of the zone. Each child has no children of its own and
        /// keeps the zone id in ParentIdentity. If GetExitPoints returns null, ToList throws
        /// ArgumentNullException, which is caught and reported as Error with LastException set.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var handlerService = serverProxy.GetService<IVisitZoneProxyService>();

            try
            {
                var visitZoneId = (int)View.GetNodeId();

                var accessPoints = handlerService.GetExitPoints(visitZoneId).ToList();

                ChildNodesData = accessPoints.ConvertAll(ap => new TreeNodeData()
                {
                    Caption = ap.Name.PrefixWith(ap.ID),
                    ChildNodesCount = 0,
                    Id = ap.ID,
                    ImageKey = CHILD_ACCESS_POINT_IMAGE_KEY,
                    ViewType = typeof(IVisitZoneAccessPointTreeNodeAssignView),
                    ParentIdentity = visitZoneId,
                }).ToArray();

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// With no current operator, access is read-only. An operator scoped to the Dratara
        /// organization code gets read-write. Any other operator gets the server's answer for the
        /// organization in ScopeIdentity against _visitZoneId.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var visitZoneHandler = serverProxy.GetService<IVisitZoneProxyService>();

            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else
            {
                if (CurrentOperator.Scope == (int)OrganizationTreeValuesCode.Dratara)
                    HasCurrentOperatorNodeReadWriteAccessLevel = true;
                else
                    HasCurrentOperatorNodeReadWriteAccessLevel =
                        visitZoneHandler.HasOrganizationSufficientAccessLevel(
                            (int)CurrentOperator.ScopeIdentity, _visitZoneId);
            }
        }
        #endregion

        #region IVisitZoneExitPointsTreeNodeView members

        [CommandPublisher]
        public IVisitZoneExitPointsTreeNodeView View
        {
            // Narrows the base view to this node's view interface; the setter stores it unchanged.
            get { return (IVisitZoneExitPointsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Asks the current state to refresh from the datasource first, so the NodeData returned is
        /// whatever that state's refresh left behind.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        #endregion
        
        #region IVisitZoneExitPointsTreeNodeViewPresenter members

        public override short SystemObjectCode
        {
            get { return (short)SystemObjectCodeValue.ViewVisitZoneExitPoint; }
        }

        #region Commands
        /// <summary>
        /// Forwards to the current state. The as cast yields null for a state that does not
        /// implement IVisitZoneExitPointsTreeNodeViewState, and the call then throws
        /// NullReferenceException.
        /// </summary>
        [Command(SystemObjectCodeValue.AccessPoint)]
        public void OnAssignExitAccessPointCommand()
        {
            (CurrentState as IVisitZoneExitPointsTreeNodeViewState).OnAssignExitAccessPointCommand();
        }
        #region AssignExitPointCommand
        /// <summary>
        /// Shared by the presenter's state query handler and the state objects, which write Hidden
        /// or Default into it.
        /// </summary>
        public Dratara.Application.Commands.CommandState AssignExitPointCommandState { get; set; }
        #endregion
        #endregion

        #region State Machina actions
        /// <summary>
        /// Assigned once in CreateStates and reached by the updating state through the FSM
        /// interface.
        /// </summary>
        public IRootTreeNodeViewState StateAssigningExitAccessPoints { get; private set; }

        #endregion

        #endregion

        /// <summary>
        /// Queries the system parameters service on every read, and returns true only when the
        /// configured sort field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParameterService = serverProxy.GetService<ISystemParametersService>();

                var navigationTreeSortByField = systemParameterService.GetNavigationTreeSortByField();

                return navigationTreeSortByField == SortByField.Name;
            }
        }

    }

    #region State Machina classes
    #region VisitZoneExitPointsTreeNodeViewAssigningExitAccessPointsState
    /// <summary>
    /// Entered to run the assign dialog: StateEntry shows it at once and turns the dialog result
    /// into a transition.
    /// </summary>
    public class VisitZoneExitPointsTreeNodeViewAssigningExitAccessPointsState : VisitZoneExitPointsTreeNodeViewState
    {
        private readonly IVisitZoneExitPointsTreeNodeViewPresenterActions _actions;

        public VisitZoneExitPointsTreeNodeViewAssigningExitAccessPointsState(
        IVisitZoneExitPointsTreeNodeViewPresenterFSM presenterFSM,
        IVisitZoneExitPointsTreeNodeViewPresenterActions actions,
        IVisitZoneExitPointsTreeNodeViewPresenterCommandStates commandStates)
        :
        base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void StateEntry()
        {
            // A result other than these three leaves the current state unchanged.
            switch (_actions.ShowModalAssigningExitAccessPointsView())
            {
                case AssignViewDialogResult.Ok:
                    Success();
                    break;
                case AssignViewDialogResult.Canceled:
                    Canceled();
                    break;
                case AssignViewDialogResult.Error:
                    Error();
                    break;
            }
        }

        public override void Success()
        {
            // After a successful assignment, moves to filling child nodes so the children are
            // re-read from the datasource.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            // Shows the error before going back to idle, since the shown text is built from
            // LastException.
            _actions.ShowAssigningError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
    #endregion

    #region VisitZoneExitPointsTreeNodeViewUpdatingNodeViewState
    /// <summary>
    /// Extends the root updating state by toggling the assign command by the selected node's
    /// editability, and by handling the assign command itself.
    /// </summary>
    public class VisitZoneExitPointsTreeNodeViewUpdatingNodeViewState : RootTreeNodeViewUpdatingNodeViewState, IVisitZoneExitPointsTreeNodeViewState
    {
        private readonly IVisitZoneExitPointsTreeNodeViewPresenterCommandStates _commandStates;
        public VisitZoneExitPointsTreeNodeViewUpdatingNodeViewState(IVisitZoneExitPointsTreeNodeViewPresenterFSM presenterFSM, IVisitZoneExitPointsTreeNodeViewPresenterActions actions, IVisitZoneExitPointsTreeNodeViewPresenterCommandStates commandStates)
        : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        public override void SelectedEditableNode()
        {
            base.SelectedEditableNode();

            // Sets the command to Default so it shows for an editable node. The base handling runs
            // first, before this command state is set.
            _commandStates.AssignExitPointCommandState = Dratara.Application.Commands.CommandState.Default;
        }

        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();

            // Hides the assign command for a node that cannot be edited.
            _commandStates.AssignExitPointCommandState = Dratara.Application.Commands.CommandState.Hidden;
        }

        public void OnAssignExitAccessPointCommand()
        {
            // Casts to the visit-zone exit points FSM because StateAssigningExitAccessPoints
            // exists only on that interface.
            PresenterFSM.CurrentState = (PresenterFSM as IVisitZoneExitPointsTreeNodeViewPresenterFSM).StateAssigningExitAccessPoints;
        }
    }

    #endregion
    #region VisitZoneTreeNodeViewFillingChildNodeState
    /// <summary>
    /// For visit zone tree nodes, filling the child nodes ends, on success, with all commands
    /// enabled, the children-filled event raised, and a move back to idle.
    /// </summary>
    public class VisitZoneTreeNodeViewFillingChildNodeState : TreeNodeViewFillingChildNodesState, IVisitZoneTreeNodeViewState
    {
        private readonly IVisitZoneTreeNodeViewPresenterActions _actions;
        private readonly IVisitZoneTreeNodeViewPresenterCommandStates _commandStates;

        public VisitZoneTreeNodeViewFillingChildNodeState(IVisitZoneTreeNodeViewPresenterFSM presenterFSM,
            IVisitZoneTreeNodeViewPresenterActions actions, IVisitZoneTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
            _commandStates = commandStates;
        }

        public override void Success()
        {
            // Commands are enabled and listeners notified before the state changes to idle.
            Actions.SetAllCommandsStateCanExecute();
            Actions.NotifyEventChildNodesFilled();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
    #endregion
    #region VisitZoneTreeNodeViewIdleState
    /// <summary>
    /// From idle, success and error both lead to the updating node view state, while cancel stays
    /// in idle.
    /// </summary>
    public class VisitZoneTreeNodeViewIdleState : TreeNodeViewIdleState, IVisitZoneTreeNodeViewState
    {
        private readonly IVisitZoneTreeNodeViewPresenterActions _actions;

        public VisitZoneTreeNodeViewIdleState(IVisitZoneTreeNodeViewPresenterFSM presenterFSM,
            IVisitZoneTreeNodeViewPresenterActions actions, IVisitZoneTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        public override void Success()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        public override void Canceled()
        {
            // Sets the current state to StateIdle again rather than leaving it untouched.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }
    }

    #endregion
    #endregion
}
