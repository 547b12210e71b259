/*
 * Supplies a navigation-tree node that lists an attendance zone's exit points. It reads those exit
 * points through IAttendanceZoneProxyService, both for the node itself and for its children, and
 * adds a new child after a modal access-point add dialog. ShowModalAddingView records
 * LastAddedRowId only on an Ok result, and AddChildNodeAndSelectIt then loads that row, so the two
 * must run in that order. Exceptions are not rethrown: each is stored in LastException, and the
 * read methods report it as ReadFailed.
 */
using DevExpress.Utils;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core.Events;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Cctv.Persistance.Exceptions;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Application.Views.TreeView.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class AttendanceZoneExitPointsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAttendanceZoneExitPointsTreeNodeView>, IAttendanceZoneExitPointsTreeNodeViewPresenter, IAttendanceZoneExitPointsTreeNodeViewEvents
	{
		private const string ACCESS_POINT_IMAGE_KEY = "access_point";
		private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point";

		/// <summary>
		/// Built once in the constructor and returned as-is by every GetUsedNodeImages call; both
		/// entries use the same raster system image.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Written by AddDialogResultCallback and read by ShowModalAddingView; it keeps its
		/// previous value between dialogs, so it reflects the current dialog only if the callback
		/// ran before ShowDialog returned.
		/// </summary>
		private AddViewDialogResult _modalAddingViewResult;

		public AttendanceZoneExitPointsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
		{
			_usedNodeImages = new TreeNodeImage[]
			{
				new TreeNodeImage
				{
					Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(1031),
					Key = ACCESS_POINT_IMAGE_KEY
				},
				new TreeNodeImage
				{
					Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1031),
					Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
				}
			};
		}

		#region Overridden methods

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();

			IAttendanceZoneProxyService service =
				serverProxy.GetService<IAttendanceZoneProxyService>();

			try
			{
				// The same node id serves both as the key passed to GetExitPoints and as this
				// node's own Id.
				var exitPointNodeId = (int) View.GetNodeId();
				IList<AccessPoint> exitPoints = service.GetExitPoints(exitPointNodeId);
				// Only the number of exit points is kept: a null list counts as 0, while a list of
				// 3 gives ChildNodesCount 3. The caption is a fixed localized text, not a zone
				// name.
				NodeData = new TreeNodeData
				{
					Caption = AccessConfigurationTreeViewLocalization.TreeNodeExitPointsText,
					ChildNodesCount = exitPoints == null ? 0 : exitPoints.Count,
					Id = exitPointNodeId,
					ImageKey = ACCESS_POINT_IMAGE_KEY,
					ViewType = typeof (IAttendanceZoneExitPointsTreeNodeView)
				};
				return GetDataFromDatasourceResult.ReadSuccess;
			}
			catch (Exception e)
			{
				// The exception is kept for the caller instead of being rethrown, and NodeData
				// stays as it was before this call.
				LastException = e;
				return GetDataFromDatasourceResult.ReadFailed;
			}
		}

		public override AddViewDialogResult ShowModalAddingView()
		{
			IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

			IAccessPointAddViewPresenter addViewPresenter =
				viewPresenterManager.CreatePresenterInstance<IAccessPointAddViewPresenter>(null);

			// The outcome reaches this presenter only through AddDialogResultCallback; the check
			// below assumes the dialog has invoked it by the time ShowDialog returns.
			addViewPresenter.ShowDialog(AddDialogResultCallback);

			// LastAddedRowId is updated only on Ok, so after a cancelled dialog it still holds the
			// id from an earlier successful add.
			if (_modalAddingViewResult == AddViewDialogResult.Ok)
				LastAddedRowId = addViewPresenter.AddedRowId;

			return _modalAddingViewResult;
		}
		private void AddDialogResultCallback(object result)
		{
			_modalAddingViewResult = (AddViewDialogResult)result;
		}

		public override void AddChildNodeAndSelectIt()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IAccessPointProxyService service = serverProxy.GetService<IAccessPointProxyService>();

			try
			{
				// LastAddedRowId must have been set by a successful ShowModalAddingView; the
				// lookup uses the access-point proxy, not the attendance-zone one used for
				// reading.
				var accessPoint = service.GetListItemById(LastAddedRowId);

				

				// NodeData is replaced with the new child's data before the base call, so after
				// this method it describes the added access point rather than this node until the
				// node data is read again.
				NodeData = new TreeNodeData
				{
					Caption = accessPoint.Name.PrefixWith(accessPoint.ID),
					ChildNodesCount = 0,
					Id = accessPoint.ID,
					ImageKey = ACCESS_POINT_IMAGE_KEY,
					ViewType = typeof(IAccessPointTreeNodeView)
				};
				
				base.AddChildNodeAndSelectIt();
			}
			catch(Exception ex)
			{
				// The error is only stored; if the lookup fails, the base call is skipped and no
				// child is added.
				LastException = ex;
			}
		}

		public override void ShowDocumentView()
		{
			//do nothing, document view is NOT described
		}

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();

			IAttendanceZoneProxyService service =
				serverProxy.GetService<IAttendanceZoneProxyService>();

			try
			{
				int exitPointNodeId = (int) View.GetNodeId();
				// Unlike GetNodeDataFromDatasource, a null result is not treated as empty here:
				// ToList throws, the catch records it and the method returns ReadFailed.
				var exitPoints = service.GetExitPoints(exitPointNodeId).ToList();
				// Each exit point becomes a leaf child whose ParentIdentity is this node's id;
				// these children use the assign view type, while AddChildNodeAndSelectIt builds
				// its node with IAccessPointTreeNodeView.
				ChildNodesData = exitPoints.ConvertAll(ap => new TreeNodeData
				                                             	{
				                                             		Caption = ap.Name.PrefixWith(ap.ID),
				                                             		ChildNodesCount = 0,
				                                             		Id = ap.ID,
				                                             		ImageKey = ACCESS_POINT_IMAGE_KEY,
				                                             		ViewType = typeof (IAttendanceZoneAccessPointTreeNodeAssignView),
				                                             		ParentIdentity = exitPointNodeId
				                                             	}).ToArray();
				return GetDataFromDatasourceResult.ReadSuccess;
			}
			catch (Exception e)
			{
				LastException = e;
				return GetDataFromDatasourceResult.ReadFailed;
			}
		}

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		#endregion

		#region Implementation of IAttendanceZoneExitPointsTreeNodeViewPresenter

		public new IAttendanceZoneExitPointsTreeNodeView View
		{
			// The base View is cast on each read, so a view of another type set through the base
			// throws InvalidCastException here.
			get { return (IAttendanceZoneExitPointsTreeNodeView) base.View; }
			set { base.View = value; }
		}

		/// <summary>
		/// Gets the node data.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			// Refreshes through the current state first, so the caller gets NodeData as that
			// refresh left it.
			CurrentState.UpdateViewFromDatasource();
			return NodeData;
		}

		#endregion

		#region Overrides of RootTreeNodeViewPresenter<IAttendanceZoneExitPointsTreeNodeView>

		public override short SystemObjectCode
		{
			get { return 1072; }
		}

		#endregion
		#region Implementation of ITreeNodeViewPresenter

		protected override bool SortChildsByCaption
		{
			get
			{
				// The setting is fetched from the server on every read, so a change applies
				// without recreating the presenter; only SortByField.Alphabet yields true.
				IServerProxy serverProxy = Services.GetService<IServerProxy>();
				ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
				SortByField sortByField =systemParametersService.GetNavigationTreeSortByField();
				return sortByField == SortByField.Alphabet;
			}
		}
		#endregion
	}
}
