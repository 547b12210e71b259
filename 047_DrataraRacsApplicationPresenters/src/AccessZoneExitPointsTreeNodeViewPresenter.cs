/*
 * A presenter for a tree node that lists the exit points of one access zone. It takes the zone id
 * from the view and asks IAccessZoneProxyService for that zone's exit points. From them it builds
 * TreeNodeData for the node itself (the child count) and for each child, and all of them share one
 * image key. The assign command is bound to a handler that reports AssignExitPointCommandState;
 * the states enable or disable that property and switch the presenter into the assigning state,
 * which calls ShowModalAssigningExitAccessPointsView here. Dialog results arrive through callbacks
 * that store them in fields, which are read right after ShowDialog returns. Data-access failures
 * are caught and kept in LastException for ShowAssigningError and LogAssigningError.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneExitPointsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAccessZoneExitPointsTreeNodeView>, IAccessZoneExitPointsTreeNodeViewPresenter, IAccessZoneExitPointsTreeNodeViewEvents
    {
        #region Fields

        /// <summary>
        /// The same key names the image registered in _usedNodeImages and is set on this node and
        /// on every child node, so all of them show that image.
        /// </summary>
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point_exit";
        private readonly Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set only by the add and assign dialog callbacks; the Show methods return whatever value
        /// these fields hold when ShowDialog returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private AssignViewDialogResult _modalAssignViewResult;
        /// <summary>
        /// Stored by GetNodeDataFromDatasource and read by ReadCurrentOperatorNodeAccessLevel, so
        /// node data has to be read first for the access check to use the current zone.
        /// </summary>
        private int _accessZoneId;

        #endregion

        #region Ctor

        public AccessZoneExitPointsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();
            CreateStates();
            _usedNodeImages = new[]
                              {
                                  new Dratara.Application.Views.TreeView.Core.TreeNodeImage
                                  {
                                      Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1031),
                                      Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
                                  }
                              };
        }

        #endregion

        #region Private methods

        private void InitCommandStates()
        {
            // The assign command starts disabled; the updating state enables it only when an
            // editable node is selected.
            AssignExitPointCommandState = CommandState.Disabled;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            var command = commandManager.GetCommand(1031);
            // The execute handler only marks the event handled. The state-query handler answers
            // from AssignExitPointCommandState, which the states update as selection changes.
            CommandTargetBindings.AddBinding(command, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(command);
        }

        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignExitPointCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            StateAssigningExitAccessPoints = CreateAccessZoneAssigningExitAccessPointsViewState();
        }

        private IRootTreeNodeViewState CreateAccessZoneAssigningExitAccessPointsViewState()
        {
            // The presenter passes itself three times, serving as the state machine, the action
            // provider and the command-state holder.
            return new AccessZoneExitPointsTreeNodeViewAssigningExitAccessPointsState(this, this, this);
        }

        #endregion

        #region Overrided create view state methods

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new AccessZoneExitPointsTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new AccessZoneExitPointsTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        #endregion

        #region Node data manipulation

        /// <summary>
        ///     Запрашивает данные узла с актуального источника данных (базы данных).
        /// </summary>
        /// <returns>Код результатов выполнения запроса данных.</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessZoneService = serverProxy.GetService<IAccessZoneProxyService>();

            try
            {
                // The node id from the view is cast to int and kept in _accessZoneId for the later
                // access-level check.
                _accessZoneId = (int)View.GetNodeId();
                var exitPoint = accessZoneService.GetExitPoints(_accessZoneId);

                NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                           {
                               Caption = AccessConfigurationTreeViewLocalization.TreeNodeExitPointsText,
                               ChildNodesCount = exitPoint == null ? 0 : exitPoint.Count,
                               Id = _accessZoneId,
                               ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                               ViewType = typeof(IAccessZoneExitPointsTreeNodeView)
                           };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                // Any failure, including the cast of the node id, is stored for later error
                // display and reported as Error; NodeData keeps its previous value.
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        ///     Вычисляет права доступа к редактированию данных на текущем узле.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessZoneService = serverProxy.GetService<IAccessZoneProxyService>();

            // With no operator there is no write access. A System-scope operator gets write access
            // without a server call, because || short-circuits. Any other operator is checked on
            // the server using its ScopeIdentity and _accessZoneId.
            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else
                HasCurrentOperatorNodeReadWriteAccessLevel =
                    CurrentOperator.Scope == Scope.System ||
                    accessZoneService.HasOrganizationSufficeintAccessLevel(
                        (int)CurrentOperator.ScopeIdentity,
                        _accessZoneId);
        }

        #endregion

        #region Modal dialog testable methods

        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var accessPointAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessPointAddViewPresenter>();

            // The callback stores the result in _modalAddingViewResult. The new row id is copied
            // only on Success, and AddChildNodeAndSelectIt then reads it from LastAddedRowId.
            accessPointAddViewPresenter.ShowDialog(AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.Success)
                LastAddedRowId = accessPointAddViewPresenter.AddedRowId;

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public AssignViewDialogResult ShowModalAssigningExitAccessPointsView()
        {
            // The zone id goes to the assign presenter twice: as its string run parameter when it
            // is created, and as Id in AssignViewParameters.
            var zoneId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var accessZoneExitAccessPointAssignViewPresenter =
                viewPresenterManager
                    .CreatePresenterInstance<IAccessZoneExitAccessPointAssignViewPresenter>(
                        zoneId.ToString());
            // Noting to do with the result, all exit points must be reloaded from database
            accessZoneExitAccessPointAssignViewPresenter.ShowDialog(AssignDialogResultCallback,
                new AssignViewParameters()
                {
                    Id = zoneId
                });

            return _modalAssignViewResult;
        }

        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        public void ShowAssigningError()
        {
            // The standard assigning text is combined with LastException, whichever operation set
            // it last.
            var errorMessage = ExceptionHelper.GetErrorText(
                    StandardErrorMessages.AssigningErrorText,
                    LastException);

            View.ParentTreeView.ShowError(errorMessage);
        }

        public void LogAssigningError()
        {
            // Builds the same text as ShowAssigningError, but writes it to the log instead of the
            // tree view.
            var errorMessage = ExceptionHelper.GetErrorText(
                    StandardErrorMessages.AssigningErrorText,
                    LastException);

            Logger.Error(errorMessage);
        }

        #endregion

        #region Add child tree node and select it

        /// <summary>
        ///     Добавляет новый дочерний узел после успешного добавления новой записи в базу данных и делает его активным.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessPointService = serverProxy.GetService<IAccessPointProxyService>();

            try
            {
                // LastAddedRowId was set by ShowModalAddingView after a successful add.
                var accessPoint = accessPointService.GetListItemById(LastAddedRowId);

                // NodeData is overwritten with the new child's data before the base call, so after
                // this method it describes the child and no longer this node.
                NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                           {
                               Caption = accessPoint.Name.PrefixWith(accessPoint.ID),
                               ChildNodesCount = 0,
                               Id = accessPoint.ID,
                               ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                               ViewType = typeof(IAccessPointTreeNodeView)
                           };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                // If the lookup or the base call fails, the exception is kept in LastException and
                // nothing is rethrown.
                LastException = e;
            }
        }

        #endregion

        #region Document view

        public override void ShowDocumentView()
        {
            // This node has no document view, so the request is ignored.
            return;
        }

        #endregion

        #region Child nodes data

        /// <summary>
        ///     Запрашивает данные дочерних узлов с актуального источника данных (базы данных).
        /// </summary>
        /// <returns>Код результатов выполнения запроса данных.</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessZoneService = serverProxy.GetService<IAccessZoneProxyService>();

            try
            {
                var zoneId = (int)View.GetNodeId();
                // Unlike GetNodeDataFromDatasource, there is no null check here: a null result
                // makes ToList throw, and the catch below reports that as Error.
                var exitPoint = accessZoneService.GetExitPoints(zoneId).ToList();

                // Each exit point becomes a leaf node captioned from its name and ID.
                // ParentIdentity is set to the zone id, and the view type is the assign-node type,
                // which differs from the type used in AddChildNodeAndSelectIt.
                ChildNodesData =
                        exitPoint.ConvertAll(ap => new Dratara.Application.Views.TreeView.Core.TreeNodeData
                                                   {
                                                       Caption = ap.Name.PrefixWith(ap.ID),
                                                       ChildNodesCount = 0,
                                                       Id = ap.ID,
                                                       ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                                                       ViewType = typeof(IAccessZoneAccessPointTreeNodeAssignView),
                                                       ParentIdentity = zoneId
                                                   })
                                .ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
        {
            // The array built in the constructor is returned each time, so every call gets the
            // same instance.
            return _usedNodeImages;
        }

        #endregion

        #region Overrided properties

        public new IAccessZoneExitPointsTreeNodeView View
        {
            // This hides the base View with the node-specific interface; the getter casts whatever
            // the base holds.
            get { return (IAccessZoneExitPointsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        ///     Источник данных TreeView узла.
        /// </summary>
        /// <returns>Данные TreeView узла.</returns>
        public Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData()
        {
            // NodeData is refreshed through the current state before it is returned, so what comes
            // back depends on that state's handling of the update.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            get { return 1030; }
        }

        #endregion

        #region Command events handlers

        public void OnAssignExitAccessPointCommand()
        {
            // Only states that implement IAccessZoneExitPointsTreeNodeViewState can take this
            // command. For any other current state the as-cast yields null and the call throws
            // NullReferenceException.
            var currentState = CurrentState as IAccessZoneExitPointsTreeNodeViewState;
            currentState.OnAssignExitAccessPointCommand();
        }

        public CommandState AssignExitPointCommandState { get; set; }

        #endregion

        #region Presenter states implementation

        public IRootTreeNodeViewState StateAssigningExitAccessPoints { get; private set; }

        #endregion

        protected override bool SortChildsByCaption
        {
            get
            {
                // The sort setting is fetched from the server each time this property is read; it
                // returns true only when the configured field is Name.
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                var sortField = systemParametersService.GetNavigationTreeSortByField();
                return sortField == SortByField.Name;
            }
        }
    }
}
