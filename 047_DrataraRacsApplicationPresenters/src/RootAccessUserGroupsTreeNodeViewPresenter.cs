/*
 * Presents the root node of the access user groups tree. It loads the node's caption and group
 * count, lists the root groups as child nodes (sorted by name when the system parameter asks for
 * alphabetical order), adds groups through a modal add view, and opens the master-details
 * document. All data is fetched through IServerProxy services on every call. After a successful
 * add, ShowModalAddingView stores the new row id and group in fields. AddChildNodeAndSelectIt,
 * LastAddedGroupHasParent and ChangeFocusedNodeToLastAddedGroup read those fields, so they depend
 * on that step happening first. Data-loading failures are stored in LastException and returned as
 * an Error result instead of being thrown.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.Core.Modal.ContextMenuStrip;
using Dratara.Application.Presenters.Core.ModalDialog;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.TreeView.Core.TreeNode;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.Configuration;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.Images.Raster;
using Dratara.Application.Services.ModalDialog;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Views.TreeView.Core.TreeNode.ContextMenuStrip;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Timing;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Racs.Application.Services.Core;
using Dratara.Racs.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessUserGroupsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAccessUserGroupsTreeNodeView>, IRootAccessUserGroupsTreeNodeViewPresenter, IRootAccessUserGroupsTreeNodeViewEvents
    {
        /// <summary>
        /// Both keys are "group", so the folder node and the group nodes share the single image
        /// registered in _usedNodeImages.
        /// </summary>
        protected const string ACCESS_USER_GROUP_FOLDER_IMAGE_KEY = "group";
        protected const string ACCESS_USER_GROUP_IMAGE_KEY = "group";


        /// <summary>
        /// Built once in the constructor with one entry. It is fetched with the same code that
        /// SystemObjectCode returns.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView right after
        /// ShowDialog returns. If the callback did not run, the value from an earlier dialog
        /// remains.
        /// </summary>
        protected AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// These stay false and null until an add succeeds. After that they describe only the most
        /// recent successful add.
        /// </summary>
        private bool _lastAddedGroupHasParent = false;
        private AccessUserGroup _lastAddedAccessUserGroup;

        public RootAccessUserGroupsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage()
                {
                    Image = base.GetSystemImageService().GetRasterSystemObjectImage(1026),
                    Key = ACCESS_USER_GROUP_IMAGE_KEY
                }
            };
        }
        /// <summary>
        /// The presenter itself is passed for all three of the adding state's constructor
        /// arguments.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewAddingChildNodeState()
        {
            return new RootAccessUserGroupsTreeNodeViewAddChildNodeState(this, this, this);
        }
        #region S.Local.Impl. of base abstract class methods
        /// <summary>
        /// ChildNodesCount counts every group from GetAllListItems, not only the root groups that
        /// GetChildNodesDataFromDatasource lists. For example, 3 root groups with 2 subgroups each
        /// give a count of 9 while 3 child nodes are shown.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserGroupProxyService accessUserGroupsService = serverProxy.GetService<IAccessUserGroupProxyService>();
            // The proxy and service lookups happen before the try, so failures there propagate.
            // Only the data fetch and node building are turned into an Error result.
            try
            {
                IList<AccessUserGroup> datasource = accessUserGroupsService.GetAllListItems();

                NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.AccessUserGroupPlural,
                    ChildNodesCount = datasource.Count,
                    Id = null,

                    ImageKey = ACCESS_USER_GROUP_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootAccessUserGroupsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }
        /// <summary>
        /// Always true, so adding is offered whatever node is selected under this root.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        /// <summary>
        /// A new add presenter is created each time. Its AddedRowId is read only when the stored
        /// result is Success. On cancel or error, the last-added fields keep the values from the
        /// previous successful add.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessUserGroupAddViewPresenter accessUserGroupsAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessUserGroupAddViewPresenter>();

            accessUserGroupsAddViewPresenter.ShowDialog(AddDialogResultCallback, null);

            if(_modalAddingViewResult == AddViewDialogResult.Success)
            {
                ActualiseAddedPersonData(accessUserGroupsAddViewPresenter.AddedRowId);
            }
            return _modalAddingViewResult;
        }
        /// <summary>
        /// The id passed in is the add presenter's AddedRowId, a group row id. If GetById returns
        /// null, the ParentID read throws, and ShowModalAddingView does not catch it.
        /// </summary>
        protected void ActualiseAddedPersonData(int personId)
        {
            this.LastAddedRowId = personId;

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserGroupProxyService accessUserGroupService = serverProxy.GetService<IAccessUserGroupProxyService>();

            _lastAddedAccessUserGroup = accessUserGroupService.GetById(LastAddedRowId);
            _lastAddedGroupHasParent = (_lastAddedAccessUserGroup.ParentID != null);            
        }
        /// <summary>
        /// Reports the value computed in ActualiseAddedPersonData, which is false before any
        /// successful add.
        /// </summary>
        public bool LastAddedGroupHasParent()
        {
            return _lastAddedGroupHasParent;
        }
        /// <summary>
        /// Uses the group stored by the last successful add. If no add has happened, the null group
        /// makes the ID read fail inside ChangeFocusedGroupNode's try, so the error is only logged.
        /// </summary>
        public void ChangeFocusedNodeToLastAddedGroup()
        {
            ChangeFocusedGroupNode(_lastAddedAccessUserGroup);
        }
        /// <summary>
        /// Walks up the group's ancestors, then opens the path from the top down. Example: group 7
        /// has parent 4, and 4 has root parent 2. The loop collects [4, 2], which is reversed to
        /// [2, 4]. Node 2 is focused, then collapse and expand run; the same happens for 4, and
        /// finally 7 is focused.
        /// </summary>
        private void ChangeFocusedGroupNode(AccessUserGroup group)
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            IAccessUserGroupProxyService accessUserGroupService = serverProxy.GetService<IAccessUserGroupProxyService>();
            try
            {
                viewLoader.ShowWaitDialog(View.ParentTreeView, StandardWaitDialogMessages.UpdatingViewText, StandardWaitDialogMessages.PleaseWaitTitle, false);

                List<int> groupParentIds = new List<int>();

                AccessUserGroup actualGroup = accessUserGroupService.GetById(group.ID);

                // The walk stops at a group with no parent, or when a parent lookup returns null.
                while (actualGroup != null && actualGroup.ParentID != null)
                {
                    groupParentIds.Add((int)actualGroup.ParentID);
                    actualGroup = accessUserGroupService.GetById((int)actualGroup.ParentID);
                }
                // The root is expanded first so the root-level group nodes are loaded before the
                // first focus change.
                Expand();
                groupParentIds.Reverse();

                foreach (int id in groupParentIds)
                {
                    View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserGroup), id);
                    Collapse();
                    Expand();
                }
                View.ParentTreeView.ChangeFocusedNodeToSpecified(typeof(AccessUserGroup), group.ID);

                // The wait dialog is closed on both the success and the catch path. Errors log
                // only the message and are not rethrown.
                viewLoader.CloseWaitDialog();
            }
            catch (Exception ex)
            {
                viewLoader.CloseWaitDialog();
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// The untyped result is cast directly, so a value that is not an AddViewDialogResult
        /// throws InvalidCastException.
        /// </summary>
        protected void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// NodeData is replaced with the new group's data just before the base method is called. If
        /// the fetch fails, the exception is only stored in LastException and the base method is
        /// skipped. ChildNodesCount is fixed at 1, as it is for the listed groups.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserGroupProxyService accessUserGroupService = serverProxy.GetService<IAccessUserGroupProxyService>();

            try
            {
                AccessUserGroup groupEntity = accessUserGroupService.GetListItemById(LastAddedRowId);

                NodeData = new TreeNodeData()
                {
                    Caption = groupEntity.Name.PrefixWith(groupEntity.ID),
                    ChildNodesCount = 1,
                    Id = groupEntity.ID,

                    Entity = groupEntity,

                    ImageKey = ACCESS_USER_GROUP_IMAGE_KEY,
                    ViewType = typeof(IAccessUserGroupTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Reuses the master-details presenter already registered with the manager and creates one
        /// only when none exists.
        /// </summary>
        public override void ShowDocumentView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessUserGroupMasterDetailsViewPresenter accessUserGroupsMasterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IAccessUserGroupMasterDetailsViewPresenter>()
                ?? viewPresenterManager.CreatePresenterInstance<IAccessUserGroupMasterDetailsViewPresenter>();

            MasterDetailsViewParameters viewParameters = CreateMasterDetailsViewParameters();
            accessUserGroupsMasterDetailsViewPresenter.ShowView(ShowMode.DocumentView, viewParameters);
        }
        protected MasterDetailsViewParameters CreateMasterDetailsViewParameters()
        {
            return new MasterDetailsViewParameters()
            {
                Caption = SystemObjectNames.AccessUserGroupPlural,
                ParametersType = MasterDetailsViewParametersType.DocumentView
            };
        }

        #region S.Local.Impl. of A.Domain.Main.TreeView.Presenters.IRootAlarmSystemObjectsTreeNodeViewPresenter
        /// <summary>
        /// Only root groups become child nodes, each with ChildNodesCount fixed at 1. The sort
        /// option is read from the server on each call, and OrderBy uses the default string
        /// comparison of Name.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessUserGroupProxyService accessUserGroupsService = serverProxy.GetService<IAccessUserGroupProxyService>();
            try
            {
                List<AccessUserGroup> accessUserGroups = new List<AccessUserGroup>();
                if(SortChildsByCaption)
                    accessUserGroups = accessUserGroupsService.GetAllRootTreeListItems().OrderBy(group => group.Name).ToList();
                else
                    accessUserGroups = accessUserGroupsService.GetAllRootTreeListItems().ToList();
                
                // ConvertAll builds a list, which ToArray copies into the ChildNodesData array.
                ChildNodesData = accessUserGroups.ConvertAll(group => new TreeNodeData()
                {
                    Caption = group.Name.PrefixWith(group.ID),
                    ChildNodesCount = 1,
                    Id = group.ID,

                    Entity = group,

                    ImageKey = ACCESS_USER_GROUP_IMAGE_KEY,
                    ViewType = typeof(IAccessUserGroupTreeNodeView)
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch(Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Matches the code used for the node image in the constructor.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 1026; }
        }

        /// <summary>
        /// Nothing is cached: each read makes a new server call for the current parameter.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();

                // get sort method from database system params
                SortByField sortField = systemParametersService.GetNavigationTreeSortByField();

                return sortField == SortByField.AlphabeticalOrder;
            }
        }
        #endregion
        #region S.IRootAlarmSystemObjectsTreeNodeViewPresenter Members
        /// <summary>
        /// Asks the current state to update from the datasource, then returns whatever NodeData
        /// holds afterwards.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }
        #endregion

        #region S.Local.Impl. of A.Domain.Common.View.IView
        /// <summary>
        /// The getter casts base.View and throws InvalidCastException if it holds another view
        /// type. The setter stores any value without a check.
        /// </summary>
        public IRootAccessUserGroupsTreeNodeView View
        {
            get { return (IRootAccessUserGroupsTreeNodeView)base.View; }
            set { base.View = value; }
        }
        #endregion
    }
}
