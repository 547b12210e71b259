/*
 * Presents the root tree node that groups one virtual controller's elevator factor-type mappings,
 * and takes the controller ID from the view's own node ID. Node and child data come from the
 * elevator mapping proxy service, reached through the server proxy, and a failure there is stored
 * in LastException instead of being thrown. Adding runs a modal dialog whose callback records the
 * result. On Ok, the new row ID is stored in LastAddedRowId, and AddChildNodeAndSelectIt then
 * reads that row back to build the new child node. Opening the document view picks a
 * master-details presenter according to the controller's Type.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Drawing;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootElevatorFactorTypeMappingTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootElevatorFactorTypeMappingTreeNodeView>, IRootElevatorFactorTypeMappingTreeNodeViewPresenter, IRootElevatorFactorTypeMappingTreeNodeViewEvents
    {
        /// <summary>
        /// Image key shared by the root node, every child node and the single entry of
        /// _usedNodeImages, so all of them resolve to the same icon.
        /// </summary>
        private const string ELEVATOR_FACTOR_TYPE_MAPPINGS_FOLDER_IMAGE_KEY = "elevator_card";
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AddDialogResultCallback and read by ShowModalAddingView after ShowDialog
        /// returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        public RootElevatorFactorTypeMappingTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]                                                      
            {                                                                            
                new TreeNodeImage
                { 
                    // Loads the SVG image for object code 2176, the same value SystemObjectCode
                    // returns, and converts it to a bitmap once at construction.
                    Image = GetSystemImageService().GetSvgSystemObjectImage((short)2176).ToBitmap(),                                                                    
                    Key   = ELEVATOR_FACTOR_TYPE_MAPPINGS_FOLDER_IMAGE_KEY
                }                                                                       
            };                                                     
        }

        #region IBaseTreeNodeViewPresenter Members

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // These services are resolved outside the try block, so an exception while getting
            // them reaches the caller instead of becoming DataRetrievalError.
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService =
                serverProxy.GetService<IElevatorSystemFactorTypeMappingProxyService>();

            try
            {
                // The root's own node ID is the virtual controller ID: it becomes the node's Id
                // and is the filter for Count, so ChildNodesCount is the number of mappings under
                // this controller.
                var virtualControllerId = (int) View.GetNodeId();
                var elevatorsCount = proxyService.Count(virtualControllerId);

                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.ElevatorSystemFactorTypeMappingPlural,
                    ChildNodesCount = elevatorsCount,     
                    Id = virtualControllerId,
                    ImageKey = ELEVATOR_FACTOR_TYPE_MAPPINGS_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootElevatorFactorTypeMappingTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                // NodeData is assigned only after Count succeeds, so on failure it keeps its
                // previous value while LastException holds the error.
                LastException = e;
                return GetDataFromDatasourceResult.DataRetrievalError;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var virtualControllerId = (int) View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var addViewPresenter = viewPresenterManager.
                CreatePresenterInstance<IElevatorSystemFactorTypeMappingAddViewPresenter>(null);

            // ShowDialog receives AddDialogResultCallback, which stores the dialog result in
            // _modalAddingViewResult; the check below reads whatever that callback last stored.
            addViewPresenter.ShowDialog(AddDialogResultCallback,
                new AddViewParameters
                {
                    Id = virtualControllerId
                });

            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                // Only an Ok result records the new row's ID, which AddChildNodeAndSelectIt later
                // reads to fetch the row and build its node.
                LastAddedRowId = addViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        public override bool IsSelectedAddAbleNode()
        {
            // Always true, so adding is offered on this root node whatever its data.
            return true;
        }

        protected void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService =
                serverProxy.GetService<IElevatorSystemFactorTypeMappingProxyService>();

            try
            {
                // LastAddedRowId must already hold the new row's ID, as ShowModalAddingView sets
                // it on an Ok result.
                var elevatorFactorTypeMapping =
                    proxyService.GetListItemById(LastAddedRowId);     
               
                // NodeData is replaced by the new child's data right before
                // base.AddChildNodeAndSelectIt runs. The caption is the factor type's name
                // combined with the mapping ID through PrefixWith, and ChildNodesCount takes the
                // controller-level Count.
                NodeData = new TreeNodeData()
                {
                    Caption = elevatorFactorTypeMapping.CredentialAuthenticationFactorType.Name.PrefixWith(elevatorFactorTypeMapping.ID),
                    ChildNodesCount = proxyService.Count((int) View.GetNodeId()),
                    Id = elevatorFactorTypeMapping.ID,
                    ImageKey = ELEVATOR_FACTOR_TYPE_MAPPINGS_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IElevatorFactorTypeMappingTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                // Exceptions from the lookup or from the base call are stored, and the method
                // returns normally, so LastException is the only sign of failure.
                LastException = e;
            }
        }

        public override void ShowDocumentView()
        {
            IElevatorSystemFactorTypeMappingMasterDetailsViewPresenter masterDetailsViewPresenter = null;
            var virtualControllerId = (int) View.GetNodeId();
            var managementObjectsProxyService = Services.GetService<IServerProxy>().GetService<IVirtualControllerProxyService>();

            // The controller record supplies Type, which selects the presenter, and Name, which
            // goes into the caption.
            var virtualController = managementObjectsProxyService.GetById(virtualControllerId);

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // Only Type values 1024 and 256 produce a presenter; for any other value
            // masterDetailsViewPresenter stays null and the ?. call below shows nothing.
            switch (virtualController.Type)
            {
                case 1024:
                    // An existing presenter registered under
                    // "{controllerId}_ElevatorFactorTypeMappings" is reused, otherwise one is
                    // created under that key; for controller 7 the key is
                    // "7_ElevatorFactorTypeMappings". Both cases use the same key.
                    masterDetailsViewPresenter =
                    viewPresenterManager.GetPresenterInstance<IKoneSystemFactorTypeMappingMasterDetailsViewPresenter>($"{virtualControllerId}_ElevatorFactorTypeMappings")
                         ?? viewPresenterManager.CreatePresenterInstance<IKoneSystemFactorTypeMappingMasterDetailsViewPresenter>($"{virtualControllerId}_ElevatorFactorTypeMappings");
                    break;

                case 256:
                      masterDetailsViewPresenter =
                       viewPresenterManager.GetPresenterInstance<IPortSystemFactorTypeMappingMasterDetailsViewPresenter>($"{virtualControllerId}_ElevatorFactorTypeMappings")
                         ?? viewPresenterManager.CreatePresenterInstance<IPortSystemFactorTypeMappingMasterDetailsViewPresenter>($"{virtualControllerId}_ElevatorFactorTypeMappings");
                    break;
            }

            // For a controller named "A", the caption is "A_" followed by the localized plural
            // name of the mappings.
            var viewParameters = new MasterDetailsViewParameters
            {
                Id = virtualControllerId,
                Caption = $"{virtualController.Name}_{SystemObjectNames.ElevatorSystemFactorTypeMappingPlural}",
                ParametersType = MasterDetailsViewParametersType.Exploring
            };

            try
            {
                // Only a NullReferenceException from ShowView is caught and stored in
                // LastException; any other exception reaches the caller.
                masterDetailsViewPresenter?.ShowView(ShowMode.Standard, viewParameters);
            }
            catch (NullReferenceException e)
            {
                LastException = e;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var virtualControllerId = (int)View.GetNodeId();
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService =
                serverProxy.GetService<IElevatorSystemFactorTypeMappingProxyService>();

            try
            {
                // Every mapping of the controller becomes a leaf node with ChildNodesCount 0, gray
                // text and the single-mapping view type. An empty list gives an empty
                // ChildNodesData and still returns Success.
                var elevators =
                    proxyService.GetAllByVirtualControllerId(
                        virtualControllerId).ToList();

                ChildNodesData = elevators.ConvertAll(elevatorFactorTypeMapping => 
                    new TreeNodeData
                    {
                        Caption = elevatorFactorTypeMapping.CredentialAuthenticationFactorType.Name.PrefixWith(elevatorFactorTypeMapping.ID),
                        ChildNodesCount = 0,
                        Id = elevatorFactorTypeMapping.ID,
                        ImageKey = ELEVATOR_FACTOR_TYPE_MAPPINGS_FOLDER_IMAGE_KEY,
                        ForeColor = Color.Gray,
                        ViewType = typeof(IElevatorFactorTypeMappingTreeNodeView)
                    }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.DataRetrievalError;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns the same array built in the constructor on every call.
            return _usedNodeImages;
        }

        #endregion

        #region IRootElevatorFactorTypeMappingTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with the typed interface; the getter casts base.View, so a view of
        /// another type throws InvalidCastException.
        /// </summary>
        public new IRootElevatorFactorTypeMappingTreeNodeView View
        {
            get { return (IRootElevatorFactorTypeMappingTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Refreshes through CurrentState.UpdateViewFromDatasource before returning NodeData,
            // unlike GetNodeDataWithoutViewUpdate.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // Calls GetNodeDataFromDatasource directly and ignores its result; on failure the
            // returned NodeData is the previous value and LastException holds the error.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        #endregion

        public override short SystemObjectCode =>                 
            2176;

        /// <summary>
        /// Re-read on every access by querying the system parameters through the server proxy; true
        /// only when the navigation tree sort field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                var treeSorting = systemParametersService.GetNavigationTreeSortByField();
                return treeSorting == SortByField.Name;
            }
        }
    }
}
