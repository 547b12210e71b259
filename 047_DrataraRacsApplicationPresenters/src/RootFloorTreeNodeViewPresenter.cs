/*
 * Presents the floors folder of one lift virtual controller, whose node id is the controller id.
 * GetNodeDataFromDatasource counts the controller's floors, and GetChildNodesDataFromDatasource
 * builds a gray leaf for each floor; both use one image key. A floor added through
 * ShowModalAddingView, or reported as added through Update, is read back by LastAddedRowId and
 * placed under the folder by AddChildNodeAndSelectIt. ShowDocumentView and the static ShowFloors
 * open the floors document for the controller's type.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presents the folder node under a lift virtual controller that lists its floors; the node id
    /// is the controller id.
    /// </summary>
    public class RootFloorTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootFloorTreeNodeView>, IRootFloorTreeNodeViewPresenter, IRootFloorTreeNodeViewEvents
    {
        private const string FLOORS_FOLDER_IMAGE_KEY = "elevator_floor";

        private readonly TreeNodeImage[] _usedNodeImages;

        public RootFloorTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The folder and every floor node share one image key.
            _usedNodeImages = new[]
            {
                new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjects.ELEVATOR_FLOOR), Key = FLOORS_FOLDER_IMAGE_KEY }
            };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var floorProxyService = serverProxy.GetService<IFloorProxyService>();
            try
            {
                int virtualControllerId = (int)View.GetNodeId();

                // The count loads the controller's full floor list each time; a controller with no
                // floors gives a folder with ChildNodesCount 0. On failure NodeData stays as it
                // was and Error is returned.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.ElevatorFloorPlural,
                    ChildNodesCount = floorProxyService.GetAllByVirtualControllerId(virtualControllerId).Count,
                    Id = virtualControllerId,
                    ImageKey = FLOORS_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootFloorTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var floorProxyService = serverProxy.GetService<IFloorProxyService>();
            try
            {
                int virtualControllerId = (int)View.GetNodeId();

                // The floors come ordered by their number; each caption is the floor's name (else its
                // number) with the ID put in front.
                ChildNodesData = floorProxyService.GetAllByVirtualControllerId(virtualControllerId)
                    .Select(floor => new TreeNodeData
                    {
                        Caption = FloorsTreeNodeViewPresenter.GetCaption(floor),
                        ChildNodesCount = 0,
                        Id = floor.ID,
                        ImageKey = FLOORS_FOLDER_IMAGE_KEY,
                        ForeColor = Color.Gray,
                        ViewType = typeof(IFloorTreeNodeView)
                    })
                    .ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Set by AddDialogResultCallback during the dialog and read right after ShowDialog
        /// returns, so a callback that has not run yields the previous result, or the enum default
        /// at first.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewManager = Services.GetService<IViewPresenterManager>();
            // A fresh add presenter is created each time, with a null key.
            var addViewPresenter = viewManager.CreatePresenterInstance<IFloorAddViewPresenter>(null);

            // The node id of the folder is the id of the controller the floor is added to.
            addViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = (int)View.GetNodeId() }, null);

            // Only Success takes AddedRowId; otherwise LastAddedRowId keeps its old value.
            if (_modalAddingViewResult == AddViewDialogResult.Success)
                LastAddedRowId = addViewPresenter.AddedRowId;

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var floorProxyService = Services.GetService<IServerProxy>().GetService<IFloorProxyService>();
            try
            {
                // Reads the floor named by LastAddedRowId; a floor not found throws while the node
                // data is built and ends in LastException, with nothing added.
                var floor = floorProxyService.GetById(LastAddedRowId);
                // The new floor's data replaces the folder's own NodeData before the base
                // AddChildNodeAndSelectIt runs.
                NodeData = new TreeNodeData
                {
                    Caption = FloorsTreeNodeViewPresenter.GetCaption(floor),
                    ChildNodesCount = 0,
                    Id = floor.ID,
                    ImageKey = FLOORS_FOLDER_IMAGE_KEY,
                    ForeColor = Color.Gray,
                    ViewType = typeof(IFloorTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>A floor added elsewhere (its list) to this folder's controller while this folder is the current node, and adds nothing itself, is added under it.</summary>
        public override void Update(int key, Dratara.Application.Services.ObservableManagerService.ObservableEventType observableEventType)
        {
            // All three checks must hold: the event is an addition, this presenter is in its idle
            // state, and the floor belongs to this folder's controller. A floor not found gives
            // null, which never equals the id. For example, a floor with key 42 and
            // VirtualControllerID 7 is added under folder 7 and ignored by folder 8.
            if (observableEventType == Dratara.Application.Services.ObservableManagerService.ObservableEventType.Added && CurrentState == StateIdle
                && Services.GetService<IServerProxy>().GetService<IFloorProxyService>().GetById(key)?.VirtualControllerID == (int)View.GetNodeId())
            {
                LastAddedRowId = key;
                AddChildNodeAndSelectIt();
            }
        }

        public override void ShowDocumentView()
        {
            ShowFloors(Services, (int)View.GetNodeId());
        }

        /// <summary>The floors document of the lift controllers of the controller's type, as the main window opens it.</summary>
        internal static void ShowFloors(IServiceProvider services, int virtualControllerId)
        {
            // The controller's Type as text keys the floors presenter, so controllers of one type
            // share one document. A controller not found throws here, and this method does not
            // catch it.
            var type = services.GetService<IServerProxy>().GetService<IVirtualControllerProxyService>().GetById(virtualControllerId).Type.ToString();
            var manager = services.GetService<IViewPresenterManager>();
            (manager.GetPresenterInstance<FloorMasterDetailsViewPresenter>(type) ?? manager.CreatePresenterInstance<FloorMasterDetailsViewPresenter>(type))
                .ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Typed access to base.View; View.GetNodeId gives the controller id used throughout.
        /// </summary>
        public new IRootFloorTreeNodeView View
        {
            get { return (IRootFloorTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Unlike GetNodeDataWithoutViewUpdate, this goes through the current state's
        /// UpdateViewFromDatasource first.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Calls GetNodeDataFromDatasource directly, bypassing the current state, and ignores its
        /// result, so after a failure the previous NodeData is returned.
        /// </summary>
        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            GetNodeDataFromDatasource();
            return NodeData;
        }

        // the floors' code, as their lists and dialogs tell their changes under it
        public override short SystemObjectCode
        {
            get { return (short)Dratara.Domain.Core.RacsSystemObjectCodes.Floor; }
        }
    }
}
