/*
 * Drives a tree node that shows one role under an operator. The node's own id is the role and its
 * parent id is the operator; both are read from the view whenever they are needed. Loading and
 * removal catch every exception, store it in LastException and return an Error result code instead
 * of throwing.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Common.Properties;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// Presenter of a role shown under the operator it is assigned to. Removing the assignment
    /// keeps the operator's other roles.
    /// </summary>
    public class OperatorRoleTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IOperatorRoleTreeNodeAssignView>,
        IOperatorRoleTreeNodeAssignViewPresenter, IOperatorRoleTreeNodeAssignViewEvents
    {
        /// <summary>
        /// The image registered in GetUsedNodeImages and the ImageKey set on the node data both use
        /// this one constant, so the node refers to its image by the same key.
        /// </summary>
        private const string ROLE_SHORTCUT_IMAGE_KEY = "AccessRightsShortcut";

        private readonly TreeNodeImage[] _usedNodeImages;

        public OperatorRoleTreeNodeAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[] { new TreeNodeImage { Image = Resources.role_16x16, Key = ROLE_SHORTCUT_IMAGE_KEY } };
            RemoveAssignCommandState = Commands.CommandState.Enabled;
        }

        public new IOperatorRoleTreeNodeAssignView View
        {
            get { return (IOperatorRoleTreeNodeAssignView)base.View; }
            set { base.View = value; }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var operatorService = Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();
            try
            {
                // The casts expect the view's ids to be boxed ints; any other type throws
                // InvalidCastException, which the catch turns into an Error result.
                var roleId = (int)View.GetNodeId();
                var operatorId = (int)View.GetParentNodeId();
                // The role is searched among this operator's current roles, not fetched by id
                // alone, so a role that is no longer assigned to the operator gives
                // ObjectNotFound.
                var role = operatorService.GetRoles(operatorId).FirstOrDefault(r => r.ID == roleId);
                if (role == null)
                {
                    return GetDataFromDatasourceResult.ObjectNotFound;
                }
                NodeData = new TreeNodeData
                {
                    Caption = role.Name,
                    ChildNodesCount = 0,
                    Id = role.ID,
                    ImageKey = ROLE_SHORTCUT_IMAGE_KEY,
                    ViewType = typeof(IOperatorRoleTreeNodeAssignView),
                    ParentIdentity = operatorId
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>Opens the role's document, as the role's own node does.</summary>
        public override void ShowDocumentView()
        {
            var roleId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // An existing details presenter for the same role id is reused, and a new one is
            // created only when none exists.
            var presenter = viewPresenterManager.GetPresenterInstance<IRoleMasterDetailsViewPresenter>(roleId.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<IRoleMasterDetailsViewPresenter>(roleId.ToString());
            try
            {
                // The role is fetched only to supply the window caption; if the fetch fails, the
                // exception is kept and the view is not shown.
                var role = Services.GetService<IServerProxy>().GetService<IRoleProxyService>().GetListItemById(roleId);
                presenter.ShowView(ShowMode.MdiChild,
                    new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = roleId, Caption = role.DisplayName },
                    null);
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            return Services.GetService<IViewLoader>().QueryConfirmation(AdministrationTreeViewLocalization.PopupMenuItemRemoveAssignToRoleText, StandardMessageBoxTitles.Confirmation)
                ? AcceptQueryMessageDialogResult.Yes
                : AcceptQueryMessageDialogResult.No;
        }

        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var operatorService = Services.GetService<IServerProxy>().GetService<IOperatorProxyService>();
            try
            {
                var roleId = (int)View.GetNodeId();
                var operatorId = (int)View.GetParentNodeId();
                // No single unassign call is made: the operator's role list is rewritten without
                // this role. For example, roles {3, 5, 8} with node role 5 become
                // AssignToRoles(operatorId, [3, 8]). If role 5 was already gone, the same list is
                // assigned again unchanged.
                var remaining = operatorService.GetRoles(operatorId).Where(r => r.ID != roleId).Select(r => r.ID).ToArray();
                operatorService.AssignToRoles(operatorId, remaining);
                // This is set only after AssignToRoles returns, so a failed call leaves the
                // previous value in place.
                LastDeletedRowId = roleId;
                return RemoveSelectedRowAssignFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return RemoveSelectedRowAssignFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Only a successful GetNodeDataFromDatasource assigns NodeData, so after ObjectNotFound or
        /// Error the earlier value, which may be null, is returned.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            // This reports the operator's object code, not a role code, so the node is classed
            // with operator objects.
            get { return SystemObjectCodes.Operator; }
        }
    }
}
