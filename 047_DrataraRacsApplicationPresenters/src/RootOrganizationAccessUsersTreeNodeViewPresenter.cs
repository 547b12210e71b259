/*
 * Supplies the access-users folder under an organization node. Its children are fixed category
 * nodes for groups, persons and assets rather than data rows. GetChildNodesDataFromDatasource
 * rebuilds these three nodes on each call: it takes their counts from the system information and
 * organization services and remembers each node in a field. The category nodes carry no Id and
 * point back to the organization through ParentIdentity. The folder itself reports one child
 * without asking the server, adding through a dialog is not supported, and opening a document does
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Licensing.Validation;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootOrganizationAccessUsersTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootOrganizationAccessUsersTreeNodeView>, IRootOrganizationAccessUsersTreeNodeViewPresenter, IRootOrganizationAccessUsersTreeNodeViewEvents
	{
		#region Constants

		/// <summary>
		/// Protected so derived presenters can reuse them; each key is paired with one image in the
		/// constructor.
		/// </summary>
		protected const string ACCESS_USER_FOLDER_IMAGE_KEY = "users";
		protected const string ACCESS_USER_GROUP_IMAGE_KEY = "group";
		protected const string ACCESS_USER_PERSON_IMAGE_KEY = "person";
		protected const string ACCESS_USER_ASSET_IMAGE_KEY = "asset";
		protected const string ACCESS_USER_VISITOR_IMAGE_KEY = "visitor";

		#endregion Constants

		#region Fields

		/// <summary>
		/// Holds the most recently built category nodes; each successful child load overwrites
		/// them.
		/// </summary>
		private TreeNodeData _accessUserPersonTreeNodeData;
		private TreeNodeData _accessUserAssetTreeNodeData;
		private TreeNodeData _accessUserVisitorTreeNodeData;
		private TreeNodeData _accessUserGroupTreeNodeData;
		private readonly TreeNodeImage[] _usedNodeImages;

		#endregion Fields

		#region Constructors

		public RootOrganizationAccessUsersTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// One image per key constant, created once per presenter and returned unchanged by
			// GetUsedNodeImages.
			_usedNodeImages = new TreeNodeImage[]
                              	{
                              		new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1047), Key = ACCESS_USER_FOLDER_IMAGE_KEY },
                              		new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1026), Key = ACCESS_USER_GROUP_IMAGE_KEY },
                              		new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1027), Key = ACCESS_USER_PERSON_IMAGE_KEY },
                              		new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1028), Key = ACCESS_USER_ASSET_IMAGE_KEY },
									new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1029), Key = ACCESS_USER_VISITOR_IMAGE_KEY },
                              	};
		}

		#endregion Constructors

		#region Methods

		protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
		{
			// The idle state gets this presenter for all three of its constructor arguments.
			return new RootOrganizationAccessUsersTreeNodeViewIdleState(this, this, this);
		}

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			// Read outside the try block, so an error while reading the node id reaches the caller
			// rather than LastException.
			int organizationId = (int)View.GetNodeId();
			try
			{
				// ChildNodesCount is a fixed 1 and no server call is made here.
				NodeData = new TreeNodeData
				{
                    Caption = AccessConfigurationTreeViewLocalization.TreeNodeAccessUsersText,
					ChildNodesCount = 1,
					Id = organizationId,
					ImageKey = ACCESS_USER_FOLDER_IMAGE_KEY,
					ViewType = typeof(IRootOrganizationAccessUsersTreeNodeView)
				};
				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception exception)
			{
				LastException = exception;
				return GetDataFromDatasourceResult.ThrowExceptionWhileGetData;
			}
		}

		public override AddViewDialogResult ShowModalAddingView()
		{
			// Calling this throws NotSupportedException, so the adding flow cannot use a dialog on
			// this folder.
			throw new NotSupportedException();
		}

		/// <summary>
		/// No document view exists for this folder; the call has no effect.
		/// </summary>
		public override void ShowDocumentView()
		{
		}

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			ISystemInformationProxyService systemInformationProxyService = serverProxy.GetService<ISystemInformationProxyService>();
			IRacsOrganizationsService racsOrganizationsService = serverProxy.GetService<IRacsOrganizationsService>();

			List<TreeNodeData> childsData = new List<TreeNodeData>(5);
			try
			{
				int organizationId = (int)View.GetNodeId();
				// This counts call serves only the groups node; persons and assets are counted
				// below by loading their full lists and taking Count.
				OrganizationObjectsCountInformation info = systemInformationProxyService.GetOrganizationObjectsCountInformation(organizationId, true);
				#region Группы
				// Id is null because the node stands for a category, not a row; ParentIdentity
				// carries the organization id that the group view needs.
				_accessUserGroupTreeNodeData = new TreeNodeData
				{
				    Caption = SystemObjectNames.AccessUserGroupPlural,
				    ChildNodesCount = info.AccessUserGroupsCount,
				    Id = null,
				    ParentIdentity = organizationId,
				    ImageKey = ACCESS_USER_GROUP_IMAGE_KEY,
				    ViewType = typeof(IRootOrganizationUserGroupsTreeNodeView)
				};
				childsData.Add(_accessUserGroupTreeNodeData);
				#endregion Группы
				#region Физ лица
				_accessUserPersonTreeNodeData = new TreeNodeData
				{
				    Caption = SystemObjectNames.AccessUserPersonPlural,
				    ChildNodesCount = racsOrganizationsService.GetUserPersons(organizationId).Count,
				    Id = null,
				    ParentIdentity = organizationId,
				    ImageKey = ACCESS_USER_PERSON_IMAGE_KEY,
				    ViewType = typeof(IRootOrganizationUserPersonsTreeNodeView)
				};
				childsData.Add(_accessUserPersonTreeNodeData);
				#endregion Физ лица
				#region Устройства
				_accessUserAssetTreeNodeData = new TreeNodeData
				{
				    Caption = SystemObjectNames.AccessUserAssetPlural,
				    ChildNodesCount = racsOrganizationsService.GetUserAssets(organizationId).Count,
				    Id = null,
				    ParentIdentity = organizationId,
				    ImageKey = ACCESS_USER_ASSET_IMAGE_KEY,
				    ViewType = typeof(IRootOrganizationUserAssetsTreeNodeView)
				};
				childsData.Add(_accessUserAssetTreeNodeData);
				#endregion Устройства
				// Child order is groups, persons, assets, as added. If a later call fails, the
				// fields set before it keep their new values while ChildNodesData keeps its old
				// array.
				ChildNodesData = childsData.ToArray();
				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception exception)
			{
				LastException = exception;
				return GetDataFromDatasourceResult.ThrowExceptionWhileGetData;
			}
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		#endregion Methods

		#region IRootOrganizationAccessUsersTreeNodeViewPresenter Members

		public new IRootOrganizationAccessUsersTreeNodeView View
		{
			get { return (IRootOrganizationAccessUsersTreeNodeView)base.View; }
			set { base.View = value; }
		}

		public TreeNodeData GetNodeData()
		{
			// Refreshes the view through the current state before returning NodeData.
			CurrentState.UpdateViewFromDatasource();
			return NodeData;
		}

		#endregion IRootOrganizationAccessUsersTreeNodeViewPresenter Members

		private bool IsLicenseContainsModule(string licenseModuleName)
		{
			// Asks the server-side license validator whether the license contains the named
			// module.
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			ILicenseValidator licenseValidator = serverProxy.GetService<ILicenseValidator>();
			return licenseValidator.LicenseForModuleExist(licenseModuleName);
			}

		public override short SystemObjectCode
		{
			// Matches the folder image code used in the constructor.
			get { return 1047; }
		}
	}

}
