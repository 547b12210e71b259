/*
 * Presents one access point as a leaf node under an asset return control zone in an assignment
 * tree. The node data comes from the access point proxy service, looked up by the node id the view
 * reports, and the zone is taken from the view's parent node id. Removing the node asks the user
 * to confirm, then asks the zone proxy service to drop the assignment. Opening the node shows the
 * access point's master-details view, reusing a presenter already open for the same id. Data
 * errors are stored in LastException and reported through result codes rather than thrown.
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
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class AssetReturnControlZoneAccessPointTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IAssetReturnControlZoneAccessPointTreeNodeAssignView>, IAssetReturnControlZoneAccessPointTreeNodeAssignViewPresenter, IAssetReturnControlZoneAccessPointTreeNodeAssignViewEvents
	{
		#region Fields
		/// <summary>
		/// Links the image registered in the constructor to the ImageKey set on the node data, so
		/// both must use this same string.
		/// </summary>
		private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point";

		/// <summary>
		/// Holds the single image, built once per presenter and returned as-is by
		/// GetUsedNodeImages.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;

		#endregion Fields


		#region Constructors

		/// <summary>
		/// Builds the image list from the access point system object image so the tree can resolve
		/// ACCESS_POINT_SHORTCUT_IMAGE_KEY.
		/// </summary>
		public AssetReturnControlZoneAccessPointTreeNodeAssignViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
		{
			// Find node image.
			_usedNodeImages = new TreeNodeImage[]
			{
				new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage((short)CommonSystemObjectCodes.AccessPoint), Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY }
			};
		}

		#endregion Constructors


		#region Methods


		/// <summary>
		/// Open uses the generic folder open command code, not an access point specific one.
		/// </summary>
		protected override ICommand GetOpenCommand()
		{
			var commandManager = Services.GetService<ICommandManager>();
			return commandManager.GetCommand((short)FolderCommandCodes.Open);
		}

		protected override ICommand GetRemoveAssignCommand()
		{
			var commandManager = Services.GetService<ICommandManager>();
			return commandManager.GetCommand((short)CommonCommandCodes.RemoveAssignedObject);
		}


		/// <summary>
		/// Loads the access point by the view's node id and rebuilds NodeData. It returns OK when
		/// the point is found and DatasourceObjectNotFound when GetById yields null. If any step
		/// inside the try throws, including reading ids from the view, it sets LastException and
		/// returns UnexpectedError.
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var dataService = serverProxy.GetService<IAccessPointProxyService>();

			try
			{
				var id = (int)View.GetNodeId();
				AccessPoint accessPoint = dataService.GetById(id);

				if (accessPoint != null)
				{
					// ChildNodesCount is fixed at 0 because this node is a leaf. The parent
					// identity comes from the view, not from the loaded access point.
					NodeData = new TreeNodeData
					{
						Caption = accessPoint.UserFriendlyName,
						ChildNodesCount = 0,
						Id = accessPoint.ID,
						ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
						ViewType = typeof(IAssetReturnControlZoneAccessPointTreeNodeAssignView),
						ParentIdentity = (int)View.GetParentNodeId()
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

		/// <summary>
		/// Left empty because the node has no children to add.
		/// </summary>
		public override void AddChildNodeAndSelectIt()
		{
		}

		/// <summary>
		/// Any answer other than a confirmed one, meaning QueryConfirmation returns false, maps to
		/// No.
		/// </summary>
		public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
		{
			var viewLoader = Services.GetService<IViewLoader>();

			if (viewLoader.QueryConfirmation(
					RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAccessPointConfirmation,
					StandardMessageBoxTitles.Confirmation))
			{
				return AcceptQueryMessageDialogResult.Yes;
			}
			else
			{
				return AcceptQueryMessageDialogResult.No;
			}
		}

		public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			IAssetReturnControlZoneProxyService dataServerice = serverProxy.GetService<IAssetReturnControlZoneProxyService>();

			try
			{
				// The node id is the access point and the parent node id is the zone. For node 12
				// under zone 3, the call below is RemoveAssignToPoints(3, [12]).
				var nodeId = (int)View.GetNodeId();
				var zoneId = (int)View.GetParentNodeId();

				dataServerice.RemoveAssignToPoints(zoneId, new int[] { nodeId });

				return RemoveSelectedRowAssignFromDatasourceResult.OK;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return RemoveSelectedRowAssignFromDatasourceResult.UnexpectedError;
			}
		}

		/// <summary>
		/// Fetches the access point only to use its Name as the caption. The presenter is looked up
		/// by the id string, so opening the same point again reuses the existing instance. Any
		/// exception here, including one from a null access point, goes to LastException and the
		/// view is not shown.
		/// </summary>
		public override void ShowDocumentView()
		{
			var id = (int)View.GetNodeId();
			var serverProxy = Services.GetService<IServerProxy>();
			IAccessPointProxyService dataService = serverProxy.GetService<IAccessPointProxyService>();

			try
			{
				var accessPoint = dataService.GetById(id);

				var viewPresenterManager = Services.GetService<Dratara.Application.Presenters.Core.IViewPresenterManager>();
				var presenter = viewPresenterManager.GetPresenterInstance<IAccessPointMasterDetailsViewPresenter>(id.ToString()) ??
					viewPresenterManager.CreatePresenterInstance<IAccessPointMasterDetailsViewPresenter>(id.ToString());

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
		/// Returns the same array on every call, so all callers share one instance.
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
		public IAssetReturnControlZoneAccessPointTreeNodeAssignView View
		{
			// Casts the base view to the typed interface by way of object. The setter stores the
			// value back on the base View.
			get { return (IAssetReturnControlZoneAccessPointTreeNodeAssignView)(object)base.View; }
			set { base.View = value; }
		}

		/// <summary>
		/// Asks CurrentState to update the view from the data source first, then returns whatever
		/// NodeData holds afterwards.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			CurrentState.UpdateViewFromDatasource();
			return this.NodeData;
		}

		#endregion

		/// <summary>
		/// Identifies this node as an asset return control zone access point assignment.
		/// </summary>
		public override short SystemObjectCode
		{
			get
			{
				return (short)CommonSystemObjectCodes.AssetReturnControlZoneAccessPointAssign;
			}
		}
	}
}
