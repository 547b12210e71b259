/*
 * Presents the root tree node that groups the non-basic access rights. It loads the node's own
 * data and its children from the access-rights proxy service, gated by the view permission, and
 * opens the add, select and master-details views. The presenter also acts as state machine,
 * actions and command states for each state it creates, passing itself three times. Adding and
 * copying share LastAddedRowId: ShowModalAddingView or CopyAccessRights store a new row ID there,
 * and AddChildNodeAndSelectIt reads it back to build the new child node. Dialog results arrive
 * through callbacks that write fields, which are read right after ShowDialog returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Core.ServerProxy.Entities;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Application.Services.Data;

#nullable enable
#pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor. Consider declaring as nullable.
#pragma warning disable CS8627 // A nullable value type parameter must be non-null.

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessRightsAdvancedTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAccessRightsAdvancedTreeNodeView>,
        IRootAccessRightsAdvancedTreeNodeViewPresenter, IRootAccessRightsAdvancedTreeNodeViewEvents
    {
        private const string ACCESS_RIGHTS_FOLDER = "access_right";
        private const string ACCESS_RIGHTS = "access_right";

        /// <summary>
        /// A single image registered under ACCESS_RIGHTS; the root and every child node built here
        /// use that key.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by AddDialogResultCallback while the add dialog runs, and read by
        /// ShowModalAddingView once ShowDialog returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Written by AccessRightsSelectViewDialogResultCallback, and read by
        /// ShowModalSelectAccessRightsView once ShowDialog returns.
        /// </summary>
        private AssignViewDialogResult _modalAccessRightsSelectViewDialogResult;
        /// <summary>
        /// ID picked in the selection dialog, which CopyAccessRights copies. It keeps its previous
        /// value when a selection is cancelled or fails.
        /// </summary>
        private int _lastSelectedAccessRightsId;

        public RootAccessRightsAdvancedTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) :
            base(services, viewRunParameters)
        {
            // The factory methods are virtual, so a subclass override runs here before the
            // subclass's own constructor body.
            CreateStates();
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.AccessRightsAdvanced), Key = ACCESS_RIGHTS
                }
            };
        }

        /// <summary>
        /// Fills the two extra states the copy flow moves between; the idle state is supplied
        /// separately through CreateRootTreeNodeViewIdleState.
        /// </summary>
        private void CreateStates()
        {
            StateSelectingAccessRights = CreateRootAccessRightsTreeNodeViewSelectingAccessRightsState();
            StateCopyingAccessRights = CreateRootAccessRightsesTreeNodeViewCopyingAccessRightsState();
        }

        protected virtual IRootAccessRightsAdvancedTreeNodeViewState CreateRootAccessRightsTreeNodeViewSelectingAccessRightsState()
        {
            // The presenter fills all three roles: state machine, actions and command states.
            return new RootAccessRightsAdvancedTreeNodeViewSelectingAccessRightsState(this, this, this);
        }

        protected virtual IRootAccessRightsAdvancedTreeNodeViewState CreateRootAccessRightsesTreeNodeViewCopyingAccessRightsState()
        {
            return new RootAccessRightsAdvancedTreeNodeViewCopyingAccessRightsState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootAccessRightsAdvancedTreeNodeViewIdleState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessRightsProxyService accessRightsAdvancedService = serverProxy.GetService<IAccessRightsProxyService>();

            try
            {
                int childNodesCount = 0;
                // Without view permission the count stays 0. The count comes from CountOfAdvanced,
                // not from the filtered list built in GetChildNodesDataFromDatasource.
                if (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.AccessRightsAdvanced, (byte)CommandIds.ViewCommandId) == CommandState.Access)
                    childNodesCount += accessRightsAdvancedService.CountOfAdvanced();

                // Id -1 marks the root, which has no record of its own.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AccessRightsAdvancedPlural, ChildNodesCount = childNodesCount, Id = -1, ImageKey = ACCESS_RIGHTS, ViewType = typeof(IRootAccessRightsAdvancedTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                // Errors are kept in LastException for the caller instead of being rethrown.
                LastException = exc;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override bool IsSelectedAddAbleNode()
        {
            // Adding is always offered at this root.
            return true;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // A new add presenter is created on every call.
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessRightsAddViewPresenter accessRightsAddViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IAccessRightsAddViewPresenter>();
            accessRightsAddViewPresenter.ShowDialog(AddDialogResultCallback);
            // Only an Ok result records the new row ID; otherwise LastAddedRowId keeps its earlier
            // value.
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = accessRightsAddViewPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessRightsProxyService accessRightsAdvancedService = serverProxy.GetService<IAccessRightsProxyService>();

            try
            {
                // Reads back the record whose ID ShowModalAddingView or CopyAccessRights stored.
                AccessRights newNode = accessRightsAdvancedService.GetListItemById(LastAddedRowId);

                // NodeData is replaced with the new child's data just before the base
                // implementation runs. ChildNodesCount is fixed at 2, as for every child built in
                // GetChildNodesDataFromDatasource.
                NodeData = new TreeNodeData
                {
                    Caption = newNode.Name.PrefixWith(newNode.ID), ChildNodesCount = 2, Id = newNode.ID, ImageKey = ACCESS_RIGHTS, ViewType = typeof(IAccessRightsTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exc)
            {
                // On failure the base call is skipped and the exception is only recorded.
                LastException = exc;
            }
        }

        public override void ShowDocumentView()
        {
            // Reuses an existing master-details presenter if one exists, otherwise creates one,
            // and opens it in Advanced mode.
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessRightsMasterDetailsViewPresenter viewPresenter =
                viewPresenterManager.GetPresenterInstance<IAccessRightsMasterDetailsViewPresenter>();
            if (viewPresenter == null)
            {
                viewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessRightsMasterDetailsViewPresenter>();
            }
            MasterDetailsViewParameters masterDetailsViewParameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.AccessRightsAdvancedPlural, ParametersType = MasterDetailsViewParametersType.Advanced
            };
            viewPresenter.ShowView(ShowMode.ShowNormal, masterDetailsViewParameters);
        }

        public override void AddChildNodesToView()
        {
            View.AddChildNodes(ChildNodesData);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessRightsProxyService accessRightsAdvancedService = serverProxy.GetService<IAccessRightsProxyService>();
            try
            {
                var accessRightsesList = new List<AccessRights>();
                // Without view permission the list stays empty and the node gets no children.
                if (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.AccessRightsAdvanced, (byte)CommandIds.ViewCommandId) == CommandState.Access)
                {
                    // Basic rights are dropped in both branches. Example: if GetAll returns Zeta
                    // (ID 1), Alpha (ID 2) and a basic entry (ID 3), caption sorting yields Alpha,
                    // Zeta; otherwise the result is Zeta, Alpha in server order.
                    if (SortChildsByCaption)
                        accessRightsesList = accessRightsAdvancedService.GetAll().Where(rights => !rights.IsBasic)
                                                                         .OrderBy(rights => rights.Name)
                                                                         .ToList();
                    else
                        accessRightsesList = accessRightsAdvancedService.GetAll().Where(rights => !rights.IsBasic)
                                                                         .ToList();
                }

                // Each child keeps its record ID as the node Id and uses the shared image key.
                var accessRightsesNodesList = accessRightsesList.ConvertAll(node => new TreeNodeData
                {
                    Caption = node.Name.PrefixWith(node.ID), ChildNodesCount = 2, Id = node.ID, ImageKey = ACCESS_RIGHTS, ViewType = typeof(IAccessRightsTreeNodeView)
                }).ToArray();

                ChildNodesData = accessRightsesNodesList.ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns the same array built in the constructor on every call.
            return _usedNodeImages;
        }

        public new IRootAccessRightsAdvancedTreeNodeView View
        {
            // Hides the base property with the typed view; the cast throws if a view of another
            // type was assigned.
            get => (IRootAccessRightsAdvancedTreeNodeView)base.View;
            set => base.View = value;
        }

        /// <summary>
        /// Lets the current state refresh NodeData and the view before the data is returned.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // Refreshes NodeData without involving the state. The result is ignored, so after an
            // error the previous NodeData is returned.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode => SystemObjectCodes.AccessRightsAdvanced;

        /// <summary>
        /// The current state decides what happens: idle starts the selection, while selecting and
        /// copying throw. The cast throws InvalidCastException if the current state lacks this
        /// interface.
        /// </summary>
        public void OnAddAccessRightsBaseOnCommand()
        {
            ((IRootAccessRightsAdvancedTreeNodeViewState)CurrentState).OnAddAccessRightsBaseOnCommand();
        }

        public AssignViewDialogResult ShowModalSelectAccessRightsView()
        {
            // Reuses an existing selection presenter or creates one, then opens it in Separated
            // mode.
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessRightsSelectViewPresenter accessRightsSelectViewPresenter =
                    viewPresenterManager.GetPresenterInstance<IAccessRightsSelectViewPresenter>() ?? viewPresenterManager.CreatePresenterInstance<IAccessRightsSelectViewPresenter>();
            accessRightsSelectViewPresenter.ShowDialog(AccessRightsSelectViewDialogResultCallback, new AccessRightsSelectViewParameters(AccessRightsSelectViewMode.Separated));
            // Only an assigned result updates the selected ID; cancel and error leave the earlier
            // one in place.
            if (_modalAccessRightsSelectViewDialogResult == AssignViewDialogResult.Assigned)
                _lastSelectedAccessRightsId = accessRightsSelectViewPresenter.AccessRightsId;
            
            return _modalAccessRightsSelectViewDialogResult;
        }

        /// <summary>
        /// Copies the access rights last picked in ShowModalSelectAccessRightsView.
        /// </summary>
        public OperationResult CopyAccessRights()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessRightsProxyService accessRightsesService = serverProxy.GetService<IAccessRightsProxyService>();
            try
            {
                // The server returns the ID of the new copy, stored where AddChildNodeAndSelectIt
                // reads it.
                LastAddedRowId = accessRightsesService.CreateCopy(_lastSelectedAccessRightsId);
                return OperationResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return OperationResult.Error;
            }
        }

        public bool HasOperatorSystemAdministratorScope()
        {
            // Returns false when no operator is set.
            return CurrentOperator != null && CurrentOperator.HasSystemAdministratorScope;
        }

        private void AccessRightsSelectViewDialogResultCallback(object result)
        {
            _modalAccessRightsSelectViewDialogResult = (AssignViewDialogResult)result;
        }

        /// <summary>
        /// Set by CreateStates during construction; the selecting and copying states move between
        /// them.
        /// </summary>
        public IRootAccessRightsAdvancedTreeNodeViewState StateSelectingAccessRights { get; set; }
        public IRootAccessRightsAdvancedTreeNodeViewState StateCopyingAccessRights { get; set; }

        protected override bool SortChildsByCaption
        {
            get
            {
                // Asks the server for the sort setting on each read, so a changed system parameter
                // applies at the next child load.
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Caption;
            }
        }
    }
}
