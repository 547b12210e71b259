/*
 * Supplies the data for the root node of the access-rights-group branch in the navigation tree and
 * for its children, reading the groups through IAccessRightsGroupProxyService obtained from the
 * server proxy. GetNodeDataFromDatasource fills NodeData with the group count,
 * GetChildNodesDataFromDatasource fills ChildNodesData with one node per group, and
 * AddChildNodesToView passes that array to the view. Adding a group opens a modal add presenter
 * whose callback stores the result in _modalAddingViewResult; after a success, LastAddedRowId
 * drives AddChildNodeAndSelectIt. The two datasource methods catch every exception, keep it in
 * LastException and report Failed instead of throwing, while AddChildNodeAndSelectIt only stores
 * the exception.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Parameters;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Views.TreeView.Core.TreeView;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Common.Core;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Racs.Application.Services.Communication.Entity;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	/// <summary>
	///   Представитель корневого  узла дерева для групп прав доступа
	/// </summary>
	public class RootAccessRightsGroupsesTreeNodeViewPresenter :
		RootTreeNodeViewPresenter<IRootAccessRightsGroupsTreeNodeView>,
		IRootAccessRightsGroupsTreeNodeViewPresenter
	{
		/// <summary>
		/// Shared key that links every node this presenter builds, the root and each group node, to
		/// the single image registered in _usedNodeImages.
		/// </summary>
		private const string ACCESS_RIGHTS_GROUP_IMAGE_KEY = "AccessRightsGroup";
		private readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Written only by AddDialogResultCallback and never reset, so ShowModalAddingView returns
		/// whatever the last callback stored, or the enum default before any callback.
		/// </summary>
		private AddViewDialogResult _modalAddingViewResult;

		public RootAccessRightsGroupsesTreeNodeViewPresenter(IServiceProvider services, String viewRunParameters)
			: base(services, viewRunParameters)
		{
			// The image is fetched once per presenter instance, and GetUsedNodeImages returns this
			// same array on every call.
			_usedNodeImages = new[]
			                  {
			                  	new TreeNodeImage
			                  		{
			                  			Image =
			                  				(Image)
			                  				GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.AccessRightGroup),
			                  			Key = ACCESS_RIGHTS_GROUP_IMAGE_KEY
			                  		},
			                  };
		}

		#region Реализация iBaseTreeNodeViewPresenter

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var accessRightsGroupsService = serverProxy.GetService<IAccessRightsGroupProxyService>();

			try
			{
				int childCount = 0;

				// Children are counted only when the execute command for access rights groups is
				// Available and the operator scope is Server; otherwise the root reports 0
				// children. Example: permission Available, Server scope and Count() returning 5
				// give ChildNodesCount 5.
				if (CommandPermissionCache.Instance.HasPermission((short) RacsSystemObjectCodes.AccessRightGroup,
				                                                  CommonSystemCommandCodes.ExecuteValue) ==
				    CommandState.Available && CurrentOperator.Scope == OperatorPersistanceScopeEnum.Server)
					childCount += accessRightsGroupsService.Count();

				// NodeData is replaced only after the count succeeds, so an exception leaves the
				// previous NodeData in place. Id is null because the root stands for the whole
				// collection rather than one group.
				NodeData = new TreeNodeData
					{
						Caption = SystemObjectNames.AccessRightsGroupPlural,
						ChildNodesCount = childCount,
						Id = null,
						ImageKey = ACCESS_RIGHTS_GROUP_IMAGE_KEY,
						ViewType = typeof(IRootAccessRightsGroupsTreeNodeView)
					};
			}
			catch (Exception ex)
			{
				LastException = ex;
				return GetDataFromDatasourceResult.Failed;
			}

			return GetDataFromDatasourceResult.Success;
		}

		public override bool IsSelectedAddAbleNode()
		{
			return true;
		}

		public override AddViewDialogResult ShowModalAddingView()
		{
			var viewPresenterManager = Services.GetService<IViewPresenterManager>();

			IAccessRightGroupAddViewPresenter addViewPresenter =
				viewPresenterManager.CreatePresenterInstance<IAccessRightGroupAddViewPresenter>();

			// ShowDialog must invoke AddDialogResultCallback before it returns, because
			// _modalAddingViewResult is read immediately afterwards.
			addViewPresenter.ShowDialog(AddDialogResultCallback);

			if (_modalAddingViewResult == AddViewDialogResult.Success)
			{
				// LastAddedRowId is copied only on Success, so a canceled or failed dialog leaves
				// the previous id untouched.
				LastAddedRowId = addViewPresenter.AddedRowId;
			}

			return _modalAddingViewResult;
		}

		private void AddDialogResultCallback(Object result)
		{
			_modalAddingViewResult = (AddViewDialogResult) result;
		}

		public override void AddChildNodeAndSelectIt()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var accessRightsGroupsService = serverProxy.GetService<IAccessRightsGroupProxyService>();

			try
			{
				// Looks up the new group by LastAddedRowId and builds its node in NodeData with a
				// fixed ChildNodesCount of 2 before the base call. If the lookup throws, the
				// exception is kept in LastException and the base method is not called.
				var accessRightsGroup = accessRightsGroupsService.GetListItemById(LastAddedRowId);
				NodeData = new TreeNodeData
					{
						Caption = accessRightsGroup.Name.PrefixWith(accessRightsGroup.ID),
						ChildNodesCount = 2,
						Id = accessRightsGroup.ID,
						ImageKey = ACCESS_RIGHTS_GROUP_IMAGE_KEY,
						ViewType = typeof(IAccessRightsGroupTreeNodeView)
					};

				base.AddChildNodeAndSelectIt();
			}
			catch (Exception ex)
			{
				LastException = ex;
			}
		}

		public override void ShowDocumentView()
		{
			var viewPresenterManager = Services.GetService<IViewPresenterManager>();

			// Reuses the master-details presenter the manager already holds, and creates a new one
			// only when GetPresenterInstance returns null.
			var accessRightGroupMasterDetailsViewPresenter =
				viewPresenterManager.GetPresenterInstance<IAccessRightGroupMasterDetailsViewPresenter>() ??
				viewPresenterManager.CreatePresenterInstance<IAccessRightGroupMasterDetailsViewPresenter>();

			var viewParameters = new MasterDetailsViewParameters
				{
					Caption = SystemObjectNames.AccessRightsGroupPlural,
					ParametersType = MasterDetailsViewParametersType.WithoutFilterParameters
				};

			accessRightGroupMasterDetailsViewPresenter.ShowView(ShowMode.Default, viewParameters);
		}

		public override void AddChildNodesToView()
		{
			View.AddChildNodes(ChildNodesData);
		}

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var accessRightsGroupsService = serverProxy.GetService<IAccessRightsGroupProxyService>();

			try
			{
				List<AccessRightsGroup> accessRightsGroups = new List<AccessRightsGroup>();

				bool hasPermissionToRightGroups = false;

				// Without the execute permission the list stays empty, so no group nodes are
				// produced and hasPermissionToRightGroups stays false.
				if (CommandPermissionCache.Instance.HasPermission((short) RacsSystemObjectCodes.AccessRightGroup,
				                                                  CommonSystemCommandCodes.ExecuteValue) ==
				    CommandState.Available)
				{
					// When SortChildsByCaption is true the groups are ordered by Name; otherwise
					// they keep the order returned by GetAll.
					if (SortChildsByCaption)
						accessRightsGroups = accessRightsGroupsService.GetAll().OrderBy(g => g.Name).ToList();
					else
						accessRightsGroups = accessRightsGroupsService.GetAll().ToList();
					hasPermissionToRightGroups = true;
				}

				// Конвертирование в ноды дерева
				var nodesData =
					accessRightsGroups.ConvertAll(
					                              node => new TreeNodeData
						                              {
						                              	Caption = node.Name.PrefixWith(node.ID),
						                              	ChildNodesCount =
						                              		hasPermissionToRightGroups
						                              			? accessRightsGroupsService.GetAssignedAccessRights(node.ID).Count
						                              			: 0,
						                              	Id = node.ID,
						                              	Entity = node,
						                              	ImageKey = ACCESS_RIGHTS_GROUP_IMAGE_KEY,
						                              	ViewType = typeof(IAccessRightsGroupTreeNodeView)
						                              });

				// ChildNodesData is replaced only for Server-scope operators; for any other scope
				// it keeps its earlier value while the method still reports Success.
				if (CurrentOperator.Scope == OperatorPersistanceScopeEnum.Server)
				{
					ChildNodesData = nodesData.ToArray();
				}
			}
			catch (Exception ex)
			{
				LastException = ex;
				return GetDataFromDatasourceResult.Failed;
			}

			return GetDataFromDatasourceResult.Success;
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		#endregion

		#region Implementation of IRootAccessRightsGroupsTreeNodeViewPresenter

		public new IRootAccessRightsGroupsTreeNodeView View
		{
			// The cast throws InvalidCastException if base.View holds a view of another type.
			get { return (IRootAccessRightsGroupsTreeNodeView) base.View; }
			set { base.View = value; }
		}

		public TreeNodeData GetNodeData()
		{
			// Lets the current state perform the refresh instead of reading the datasource
			// directly, then returns NodeData as it stands afterwards.
			CurrentState.UpdateViewFromDatasource();

			return NodeData;
		}

		public TreeNodeData GetNodeDataWithoutViewUpdate()
		{
			// The datasource result is ignored: on Failed, the previously stored NodeData is
			// returned unchanged.
			GetNodeDataFromDatasource();

			return NodeData;
		}

		public override short SystemObjectCode => (short) RacsSystemObjectCodes.AccessRightGroup;

		protected override bool SortChildsByCaption
		{
			get
			{
				// Read from the system parameters on every access, so a changed sort setting takes
				// effect on the next child refresh.
				var serverProxy = Services.GetService<IServerProxy>();
				var systemParementsService = serverProxy.GetService<ISystemParametersService>();

				SortByField sortByField = systemParementsService.GetNavigationTreeSortByField();
				return sortByField == SortByField.Name; // Предварительно сортируем по имени
			}
		}

		public CommandState AddAccessRightsGroupGroupCommandState { get; set; }

		#endregion
	}
}
