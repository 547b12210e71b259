/*
 * Supplies a root tree folder whose children are KoneHomeFloor items belonging to the node's id.
 * The folder's child count comes from IKoneHomeFloorProxyService.Count, and the children come from
 * GetByControllerId. Each datasource method fills NodeData or ChildNodesData for the base
 * presenter to read, and stores any failure in LastException instead of throwing. Adding a child
 * shows no dialog: it reloads the item named by LastAddedRowId before the base class inserts and
 * selects it. Opening the document reuses or creates a master-details presenter keyed by the node
 * id, and a system parameter decides how children are sorted.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.Core.ViewPresenter;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Drawing;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootKoneHomeFloorTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootKoneHomeFloorTreeNodeView>, IRootKoneHomeFloorTreeNodeViewPresenter, IRootKoneHomeFloorTreeNodeViewEvents
    {
		#region Fields

        /// <summary>
        /// Every node this presenter builds, folder and children alike, uses this one key to pick
        /// its image from _usedNodeImages.
        /// </summary>
        private const string KONE_HOME_FLOORS_FOLDER_IMAGE_KEY = "kone_home_floor";

		private readonly TreeNodeImage[] _usedNodeImages;
		private AddViewDialogResult _modalAddingViewResult;

		#endregion Fields

		#region Constructors

		public RootKoneHomeFloorTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
            // Built once per presenter and returned as is by GetUsedNodeImages; its Key must equal
            // the ImageKey values set below.
            _usedNodeImages = new TreeNodeImage[]
            {
                 new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(2141), Key = KONE_HOME_FLOORS_FOLDER_IMAGE_KEY }
            };
		}

		#endregion Constructors

		#region Methods

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
			var kameraBlockProxyService = serverProxy.GetService<IKoneHomeFloorProxyService>();
            try
            {
                // The view's node id is cast to int and used as the key for Count, so the folder's
                // child count is the number of items stored under that id.
                int nodeId = (int)View.GetNodeId(); 
                int childCount = kameraBlockProxyService.Count(nodeId);


                // ViewType marks this as the folder node; the child nodes built below use
                // IKoneHomeFloorTreeNodeView instead.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.KoneHomeFloorPlural,
                    ChildNodesCount = childCount,
                    Id = nodeId,
                    ImageKey = KONE_HOME_FLOORS_FOLDER_IMAGE_KEY,
					ViewType = typeof(IRootKoneHomeFloorTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                // The exception is kept rather than rethrown, and the caller learns of it through
                // the ThrowExceptionWhileGetData result.
                LastException = exception;
                return GetDataFromDatasourceResult.ThrowExceptionWhileGetData;
            }
        }

		public override bool IsSelectedAddAbleNode()
		{
			// Adding is allowed on this folder whatever its current state.
			return true;
		}

		public override AddViewDialogResult ShowModalAddingView()
		{
            // No dialog is shown; Success is returned at once.
            return AddViewDialogResult.Success;
		}

		public override void AddChildNodeAndSelectIt()
		{
            var serverProxy = Services.GetService<IServerProxy>();
            var kamerasService = serverProxy.GetService<IKoneHomeFloorProxyService>();
            try
            {
				// Relies on LastAddedRowId having been set before this call and loads that single
				// item from the server.
				KoneHomeFloor koneHomeFloor = kamerasService.GetListItemById(LastAddedRowId);
				// NodeData is overwritten with the new child's data, not the folder's, because the
				// base call that follows reads it.
				NodeData = new TreeNodeData
                                    {
                                        Caption = koneHomeFloor.Name.PrefixWith(koneHomeFloor.ID),
                                        ChildNodesCount = 0,
                                        Id = koneHomeFloor.ID,
                                        ImageKey = KONE_HOME_FLOORS_FOLDER_IMAGE_KEY,
                                        ViewType = typeof(IKoneHomeFloorTreeNodeView)
                                    };

                base.AddChildNodeAndSelectIt();
            }
			catch (Exception exception)
            {
                // On failure the base call is skipped, so no node is inserted or selected.
                LastException = exception;
            }
		}

		public override void ShowDocumentView()
        {
            // For id 7 the document key below becomes "7_KoneHomeFloors", so opening the same node
            // again reuses the existing presenter instead of creating a second one.
            int kameraBlockId = (int)View.GetNodeId();
            var serverProxy = Services.GetService<IServerProxy>();
            // The name is read through IVirtualControllerProxyService for the same id; this method
            // has no try/catch, so a server error here reaches the caller.
            string kameraBlockName = serverProxy.GetService<IVirtualControllerProxyService>().GetById(kameraBlockId).Name;
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            string documentId = "{0}_KoneHomeFloors".FormatWith(kameraBlockId);
            IKoneHomeFloorMasterDetailsViewPresenter viewPresenter =
                viewPresenterManager.GetPresenterInstance<IKoneHomeFloorMasterDetailsViewPresenter>(documentId) ??
                viewPresenterManager.CreatePresenterInstance<IKoneHomeFloorMasterDetailsViewPresenter>(documentId);

            var viewParameters =
                new MasterDetailsViewParameters
                {
                    Caption = string.Format("{0}_{1}", kameraBlockName, SystemObjectNames.KoneHomeFloorPlural),
                    Id = kameraBlockId,
                    ParametersType = MasterDetailsViewParametersType.OpenMasterRow
                };

            viewPresenter.ShowView(ShowMode.InCurrentTab, viewParameters);
        }

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			int nodeId = (int)View.GetNodeId();
			var serverProxy = Services.GetService<IServerProxy>();
			var kameraBlockProxyService = serverProxy.GetService<IKoneHomeFloorProxyService>();
			try
			{
				// Each item becomes one child node; an empty result gives an empty array. A Missed
				// item is drawn gray in italic strikeout, because the UseFontStyle and
				// UseForeColor flags are true only for Missed items.
				var kameraBlocks = kameraBlockProxyService.GetByControllerId(nodeId).ToList();
				ChildNodesData = kameraBlocks.ConvertAll(koneHomeFloor => new TreeNodeData
                    {
                        Caption = koneHomeFloor.Name.PrefixWith(koneHomeFloor.ID),
                        ChildNodesCount = 0,
                        Id = koneHomeFloor.ID,
                        ImageKey = KONE_HOME_FLOORS_FOLDER_IMAGE_KEY,
                        UseFontStyle = koneHomeFloor.Missed,
                        FontStyle = koneHomeFloor.Missed ? FontStyle.Italic | FontStyle.Strikeout : FontStyle.Regular,
                        UseForeColor = koneHomeFloor.Missed,
                        ForeColor = Color.Gray,
                        ViewType = typeof(IKoneHomeFloorTreeNodeView)
                    }).ToArray();
				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception exception)
			{
				LastException = exception;
				return GetDataFromDatasourceResult.ThrowExceptionWhileGetData;
			}
		}

		/// <summary>
		/// Returns the same array instance on every call.
		/// </summary>
		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		#endregion Methods

		#region IRootKoneHomeFloorTreeNodeViewPresenter Members

		/// <summary>
		/// Hides the base View with a typed cast, so GetNodeId and the other typed members are
		/// reachable without casting at each use.
		/// </summary>
		public new IRootKoneHomeFloorTreeNodeView View
		{
			get { return (IRootKoneHomeFloorTreeNodeView)base.View; }
			set { base.View = value; }
		}

		public TreeNodeData GetNodeData()
		{
			// Goes through the current state so that the view is refreshed before NodeData is
			// returned.
			CurrentState.UpdateViewFromDatasource();
			return NodeData;
		}

		public new TreeNodeData GetNodeDataWithoutViewUpdate()
		{
			// The result code is ignored; if the load fails, NodeData keeps its previous value and
			// the error is only in LastException.
			GetNodeDataFromDatasource();
			return NodeData;
		}

		public override short SystemObjectCode
		{
			// The same number the constructor passes to GetRasterSystemObjectImage.
			get { return 2141; }
		}

		#endregion IRootKoneHomeFloorTreeNodeViewPresenter Members

		protected override bool SortChildsByCaption
		{
			get
			{
				// Queried from the server on each read; the result is true only when the parameter
				// is SortByField.ByName.
				var serverProxy = Services.GetService<IServerProxy>();
				ISystemParametersService sysParamsService = serverProxy.GetService<ISystemParametersService>();
				SortByField sortByField = sysParamsService.GetNavigationTreeSortByField();
				bool sortByCaption = sortByField == SortByField.ByName;
				return sortByCaption;
			}
		}
	}
}
