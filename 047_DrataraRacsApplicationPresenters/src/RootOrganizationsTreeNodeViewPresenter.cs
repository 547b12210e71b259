/*
 * Builds the root node of the organizations branch of a navigation tree. It mirrors the object-map
 * root's flow: the node's own data and child count come from the organization proxy service, and
 * adding an organization goes through a modal dialog that stores LastAddedRowId for
 * AddChildNodeAndSelectIt. Unlike the object-map root, organization children get a nonzero child
 * count when the operator's permissions allow it. The presenter also handles observer
 * notifications, where a Created event with a key inserts that organization as a new child.
 * Service failures are stored in LastException and not thrown.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Services.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Domain.Security.Localization;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootOrganizationsTreeNodeView>, IRootOrganizationsTreeNodeViewPresenter, IRootOrganizationsTreeNodeViewEvents
    {
        private const string ORGANIZATION_FOLDER_IMAGE_KEY = "organization";

        private const string ORGANIZATION_IMAGE_KEY = "organization";

        /// <summary>
        /// Created once in the constructor and shared by all GetUsedNodeImages calls.
        /// </summary>
        private readonly Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;

    
        /// <summary>
        /// Set only by AddDialogResultCallback and never cleared between dialogs.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

    
        public RootOrganizationsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters): base(services, viewRunParameters)
        {
			// Both entries use the Organizations system-object image under the same key string.
			_usedNodeImages = new Dratara.Application.Views.TreeView.Core.TreeNodeImage[]
            {
                new Dratara.Application.Views.TreeView.Core.TreeNodeImage
                {
                    Image = (Image)this.GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Organizations),
                    Key = ORGANIZATION_FOLDER_IMAGE_KEY
                },
                new Dratara.Application.Views.TreeView.Core.TreeNodeImage
                {
                    Image = (Image)this.GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.Organizations),
                    Key = ORGANIZATION_IMAGE_KEY
                }
            };
		}

		/// <summary>
		/// Sets the root's data: a localized caption, a null Id, and a child count from the
		/// service's Count().
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {   
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationService = serverProxy.GetService<IOrganizationProxyService>();
            
            try
            {
                // If Count() throws, NodeData keeps its previous value and the method returns
                // Error.
                NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData
                {
                    				Caption = OrganizationTreeViewLocalization.TreeNodeOrganizationsText,
				ChildNodesCount = organizationService.Count(),
				Id = null,
                    ImageKey = ORGANIZATION_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootOrganizationsTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success; 
            }
            catch(Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error; 
            }
		}


        /// <summary>
        /// Runs the organization add dialog. Only an IDCreated outcome copies the presenter's
        /// AddedRowId into LastAddedRowId.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.CreatePresenterInstance<IOrganizationAddViewPresenter>(null); 
            // The check below reads the field the callback sets, so it depends on the callback
            // having run by the time ShowDialog returns.
            presenter.ShowDialog(AddDialogResultCallback);
            
            if(_modalAddingViewResult == AddViewDialogResult.IDCreated)
            {
                LastAddedRowId = presenter.AddedRowId;
            }
            
            return _modalAddingViewResult;
        }

        /// <summary>
        /// The boxed result is unboxed straight to AddViewDialogResult, with no type check.
        /// </summary>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result; 
        }


        /// <summary>
        /// Called both after the add dialog and from Update on a Created event. In both cases
        /// LastAddedRowId is already set to the organization to insert.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationService = serverProxy.GetService<IOrganizationProxyService>();

            try
            {
                // By De Morgan's law this is true when any listed code is Enabled for the second
                // argument 2, or when code 12 is. For example, if only 1041 is Enabled, the
                // negated conjunction is false, so the result is true.
                bool hasChildNodes = !(CommandPermissionCache.Instance.HasPermission(1025, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1028, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1026, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1027, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1029, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1039, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1041, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1048, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(2134, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1034, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1036, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1067, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1072, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1064, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(2128, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(2114, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(2156, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(2138, 2) != CommandState.Enabled)
                    || CommandPermissionCache.Instance.HasPermission(12, 2) == CommandState.Enabled;
                // Fetched after the permission check, so a permission-cache failure also skips the
                // fetch and lands in the catch.
                var organization = organizationService.GetById(LastAddedRowId);

                // The new child gets a fixed count of 9 when hasChildNodes is true and 0
                // otherwise. NodeData is overwritten with this child before the base call reads
                // it.
                NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData
                {
                    					Caption = organization.Name.PrefixWith(organization.ID),
					ChildNodesCount = hasChildNodes ? 9 : 0,
					Id = organization.ID,
                    ImageKey = ORGANIZATION_IMAGE_KEY,
                    ViewType = typeof(IOrganizationAdminTreeNodeView)
                };

                // Skipped when anything above throws, and then only LastException records the
                // failure.
                base.AddChildNodeAndSelectIt(); 
            }
            catch(Exception ex)
            {
                // Nothing is rethrown, so callers that need to detect failure must check
                // LastException.
                LastException = ex;
            }
        }

        /// <summary>
        /// Reuses any live organization master-details presenter, or else creates one, and opens it
        /// read-only with the localized plural caption.
        /// </summary>
        public override void ShowDocumentView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // The ?? operator creates a new presenter only when GetPresenterInstance returns null.
            var presenter = viewPresenterManager.GetPresenterInstance<IOrganizationMasterDetailsViewPresenter>(null) ?? viewPresenterManager.CreatePresenterInstance<IOrganizationMasterDetailsViewPresenter>(null);
            var parameters = new MasterDetailsViewParameters
            {
                Caption = SecurityObjectsNamesLocalization.OrganizationPlural,
                ParametersType = MasterDetailsViewParametersType.ReadOnly

            };

            presenter.ShowView(ShowMode.Default, parameters);
        }

        /// <summary>
        /// Loads all organizations and builds one child node per item. The same permission rule
        /// decides whether each child reports children.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationService = serverProxy.GetService<IOrganizationProxyService>();

            try
            {
                // This is the same rule as in AddChildNodeAndSelectIt: any listed code Enabled, or
                // code 12 Enabled, makes it true.
                bool hasChildNodes = !(CommandPermissionCache.Instance.HasPermission(1025, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1028, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1026, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1027, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1029, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1039, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1041, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1048, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(2134, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1034, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1036, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1067, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1072, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(1064, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(2128, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(2114, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(2156, 2) != CommandState.Enabled
                    && CommandPermissionCache.Instance.HasPermission(2138, 2) != CommandState.Enabled)
                    || CommandPermissionCache.Instance.HasPermission(12, 2) == CommandState.Enabled;
                // GetAll is materialized into a List so ConvertAll can map it into TreeNodeData.
                var organizations = organizationService.GetAll().ToList();

				// Children listed here get a count of 8 when permitted, while
				// AddChildNodeAndSelectIt sets 9, so a node loaded here and one added later can
				// report different counts.
				ChildNodesData = organizations.ConvertAll(n => new Dratara.Application.Views.TreeView.Core.TreeNodeData
                {
					Caption = n.Name.PrefixWith(n.ID),
					ChildNodesCount = hasChildNodes ? 8 : 0,
					Id = n.ID,
                    ImageKey= ORGANIZATION_IMAGE_KEY,
                    ViewType = typeof(IOrganizationAdminTreeNodeView)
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
		/// Returns the same array instance each time, so callers share it.
		/// </summary>
		public override Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

        /// <summary>
        /// Redeclares View as the organizations view type. The getter's cast throws if the base
        /// holds another view type.
        /// </summary>
        public new IRootOrganizationsTreeNodeView View
		{
			get { return (IRootOrganizationsTreeNodeView)base.View; }
			set { base.View = value; }
		}

		/// <summary>
		/// Refreshes through the current state's UpdateViewFromDatasource before returning
		/// NodeData.
		/// </summary>
		public Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData()
		{
			((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
			return this.NodeData;
		}

        /// <summary>
        /// Reloads NodeData directly, without the state's view refresh that GetNodeData performs.
        /// </summary>
        public Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The Success or Error result is ignored, so on failure the previously stored NodeData
            // is returned.
            GetNodeDataFromDatasource();
            return this.NodeData;
        }

        /// <summary>
        /// Reacts to observable events for organizations. Only Created changes the tree, and
        /// unlisted event types fall through the switch with no action.
        /// </summary>
        public override void Update(int key, ObservableEventType observableEventType)
        {
            switch(observableEventType)
            {
                case ObservableEventType.Created:
                    // The key must be set before the call, because AddChildNodeAndSelectIt reads
                    // LastAddedRowId to fetch the organization.
                    LastAddedRowId = key;
                    AddChildNodeAndSelectIt();
                    break;

                // Modified and Deleted events are accepted but leave the tree unchanged.
                case ObservableEventType.Modified:
                break;
                    
                case ObservableEventType.Deleted:
                break;
            }
        }

        /// <summary>
        /// Returns the Organizations code, cast to short, which is the same code used for the node
        /// images.
        /// </summary>
        public override short SystemObjectCode 
        { 
            get{ return (short)CommonSystemObjectCodes.Organizations; } 
        }

        /// <summary>
        /// Reads the server's navigation-tree sort setting each time it is accessed. It returns
        /// true only for CaptionField.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                var sortByRule = systemParametersService.GetNavigationTreeSortByField();
                return sortByRule == SortByField.CaptionField ? true : false;
            }
        }
    }
}
