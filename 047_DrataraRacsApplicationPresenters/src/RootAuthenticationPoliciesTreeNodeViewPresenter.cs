/*
 * Builds the navigation-tree root node for authentication policies and its child nodes from the
 * server's authentication policy proxy service. NodeData holds the plural caption and a
 * server-side count, and every policy returned by GetAll becomes a leaf child node. Adding runs
 * the add dialog; on OK, ShowModalAddingView keeps the new row id in LastAddedRowId, and
 * AddChildNodeAndSelectIt later loads that row and builds its node before calling the base class.
 * Only operators whose scope is ShowAll may add. Data-loading failures are stored in LastException
 * instead of being thrown, and ShowDocumentView opens a master-details view listing all policies.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Application.Presenters.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region Presenters

    public class RootAuthenticationPoliciesTreeNodeViewPresenter
        : RootTreeNodeViewPresenter<IRootAuthenticationPoliciesTreeNodeView>, IRootAuthenticationPoliciesTreeNodeViewPresenter, IRootAuthenticationPoliciesTreeNodeViewEvents
    {
        #region Fields and Properties
        private const string AUTHENTICATION_POLICY_FOLDER = "authentication_policy";

        private const string AUTHENTICATION_POLICY = "authentication_policy";

        /// <summary>
        /// Created once in the constructor and returned by GetUsedNodeImages; its single key
        /// matches the ImageKey set on every node built here.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Result of the last add dialog, set only by AddDialogResultCallback.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        #endregion

        #region Constructor
        public RootAuthenticationPoliciesTreeNodeViewPresenter(IServiceProvider services, string viewParameters)
          : base(services, viewParameters)
        {
            this._usedNodeImages =
                new[]
                {
                    new TreeNodeImage
                    {
                        // The icon is looked up with the same object code that SystemObjectCode
                        // returns.
                        Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(SysObjTypeCodes.AuthenticationPolicy),
                        Key = AUTHENTICATION_POLICY
                    },
                };
        }
        #endregion

        #region Methods
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Resolved outside the try block, so a failure to obtain the proxy services is not
            // captured into LastException.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var authPolProxyService = serverProxy.GetService<IAuthenticationPolicyProxyService>();
            try
            {

                // Id null marks the root; only the count is fetched from the server, not the
                // policies themselves.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AuthenticationPolicyPlural,
                    ChildNodesCount = authPolProxyService.Count(),
                    Id = null,
                    ImageKey = AUTHENTICATION_POLICY,
                    ViewType = typeof(IRootAuthenticationPoliciesTreeNodeView)
                };
                return GetDataFromDatasourceResult.Succeeded;
            }
            catch (Exception ex)
            {
                // The caller gets Error and can read the cause from LastException.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override bool IsSelectedAddAbleNode()
        {
            // Adding is offered only when the current operator's scope is ShowAll; every other
            // scope gets false.
            if (CurrentOperator.Scope == OperatorScope.ShowAll) return true;

            return false;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // A fresh add presenter is created for each add.
            var authPolicyView = viewPresenterManager.CreatePresenterInstance<IAuthenticationPolicyAddViewPresenter>();
            authPolicyView.ShowDialog(AddDialogResultCallback);
            // Depends on AddDialogResultCallback having set the field before ShowDialog returns;
            // otherwise a stale or default result would be read.
            if (_modalAddingViewResult == AddViewDialogResult.OK)
            {
	            // Only an OK result updates LastAddedRowId; Cancel or Error leaves the earlier id
	            // in place.
	            LastAddedRowId = authPolicyView.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // Throws InvalidCastException if the dialog passes anything other than a boxed
            // AddViewDialogResult.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
	        IServerProxy serverProxy = Services.GetService<IServerProxy>();
	        var authPolProxyService = serverProxy.GetService<IAuthenticationPolicyProxyService>();
			try
	        {
		        // Relies on LastAddedRowId from a preceding ShowModalAddingView that returned OK.
		        var addedAuthPolicy = authPolProxyService.GetById(LastAddedRowId);
		        // Replaces the root's NodeData with the new policy's node data before the base
		        // call; the caption is built from Name, while child nodes loaded from the data
		        // source use DisplayName.
		        NodeData = new TreeNodeData
		        {
			        Caption = addedAuthPolicy.Name.PrefixWith(addedAuthPolicy.ID),
			        ChildNodesCount = 0,
			        Id = addedAuthPolicy.ID,
			        ImageKey = AUTHENTICATION_POLICY,
			        ViewType = typeof(IAuthenticationPolicyTreeNodeView)
		        };
		        // Inside the try, so exceptions from the base implementation are also stored in
		        // LastException.
		        base.AddChildNodeAndSelectIt();
	        }
	        catch (Exception ex)
	        {
		        // No result is returned; failure shows up only in LastException.
		        LastException = ex;
	        }
        }

        public override void ShowDocumentView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // Reuses an existing master-details presenter when one is found and creates one only
            // when none is.
            var authPolicyView = viewPresenterManager.GetPresenterInstance<IAuthenticationPolicyMasterDetailsViewPresenter>();
            if (authPolicyView == null)
            {
                authPolicyView = viewPresenterManager.CreatePresenterInstance<IAuthenticationPolicyMasterDetailsViewPresenter>();
            }
            var parameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.AuthenticationPolicyPlural,
                ParametersType = MasterDetailsViewParametersType.ShowAllRows
            };
            // Replaces the current document with a view that lists all policies.
            authPolicyView.ShowView(ShowMode.ReplaceDocument, parameters);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var authPolProxyService = serverProxy.GetService<IAuthenticationPolicyProxyService>();
            try
            {
                // ToList is required for ConvertAll; no policies gives an empty child array.
                var authPolicies = authPolProxyService.GetAll().ToList();
                // Each policy becomes a leaf node with ChildNodesCount 0, the policy ID as Id and
                // the single-policy node view type.
                ChildNodesData = authPolicies.ConvertAll(
                    c => new TreeNodeData
                    {
                        Caption = c.DisplayName.PrefixWith(c.ID),
                        ChildNodesCount = 0,
                        Id = c.ID,
                        ImageKey = AUTHENTICATION_POLICY,
                        ViewType = typeof(IAuthenticationPolicyTreeNodeView)
                    }).ToArray();
                return GetDataFromDatasourceResult.Succeeded;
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
        #endregion

        #region IRootAuthenticationPoliciesTreeNodeViewPresenter Members
        /// <summary>
        /// Typed shadow of the base View; the getter casts and the setter writes through to the
        /// base.
        /// </summary>
        public new IRootAuthenticationPoliciesTreeNodeView View
        {
            get { return (IRootAuthenticationPoliciesTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Delegates to the current state's data-source refresh and then returns NodeData as
            // that refresh left it.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The Succeeded or Error result is ignored; on error NodeData holds its previous
            // value.
            GetNodeDataFromDatasource();
            return NodeData;
        }
        #endregion

        public override short SystemObjectCode
        {
            get
            {
                return SysObjTypeCodes.AuthenticationPolicy;
            }
        }
        protected override bool SortChildsByCaption
        {
            get
            {
                // Queries the server on every read and is true only when the navigation-tree sort
                // field is Name.
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                var systemParametersProxyService = serverProxy.GetService<ISystemParametersService>();
                return systemParametersProxyService.GetNavigationTreeSortByField() == SortByField.Name;
            }
        }
    }
    #endregion
}
