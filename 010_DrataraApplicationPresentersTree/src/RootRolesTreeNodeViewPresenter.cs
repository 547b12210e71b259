/*
 * Presents the roles folder at the root of the administration tree, mirroring the operators folder
 * but through IRoleProxyService. GetNodeDataFromDatasource builds the folder node from the role
 * count, GetChildNodesDataFromDatasource turns every role into a leaf node, and adding a role goes
 * through a modal dialog whose new row id AddChildNodeAndSelectIt then loads. GetNodeData, which
 * the administration tree calls while it loads, refreshes the node through the current state
 * before returning NodeData.
 */
#region Usings
using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.TreeView.Common.Properties;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Localization;
using Dratara.Infrastructure.Utils.Extensions;
#endregion
namespace Dratara.Application.Presenters.TreeView.Common
{
#region IRootRolesTreeNodeViewPresenter
    /// <summary>
    /// Root roles presenter contract; GetNodeData is what AdministrationTreeViewPresenter calls to
    /// get the folder's data.
    /// </summary>
    public interface IRootRolesTreeNodeViewPresenter : IRootTreeNodeViewPresenter
    {
        new IRootRolesTreeNodeView View { get; set; }
        TreeNodeData GetNodeData();
    }
#endregion
#region RootRolesTreeNodeViewPresenter
    public class RootRolesTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootRolesTreeNodeView>, IRootRolesTreeNodeViewPresenter,
                                                  IRootRolesTreeNodeViewEvents, IRootRolesTreeNodeViewPresenterActions,
                                                  IRootRolesTreeNodeViewPresenterCommandStates
    {
        private const string ROLE_FOLDER_IMAGE_KEY = "RoleFolder";
        private const string ROLE_IMAGE_KEY = "Role";
        /// <summary>
        /// Both keys point to the same role_16x16 image, so folder and role nodes look alike but
        /// keep separate keys for ImageKey.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set by AddDialogResultCallback during the dialog and read right after ShowDialog
        /// returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        public RootRolesTreeNodeViewPresenter(IServiceProvider services, string viewParameters)
            : base(services, viewParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage { Image = Resources.role_16x16, Key = ROLE_FOLDER_IMAGE_KEY},
                new TreeNodeImage { Image = Resources.role_16x16, Key = ROLE_IMAGE_KEY },
            };
        }
        /// <summary>
        /// Only the role count is fetched; the folder node has a null Id. Exceptions are stored in
        /// LastException and Failure is returned.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IRoleProxyService rolesService = serverProxy.GetService<IRoleProxyService>();
            try
            {
                this.NodeData = new TreeNodeData
                {
                    Caption = SecurityObjectsNamesLocalization.RolePlural,
                    ChildNodesCount = rolesService.Count(),
                    Id = null,
                    ImageKey = ROLE_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootRolesTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.Failure;
            }
        }
        /// <summary>
        /// Unlike the operators presenter, ShowDialog is called with two extra null arguments.
        /// LastAddedRowId changes only on an OK result.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            IRoleAddViewPresenter addViewPresenter = presenterManager.CreatePresenterInstance<IRoleAddViewPresenter>(null);
            addViewPresenter.ShowDialog(AddDialogResultCallback, null, null);
            if (_modalAddingViewResult == AddViewDialogResult.OK)
                LastAddedRowId = addViewPresenter.AddedRowId;
            return _modalAddingViewResult;
        }
        /// <summary>
        /// The dialog reports its result as an object, which is cast back to AddViewDialogResult; a
        /// value of another type would throw InvalidCastException here.
        /// </summary>
        private void AddDialogResultCallback(Object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }
        /// <summary>
        /// Loads the newly added role by LastAddedRowId and sets NodeData to its leaf node before
        /// calling the base; on failure the exception is kept in LastException, the base call is
        /// skipped and nothing is rethrown.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IRoleProxyService rolesService = serverProxy.GetService<IRoleProxyService>();
            try
            {
                Role role = rolesService.GetListItemById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = role.DisplayName,
                    ChildNodesCount = 0,
                    Id = role.ID,
                    ImageKey = ROLE_IMAGE_KEY,
                    ViewType = typeof(IRoleTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exc)
            {
                LastException = exc;
            }
        }
        /// <summary>
        /// Reuses an open roles master-details presenter if present, otherwise creates one, and
        /// shows it with the Role parameter type.
        /// </summary>
        public override void ShowDocumentView()
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            IRoleMasterDetailsViewPresenter presenter = presenterManager.GetPresenterInstance<IRoleMasterDetailsViewPresenter>(null) ??
                                                             presenterManager.CreatePresenterInstance<IRoleMasterDetailsViewPresenter>(null);
            var viewParameters = new MasterDetailsViewParameters
            {
                Caption = SecurityObjectsNamesLocalization.RolePlural,
                ParametersType = MasterDetailsViewParametersType.Role
            };
            presenter.ShowView(ShowMode.Normal, viewParameters, null);
        }
        /// <summary>
        /// Builds one leaf node per role returned by GetAll, with its caption prefixed by the role
        /// ID; errors are stored in LastException and reported as Failure.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IRoleProxyService rolesService = serverProxy.GetService<IRoleProxyService>();
            try
            {
                var roles = new List<Role>(rolesService.GetAll());
                ChildNodesData = roles.ConvertAll(c => new TreeNodeData
                {
                    Caption = c.DisplayName.PrefixWith(c.ID),
                    ChildNodesCount = 0,
                    Id = c.ID,
                    ImageKey = ROLE_IMAGE_KEY,
                    ViewType = typeof(IRoleTreeNodeView)
                }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.Failure;
            }
        }
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        new public IRootRolesTreeNodeView View
        {
            get { return (IRootRolesTreeNodeView) base.View; }
            set { base.View = value; }
        }
        /// <summary>
        /// Asks the current state to update from the datasource, then returns NodeData. The cast
        /// throws InvalidCastException if the current state is not an IBaseTreeNodeViewState.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }
        public override short SystemObjectCode
        {
            get { return 5; }
        }
    }
#endregion
}
