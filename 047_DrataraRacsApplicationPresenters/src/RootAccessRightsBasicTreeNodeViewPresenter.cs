/*
 * Presents the tree root that lists basic access-rights sets and acts as the FSM, actions and
 * command-states object for its own state classes, since each one is built with `this` three
 * times. It loads its node and child-node data through IAccessRightsProxyService. Both loads
 * depend on the Delete permission for access rights, and errors are stored in LastException. Modal
 * dialogs report back through callbacks that store their result in fields, which are read once
 * ShowDialog returns. The copy flow is Idle, then the select dialog, which fills
 * _lastSelectedAccessRightsId, then CopyAccessRights, which sets LastAddedRowId for the inherited
 * add-child step.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Entities.SystemObjects;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>Корневой узел дерева прав - базовые</summary>
    public class RootAccessRightsBasicTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAccessRightsBasicTreeNodeView>,
        IRootAccessRightsBasicTreeNodeViewPresenter, IRootAccessRightsBasicTreeNodeViewEvents
    {
        /// <summary>
        /// This is the key that links the single entry in _usedNodeImages to the ImageKey of the
        /// root node and of every child node.
        /// </summary>
        protected const string ACCESS_RIGHTS_FOLDER = "access_right";
        private const string ACCESS_RIGHTS = "access_right";

        /// <summary>
        /// Built once in the constructor from the system raster image for
        /// SystemObjectType.AccessRights and returned as the same array on every call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AddDialogResultCallback and read in ShowModalAddingView right after
        /// ShowDialog.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Written only by AccessRightsSelectViewDialogResultCallback and compared with Assigned in
        /// ShowModalSelectAccessRightsView.
        /// </summary>
        private AssignViewDialogResult _modalAccessRightsSelectViewDialogResult;
        /// <summary>
        /// Set only when the select dialog returns Assigned, and used as the source id by
        /// CopyAccessRights. It starts at 0 until a selection has been made.
        /// </summary>
        private int _lastSelectedAccessRightsId;

        public RootAccessRightsBasicTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Fills StateSelectingAccessRights and StateCopyingAccessRights during construction,
            // so both properties are set before any command can reach the idle state.
            CreateStates();
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image =
                        (Image)
                            GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectType.AccessRights),
                    Key = ACCESS_RIGHTS_FOLDER
                }
            };
        }

        private void CreateStates()
        {
            StateSelectingAccessRights = CreateRootAccessRightsTreeNodeViewSelectingAccessRightsState();
            StateCopyingAccessRights = CreateRootAccessRightsesTreeNodeViewCopyingAccessRightsState();
        }

        /// <summary>
        /// Virtual so that a derived presenter can supply its own selection state. The result goes
        /// straight into StateSelectingAccessRights.
        /// </summary>
        protected virtual IRootAccessRightsBasicTreeNodeViewState CreateRootAccessRightsTreeNodeViewSelectingAccessRightsState()
        {
            return new RootAccessRightsBasicTreeNodeViewSelectingAccessRightsState(this, this, this);
        }

        /// <summary>
        /// Virtual counterpart for the copying state, stored in StateCopyingAccessRights.
        /// </summary>
        protected virtual IRootAccessRightsBasicTreeNodeViewState CreateRootAccessRightsesTreeNodeViewCopyingAccessRightsState()
        {
            return new RootAccessRightsBasicTreeNodeViewCopyingAccessRightsState(this, this, this);
        }

        /// <summary>
        /// Replaces the base idle state with one that handles OnAddAccessRightsBaseOnCommand.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootAccessRightsBasicTreeNodeViewIdleState(this, this, this);
        }

        /// <summary>
        /// Builds the root node's data. ChildNodesCount is nonzero only when the Delete permission
        /// check returns Enabled. For example, with Enabled and CountOfBasic returning 5, the node
        /// reports 5 children. With any other CommandState it reports 0 without calling the
        /// service.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var accessRightsProxyService = serverProxy.GetService<IAccessRightsProxyService>();
            try
            {
                int numChildren = 0;
                // This is the same permission test that GetChildNodesDataFromDatasource uses, so
                // the count and the loaded list agree on when they are empty.
                if (CommandPermissionCache.Instance.HasPermission((short)SystemObjectType.AccessRights, (short)ToolbarActionCommandCode.Delete) == CommandState.Enabled)
                    numChildren += accessRightsProxyService.CountOfBasic();

                // The Id of -1 marks the root, unlike child nodes, which carry the access-rights
                // ID.
                NodeData = new TreeNodeData
                               {
                                   Caption = SystemObjectNames.AccessRightsBasicPlural,
                                   ChildNodesCount = numChildren,
                                   Id = -1,
                                   ImageKey = ACCESS_RIGHTS_FOLDER,
                                   ViewType = typeof (IRootAccessRightsBasicTreeNodeView)
                               };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // Service or permission errors are not rethrown. The caller gets Error and can
                // read the cause from LastException.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override bool IsSelectedAddAbleNode()
        {
            // The root always accepts new children, whatever is selected.
            return true;
        }

        /// <summary>
        /// Creates a new add presenter on each call, shows it modally and returns the result
        /// recorded by the callback. AddedRowId is copied to LastAddedRowId only on OK.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            IBasicAccessRightsAddViewPresenter viewPresenter =
                presenterManager.CreatePresenterInstance<IBasicAccessRightsAddViewPresenter>();
            viewPresenter.ShowDialog(AddDialogResultCallback);
            // This relies on AddDialogResultCallback having run before ShowDialog returns, because
            // that callback is what sets _modalAddingViewResult.
            if (_modalAddingViewResult == AddViewDialogResult.OK)
            {
                LastAddedRowId = viewPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Loads the row saved as LastAddedRowId, by the add dialog or by CopyAccessRights, and
        /// places it in NodeData in the same shape as a child node from
        /// GetChildNodesDataFromDatasource, before the base adds and selects it.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var accessRightsesProxyService = serverProxy.GetService<IAccessRightsProxyService>();
            try
            {
                AccessRights accessRights = accessRightsesProxyService.GetListItemById(LastAddedRowId);
                NodeData = new TreeNodeData
                               {
                                   Caption = accessRights.Name.PrefixWith(accessRights.ID),
                                   ChildNodesCount = 0,
                                   Id = accessRights.ID,
                                   ImageKey = ACCESS_RIGHTS_FOLDER,
                                   ViewType = typeof(IAccessRightsTreeNodeView)
                               };
                // This runs only after NodeData holds the new row. If GetListItemById throws, the
                // base step is skipped and only LastException records the failure.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Reuses an existing master-details presenter when the manager returns one, and otherwise
        /// creates it. ReuseIfAlreadyShow is passed so that an open view is reused.
        /// </summary>
        public override void ShowDocumentView()
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            IBasicAccessRightsMasterDetailsViewPresenter viewPresenter =
                presenterManager.GetPresenterInstance<IBasicAccessRightsMasterDetailsViewPresenter>() ??
                presenterManager.CreatePresenterInstance<IBasicAccessRightsMasterDetailsViewPresenter>();
            viewPresenter.ShowView(ShowMode.ReuseIfAlreadyShow, new MasterDetailsViewParameters()
                                         {
                                             Caption = SystemObjectNames.AccessRightsBasicPlural,
                                             ParametersType = MasterDetailsViewParametersType.Local
                                         });
        }

        public override void AddChildNodesToView()
        {
            View.AddChildNodes(ChildNodesData);
        }

        /// <summary>
        /// Loads all access-rights sets, keeps those with IsBasic true, and optionally orders them
        /// by Name. Each one is mapped to a child node of type IAccessRightsTreeNodeView with no
        /// children of its own. Without the Delete permission, the list stays empty and
        /// ChildNodesData becomes an empty array, not null.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var accessRightsesProxyService = serverProxy.GetService<IAccessRightsProxyService>();

            try
            {
                var list = new System.Collections.Generic.List<AccessRights>();
                if (CommandPermissionCache.Instance.HasPermission((short)SystemObjectType.AccessRights, (short)ToolbarActionCommandCode.Delete) == CommandState.Enabled)
                {
                    // SortChildsByCaption asks the server for the setting each time it is read, so
                    // the choice is fresh on every load.
                    if (SortChildsByCaption)
                        list = accessRightsesProxyService.GetAll()
                            .Where(rights => rights.IsBasic == true)
                            .OrderBy(rights => rights.Name)
                            .ToList();
                    else
                        list = accessRightsesProxyService.GetAll()
                            .Where(rights => rights.IsBasic == true)
                            .ToList();
                }
                    

                TreeNodeData[] childNodesData = list.ConvertAll(
                    node => new TreeNodeData
                    {
                        Caption = node.Name.PrefixWith(node.ID),
                        ChildNodesCount = 0,
                        Id = node.ID,
                        ImageKey = ACCESS_RIGHTS_FOLDER,
                        ViewType = typeof(IAccessRightsTreeNodeView)
                    }).ToArray();
                // The node array is only published after the whole list has been built, so an
                // exception leaves the previous ChildNodesData in place.
                ChildNodesData = childNodesData.ToArray();
                return GetDataFromDatasourceResult.Success;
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

        #region IRootAccessRightsesTreeNodeViewPresenter Members

        /// <summary>
        /// This is a typed view over base.View. The getter casts, so it relies on only an
        /// IRootAccessRightsBasicTreeNodeView having been assigned.
        /// </summary>
        public IRootAccessRightsBasicTreeNodeView View
        {
            get
            {
                return (IRootAccessRightsBasicTreeNodeView) base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Goes through the current state's UpdateViewFromDatasource, so the view can be refreshed
        /// as well. GetNodeDataWithoutViewUpdate reloads only NodeData and ignores the load result.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            GetNodeDataFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            get { return (short) SystemObjectType.AccessRights; }
        }

        /// <summary>
        /// Sends the command to whichever state is current. The three states this class creates all
        /// implement IRootAccessRightsBasicTreeNodeViewState, and among them only Idle acts on the
        /// command.
        /// </summary>
        public void OnAddAccessRightsBaseOnCommand()
        {
            (CurrentState as IRootAccessRightsBasicTreeNodeViewState).OnAddAccessRightsBaseOnCommand();
        }

        /// <summary>
        /// Shows the access-rights picker in BasicOnly mode, reusing an existing presenter when
        /// there is one. Only an Assigned result updates _lastSelectedAccessRightsId. Cancel or
        /// Error keep the previous id.
        /// </summary>
        public AssignViewDialogResult ShowModalSelectAccessRightsView()
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            IAccessRightsSelectViewPresenter viewPresenter =
                presenterManager.GetPresenterInstance<IAccessRightsSelectViewPresenter>() ??
                presenterManager.CreatePresenterInstance<IAccessRightsSelectViewPresenter>();
            viewPresenter.ShowDialog(AccessRightsSelectViewDialogResultCallback,
                                     new AccessRightsSelectViewParameters(
                                         AccessRightsSelectViewMode.BasicOnly));

            if (_modalAccessRightsSelectViewDialogResult == AssignViewDialogResult.Assigned)
                _lastSelectedAccessRightsId = viewPresenter.AccessRightsId;
            return _modalAccessRightsSelectViewDialogResult;
        }

        /// <summary>
        /// Asks the server to copy the set picked in the select dialog. The new row id is stored in
        /// LastAddedRowId so that AddChildNodeAndSelectIt can load and show it.
        /// </summary>
        public OperationResult CopyAccessRights()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var accessRightsesProxyService = serverProxy.GetService<IAccessRightsProxyService>();
            try
            {
                LastAddedRowId = accessRightsesProxyService.CreateCopy(_lastSelectedAccessRightsId);
                return OperationResult.OK;
            }
            catch (Exception ex)
            {
                // Errors are not thrown to the copying state. It receives Error instead, and the
                // exception is kept in LastException.
                LastException = ex;
                return OperationResult.Error;
            }
        }

        #endregion

        public bool HasOperatorSystemAdministratorScope()
        {
            // Returns false when no operator is set, instead of dereferencing null.
            return CurrentOperator != null && CurrentOperator.HasSystemAdministratorScope;
        }

        private void AccessRightsSelectViewDialogResultCallback(object result)
        {
            _modalAccessRightsSelectViewDialogResult = (AssignViewDialogResult)result;
        }

        /// <summary>
        /// Set in CreateStates and read by the idle state as the target of the add-based-on
        /// command.
        /// </summary>
        public IRootAccessRightsBasicTreeNodeViewState StateSelectingAccessRights
        { get; set; }

        /// <summary>
        /// Set in CreateStates and read by the selection state's Success as the next state.
        /// </summary>
        public IRootAccessRightsBasicTreeNodeViewState StateCopyingAccessRights
        { get; set; }

        /// <summary>
        /// True only when the system parameter for navigation tree sorting is SortByField.Name. Any
        /// other value leaves children in the order the service returns them.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                var navigationTreeSortByField = systemParametersService.GetNavigationTreeSortByField();
                return navigationTreeSortByField == SortByField.Name;
            }
        }
    }
}
