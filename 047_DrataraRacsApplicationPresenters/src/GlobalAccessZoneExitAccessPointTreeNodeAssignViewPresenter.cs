/*
 * Presents an access point assigned as a global exit of a global access zone as a leaf tree node.
 * GetNodeDataFromDatasource loads the point's list item, builds the node data and caches both the
 * point and the parent zone id in fields. RemoveSelectedRowAssignFromDatasource reads that cached
 * zone id instead of asking the view, so node data must be loaded before a removal is attempted.
 * Opening the node shows the access point master-details view, reusing an existing presenter for
 * the same id. Errors are kept in LastException and signalled through result codes.
 */
using System;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Utils.Collections;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class GlobalAccessZoneExitAccessPointTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IGlobalAccessZoneExitAccessPointTreeNodeAssignView>, IGlobalAccessZoneExitAccessPointTreeNodeAssignViewPresenter, IGlobalAccessZoneExitAccessPointTreeNodeAssignViewEvents
	{
		#region Fields
		private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point";

		private readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Set on each data load. It is null until the first load, and null again when the point is
		/// not found.
		/// </summary>
		private AccessPoint _exitAccessPoint;
		/// <summary>
		/// Parent zone id captured during GetNodeDataFromDatasource and later used by removal. It
		/// stays 0 if no load has run.
		/// </summary>
		private int _parentId;

		#endregion Fields


		#region Constructors

		public GlobalAccessZoneExitAccessPointTreeNodeAssignViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
		{
			// Find node image.
			_usedNodeImages = new TreeNodeImage[]
			{
				new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage((short)CommonSystemObjectCodes.AccessPoint), Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY }
			};
		}

		#endregion Constructors


		#region Methods

		protected override ICommand GetOpenCommand()
		{
			var commandManager = Services.GetService<ICommandManager>();
			// Uses an exit-specific open command code instead of the generic folder one.
			return commandManager.GetCommand((short)GlobalAccessZoneExitAccessPointCommandCodes.Open);
		}

		protected override ICommand GetRemoveAssignCommand()
		{
			var commandManager = Services.GetService<ICommandManager>();
			return commandManager.GetCommand((short)CommonCommandCodes.RemoveAssignedObject);
		}


		/// <summary>
		/// Stores the parent id before the lookup, so _parentId is updated even when the point is
		/// not found or GetListItemById throws.
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var dataService = serverProxy.GetService<IAccessPointProxyService>();

			try
			{
				var id = (int)View.GetNodeId();
				_parentId = (int)View.GetParentNodeId();
				_exitAccessPoint = dataService.GetListItemById(id);


				if (_exitAccessPoint != null)
				{
					NodeData = new TreeNodeData
					{
						Caption = _exitAccessPoint.Name.PrefixWith(_exitAccessPoint.ID),
						ChildNodesCount = 0,
						Id = _exitAccessPoint.ID,
						ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
						ViewType = typeof(IGlobalAccessZoneExitAccessPointTreeNodeAssignView),
						ParentIdentity = _parentId
					};

					return GetDataFromDatasourceResult.OK;
				}
				else
				{
					return GetDataFromDatasourceResult.DatasourceObjectNotFound;
				}
			}
			catch (Exception ex)
			{
				LastException = ex;
				return GetDataFromDatasourceResult.UnexpectedError;
			}
		}

		public override void AddChildNodeAndSelectIt()
		{
		}

		public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
		{
			var viewLoader = Services.GetService<IViewLoader>();

			string exitAccesPointConfirmation = RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedZoneEntryPointConfirmation;


			if (viewLoader.QueryConfirmation(
				exitAccesPointConfirmation,
				StandardMessageBoxTitles.Confirmation))
			{
				return AcceptQueryMessageDialogResult.Yes;
			}
			else
			{
				return AcceptQueryMessageDialogResult.No;
			}
		}

		/// <summary>
		/// Fetches the zone by the cached id before removing anything. If that lookup yields null,
		/// touching ModificationInfo throws, and the method returns UnexpectedError without calling
		/// RemoveAssignToPoint.
		/// </summary>
		public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();

			IGlobalAccessZoneProxyService dataService = serverProxy.GetService<IGlobalAccessZoneProxyService>();

			try
			{
				var accessPointId = (int)View.GetNodeId();

				var zoneId = _parentId;

				var globalAccessZone = dataService.GetById(zoneId);
				globalAccessZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;

				// Removes only the GlobalExit assignment. For example, point 7 under zone 2
				// results in RemoveAssignToPoint(2, [7], GlobalExit).
				dataService.RemoveAssignToPoint(zoneId, new int[] { accessPointId }, GlobalAccessZonePointType.GlobalExit);

				return RemoveSelectedRowAssignFromDatasourceResult.OK;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return RemoveSelectedRowAssignFromDatasourceResult.UnexpectedError;
			}
		}

		/// <summary>
		/// The presenter is obtained before the try block and keyed by the id string. Only the list
		/// item lookup and ShowView are guarded, with errors stored in LastException.
		/// </summary>
		public override void ShowDocumentView()
		{
			var id = (int)View.GetNodeId();
			var viewPresenterManager = Services.GetService<IViewPresenterManager>();
			var presenter = viewPresenterManager.GetPresenterInstance<IAccessPointMasterDetailsViewPresenter>(id.ToString()) ??
			viewPresenterManager.CreatePresenterInstance<IAccessPointMasterDetailsViewPresenter>(id.ToString());

			var serverProxy = Services.GetService<IServerProxy>();
			IAccessPointProxyService dataService = serverProxy.GetService<IAccessPointProxyService>();

			try
			{
				var accessPoint = dataService.GetListItemById(id);
				presenter.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.EntityId, Id = id, Caption = accessPoint.Name });
			}
			catch (Exception ex)
			{
				LastException = ex;
			}
		}

		/// <summary>
		/// This node does not have children node. <see cref="NotImplementedException"/> exception 
		/// is throw.
		/// </summary>
		/// <returns></returns>
		/// <exception cref="NotImplementedException"></exception>
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Returns the same cached array on every call.
		/// </summary>
		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		#endregion Methods



		#region Properties
		/// <summary>
		/// View related to this presenter implemented as strongly typed interface 
		/// of the view.
		/// </summary>
		/// <value>The typed view.</value>
		public IGlobalAccessZoneExitAccessPointTreeNodeAssignView View
		{
			// Casts the base view to the typed interface by way of object. The setter writes back
			// to the base View.
			get { return (IGlobalAccessZoneExitAccessPointTreeNodeAssignView)(object)base.View; }
			set { base.View = value; }
		}

		/// <summary>
		/// Has CurrentState update the view from the data source, then returns NodeData as it
		/// stands after that.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			CurrentState.UpdateViewFromDatasource();
			return this.NodeData;
		}

		#endregion


		/// <summary>
		/// Identifies this node as a global access zone exit access point assignment.
		/// </summary>
		public override short SystemObjectCode
		{
			get
			{
				return (short)CommonSystemObjectCodes.GlobalAccessZoneExitAccessPointAssign;
			}
		}
	}
}
