/*
 * Presents the tree node that heads a list of access user groups, either at the root or under a
 * parent node whose id is read from the view. Node and child data come from
 * IAccessUserGroupProxyService, obtained through IServerProxy. When a load fails, the exception is
 * stored in LastException and Fail is returned instead of throwing. Adding a group opens a modal
 * dialog whose answer arrives through a callback field; on Ok the new row id is kept and the
 * branch is collapsed and expanded again. The parent id, taken as 0 when null, decides between
 * group-scoped and root-level queries throughout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.StandardTreeView;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using SystemObjectNames = Dratara.Racs.Domain.MainModule.Localization.SystemObjectNames;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessUserGroupsGroupTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAccessUserGroupsGroupTreeNodeView>,
        IRootAccessUserGroupsGroupTreeNodeViewPresenter, IRootAccessUserGroupsGroupTreeNodeViewEvents
    {
        /// <summary>
        /// Image key shared by the single entry in _usedNodeImages and by every TreeNodeData built
        /// here, so each node finds its icon by this key.
        /// </summary>
        private const string ACCESS_USER_GROUPS_GROUP = "group";

        readonly TreeNodeImage[] _usedNodeImages;

        public RootAccessUserGroupsGroupTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once at construction, so the icon for SystemObjectCode is fetched from the
            // image service one time and then handed out by GetUsedNodeImages.
            _usedNodeImages= new[]
            {
                new TreeNodeImage
                    {
                        Image = (Image) GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectCode, null),
                        Key = ACCESS_USER_GROUPS_GROUP
                    }
            };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // A null parent id becomes 0. Ids above 1 load the groups under that parent, so parent
            // 5 calls GetAllListItemsByGroup(5); 0 and 1 fall back to GetAllRootTreeListItems.
            int organisationId = (int)(View.GetParentNodeId() ?? 0);
           
            IServerProxy serverproxy = Services.GetService<IServerProxy>();

            IAccessUserGroupProxyService accessUserGroupService = serverproxy.GetService<IAccessUserGroupProxyService>();

            try
            {
                var accessUserGroups = organisationId > 1 ? accessUserGroupService.GetAllListItemsByGroup((int)organisationId) : accessUserGroupService.GetAllRootTreeListItems();

                // Id stays null for this heading node, and only the count of fetched groups is
                // kept. NodeData is replaced only when the service call succeeds.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AccessUserGroupPlural,
                    ChildNodesCount = accessUserGroups.Count,
                    Id = null,
                    ImageKey = ACCESS_USER_GROUPS_GROUP,
                    ViewType = typeof(IRootAccessUserGroupsGroupTreeNodeView),
                    ParentIdentity = organisationId
                };

                

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        public override bool IsSelectedAddAbleNode()
        {
            // Operators without administrator scope may add only under a parent with id above 0,
            // and then only if read-write access was granted; operators with that scope follow the
            // base rule.
            if (!CurrentOperator.HasSystemAdministratorScope)
            {
                if (View.GetParentNodeId() != null && (int)View.GetParentNodeId() > 0)
                    return HasCurrentOperatorNodeReadWriteAccessLevel;

                return false;
            }
            
            return base.IsSelectedAddAbleNode();
        }


        /// <summary>
        /// Sets HasCurrentOperatorNodeReadWriteAccessLevel in priority order: no operator gives
        /// false, scope 0 gives true, a parent id above 1 asks the server, and parent 0 or 1 gives
        /// false.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            int organisationId = (int)(View.GetParentNodeId() ?? 0);
            
            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            
            else if (CurrentOperator.Scope == 0) //пользователь имеет учетную запись администратора
                HasCurrentOperatorNodeReadWriteAccessLevel = true;

            else if (organisationId > 1)
            {
                IServerProxy serverproxy = Services.GetService<IServerProxy>();

                IAccessUserGroupProxyService accessUserGroupService = serverproxy.GetService<IAccessUserGroupProxyService>();

                HasCurrentOperatorNodeReadWriteAccessLevel = accessUserGroupService.HasOrganizationSufficientAccessLevel((int)organisationId);
            }

            else
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
        }


        /// <summary>
        /// Показ модального окна для добавления новой группы
        /// </summary>
        /// <returns></returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var dialogPresenter = viewPresenterManager.CreatePresenterInstance<IAccessUserGroupAddViewPresenter>(null);

            int organisationId = (int)(View.GetParentNodeId() ?? 0);

            // Parameters stay null for the root or parent id 1, so the dialog gets no parent
            // group; parent id 7 passes AccessUserGroupAddViewParameters(7).
            AccessUserGroupAddViewParameters viewParameters = null;
            if (organisationId > 1)
                viewParameters = new AccessUserGroupAddViewParameters(organisationId);

            dialogPresenter.ShowDialog(AddDialogResultCallback, viewParameters);

            // The field is read right after ShowDialog returns, so it holds this dialog's answer
            // only if AddDialogResultCallback has run by then.
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                // AddChildNodeAndSelectIt reads this id to load the new group.
                LastAddedRowId = dialogPresenter.AddedRowId;
                SelectLastAddedGroup();
            }

            return AddViewDialogResult.Cancel;
        }

        private void SelectLastAddedGroup()
        {
            try
            {
                // The state is switched to updating before the branch is collapsed and expanded
                // again. Any exception is kept in LastException and not rethrown.
                CurrentState = StateUpdatingNodeView;
                // если свернуть подразделения а затем развернуть, последнее добавленное подразделение будет видно
                Collapse();
                Expand();
                Expand();
            }
            catch (Exception ex)
            {
                LastException = ex;
                
            }
        }

        /// <summary>
        /// Latest answer from the add dialog, written by AddDialogResultCallback and read in
        /// ShowModalAddingView.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        private void AddDialogResultCallback(object result)
        {
            // The callback argument must be a boxed AddViewDialogResult; any other type makes this
            // cast throw.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        #region Overrides of RootTreeNodeViewPresenter

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverproxy = Services.GetService<IServerProxy>();

            IAccessUserGroupProxyService accessUserGroupService = serverproxy.GetService<IAccessUserGroupProxyService>();

            try
            {
                // Builds the node for the newly added group from LastAddedRowId, with this node's
                // own id as parent and no children, then lets the base class add and select it. A
                // failed lookup skips the base call and stores the exception.
                AccessUserGroup group = accessUserGroupService.GetListItemById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = group.Name.PrefixWith(group.ID),
                    ChildNodesCount = 0,
                    Id = group.ID,
                    ImageKey = ACCESS_USER_GROUPS_GROUP,
                    ViewType = typeof(IRootAccessUserGroupsGroupTreeNodeView),
                    ParentIdentity = (int) View.GetNodeId()
                };
                base.AddChildNodeAndSelectIt();

            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        #endregion

        public override void ShowDocumentView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // An existing details presenter registered under the parent id string is reused, with
            // a null key for the root node. Only when none is found is a new one created with the
            // same key.
            var viewPresenter =
                viewPresenterManager.GetPresenterInstance<IAccessUserGroupMasterDetailsViewPresenter>(IsRootNode ? null : View.GetParentNodeId().ToString());
            if (viewPresenter == null)
            {
                viewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessUserGroupMasterDetailsViewPresenter>(IsRootNode ?  null : View.GetParentNodeId().ToString());
            }

            // RootTree parameters are used when the parent id is 0 and Tree parameters otherwise.
            // The parent id also becomes the object to preselect in the list.
            var viewParameters = new MasterDetailsViewParameters
            {
                Caption = GetCaption(),
                ParametersType = IsRootNode
                ? MasterDetailsViewParametersType.RootTree
                : MasterDetailsViewParametersType.Tree,
                Id = (int) View.GetParentNodeId(),
                ListViewObjectToSelectID = (int?) View.GetParentNodeId(),
            };

            viewPresenter.ShowView(ShowMode.Works, viewParameters, null);
        }

        private bool IsRootNode
        {
            // True only for parent id 0; a parent id of 1 does not count as root here.
            get { return (int) View.GetParentNodeId() == 0; }
        }

        private string GetCaption()
        {
            
            // For a parent id above 1, the plural name, the short localized name and the parent
            // group's name are joined by underscores. Otherwise the plural name alone is used.
            int organisationId = (int)(View.GetParentNodeId() ?? 0);

            if (organisationId > 1)
            {
                IServerProxy serverproxy = Services.GetService<IServerProxy>();

                IAccessUserGroupProxyService accessUserGroupService = serverproxy.GetService<IAccessUserGroupProxyService>();

                var viewps = accessUserGroupService.GetById((int) organisationId);

                var name = viewps.Name;

                return SystemObjectNames.AccessUserGroupPlural + "_" + SystemObjectsNamesLocalization.AccessUserGroupShort + "_" + name;

            }

            return SystemObjectNames.AccessUserGroupPlural;
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            int organisationId = (int)(View.GetParentNodeId() ?? 0);
          
            IServerProxy serverproxy = Services.GetService<IServerProxy>();

            IAccessUserGroupProxyService accessUserGroupService = serverproxy.GetService<IAccessUserGroupProxyService>();


            var accessUserGroups = new List<AccessUserGroup>();

            // If the Visible permission for SystemObjectCode is not Enabled, no query is made and
            // Fail is returned, with ChildNodesData and LastException left untouched.
            if (CommandPermissionCache.Instance.HasPermission(SystemObjectCode, CommandStateType.Visible) == CommandState.Enabled)
            {
                try
                {
                    // Here any parent id above 0 is group-scoped, and 0 loads every group through
                    // GetAllListItems rather than the root-tree list.
                    if(organisationId>0)
                        accessUserGroups = accessUserGroupService.GetAllListItemsByGroup((int) organisationId).ToList();
                    else
                        accessUserGroups = accessUserGroupService.GetAllListItems().ToList();

                    // Groups are ordered by Name only when the server setting asks for it;
                    // otherwise the service's order is kept.
                    if (SortChildsByCaption)
                        accessUserGroups =
                            accessUserGroups.OrderBy(group => group.Name).ToList();


                    // Child nodes carry the group entity itself and use
                    // IAccessUserGroupTreeNodeView, not the heading node's own view type.
                    ChildNodesData = accessUserGroups.ConvertAll(group => new TreeNodeData
                        {
                            Caption = group.Name.PrefixWith(group.ID),
                            ChildNodesCount = accessUserGroups.Count,
                            Id = group.ID,
                            Entity = group,
                            ImageKey = ACCESS_USER_GROUPS_GROUP,
                            ViewType = typeof (IAccessUserGroupTreeNodeView)

                        }).ToArray();
                    return GetDataFromDatasourceResult.Success;
                }

                catch (Exception ex)
                {
                    LastException = ex;
                    return GetDataFromDatasourceResult.Fail;
                }
            }

            return GetDataFromDatasourceResult.Fail;

        }

        #region Реализация методов ITreeManagePresenter

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Implementation of ITreeNodeViewPresenter

        /// <summary>
        /// Hides the base View with a typed version. The getter's cast throws if the base view is
        /// not an IRootAccessUserGroupsGroupTreeNodeView.
        /// </summary>
        public new IRootAccessUserGroupsGroupTreeNodeView View
        {
            get { return (IRootAccessUserGroupsGroupTreeNodeView)base.View; }
            set
            {
                base.View = value;
            }
        }

        public TreeNodeData GetNodeData()
        {
            // The current state is asked to update from the data source first, and NodeData is
            // returned as it stands after that call.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        #endregion

        #region Overrides of TablePresenterBase

        /// <summary>
        /// This code is passed to the image service for the node icon and to the permission cache
        /// when children are loaded.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 1026; }
        }

        #endregion

        #region Реализация методов ISortObjectAsPresenter

        protected override bool SortChildsByCaption
        {
            get 
            {
                // Read from the server's system parameters on every access, so a change to the
                // navigation sort field takes effect on the next child load.
                IServerProxy serverProxy = Services.GetService<IServerProxy>();

                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                var sortByField = systemParametersService.GetNavigationTreeSortByField();

                return sortByField == SortByField.SortByName;
            } 
        }

        #endregion
    }
}
