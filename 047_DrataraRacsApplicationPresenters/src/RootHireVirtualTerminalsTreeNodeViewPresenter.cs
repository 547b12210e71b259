/*
 * Presents the root tree node that groups hire virtual terminals, using
 * IHireVirtualTerminalProxyService to read the child count and child list and turning each record
 * into TreeNodeData for the base tree presenter. Adding a child takes two calls in order:
 * ShowModalAddingView opens the add dialog and records LastAddedRowId on success, then
 * AddChildNodeAndSelectIt loads that row into NodeData before the base inserts and selects it.
 * Failures inside the data-source methods are stored in LastException and reported as Error
 * instead of being thrown. The document view reuses one master-details presenter per node id.
 */
using System;
using System.Linq;
using Drawing = System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootHireVirtualTerminalsTreeNodeViewPresenter :
        RootTreeNodeViewPresenter<IRootHireVirtualTerminalsTreeNodeView>, 
        IRootHireVirtualTerminalsTreeNodeViewPresenter, IRootHireVirtualTerminalsTreeNodeViewEvents
    {
        /// <summary>
        /// Node data names its image only by these keys, and each key is paired with one image in
        /// the constructor.
        /// </summary>
        private const string VIRTUAL_TERMINAL_FUNCTION_KEY_IMAGE_KEY = "function_key";
        private const string HIRE_TERMINAL_IMAGE_KEY = "Asset_Terminal";

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by AddDialogResultCallback and read after ShowDialog returns. It is never reset,
        /// so it holds the last result the callback stored.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        public RootHireVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once per presenter. The first image, under the hire-terminal key, serves both
            // this root node and each terminal child, and the second is registered under the
            // function-key key.
            _usedNodeImages =  new[]
                                  {
                                      new TreeNodeImage
                                          {
                                              Image =
                                                  (Drawing.Image)
                                                  GetSystemImageService().GetRasterSystemObjectImage(
                                                      (short) 2110, default),
                                              Key = HIRE_TERMINAL_IMAGE_KEY
                                          },
                                      new TreeNodeImage
                                          {
                                              Image =
                                                  (Drawing.Image)
                                                  GetSystemImageService().GetRasterSystemObjectImage(
                                                      (short) 1076, default),
                                              Key = VIRTUAL_TERMINAL_FUNCTION_KEY_IMAGE_KEY
                                          }
                                  };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The proxy and service are resolved outside the try block, so a failure there
            // propagates to the caller instead of becoming an Error result.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IHireVirtualTerminalProxyService hireVirtualTerminalService = serverProxy.GetService<IHireVirtualTerminalProxyService>();
            
            try
            {

                // The view's node id is also the key for the server count. For example, node 12
                // calls Count(12) and the answer becomes ChildNodesCount.
                int nodeId = (int) View.GetNodeId();

                int count = hireVirtualTerminalService.Count(nodeId);
               

                NodeData = new TreeNodeData
                               {
                                   Caption =
                                       SystemObjectNames.HireVirtualTerminalPlural,
                                   ChildNodesCount = count,
                                   Id = nodeId,
                                   ImageKey = HIRE_TERMINAL_IMAGE_KEY,
                                   ViewType = typeof(IRootHireVirtualTerminalsTreeNodeView)
                               };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // Because the assignment above is skipped, NodeData keeps its previous value and
                // the caller can inspect the stored exception.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }      
        }
        
       

        /// <summary>
        /// Always true, so this root node always accepts added children.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            int rootVirtualTerminalId = (int)View.GetNodeId();
            
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IHireVirtualTerminalAddViewPresenter dialogPresenter =
                viewPresenterManager.CreatePresenterInstance<IHireVirtualTerminalAddViewPresenter>(null);
            
            // The dialog gets this node's id as AddViewParameters.Id, and its result arrives
            // through the callback rather than a return value.
            dialogPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = rootVirtualTerminalId }, null);

            // Relies on the callback having run by the time ShowDialog returns. LastAddedRowId
            // changes only on Success, so a cancelled dialog leaves the previous id in place.
            if(_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = dialogPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {            
                // Unboxing throws InvalidCastException if the dialog passes anything other than an
                // AddViewDialogResult.
                _modalAddingViewResult = (AddViewDialogResult)result;         
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IHireVirtualTerminalProxyService hireVirtualTerminalService = serverProxy.GetService<IHireVirtualTerminalProxyService>();
            
            try
            {
                // LastAddedRowId comes from the last successful ShowModalAddingView, so this call
                // depends on that one having run first.
                HireVirtualTerminal rootVirtualTerminal = hireVirtualTerminalService.GetListItemById(LastAddedRowId);

                // A null FunctionKeys collection counts as zero children. For example, three keys
                // give ChildNodesCount 3.
                int childsCount = (rootVirtualTerminal.FunctionKeys??new VirtualTerminalFunctionKey[]{}).Count;

                // NodeData is overwritten with the new child's data, not this root's, because the
                // base call below runs with whatever NodeData holds.
                NodeData = new TreeNodeData
                               {
                                   Caption =
                                       rootVirtualTerminal.Name.PrefixWith(rootVirtualTerminal.ID),
                                   ChildNodesCount = childsCount,
                                   Id = rootVirtualTerminal.ID,
                                   ImageKey = HIRE_TERMINAL_IMAGE_KEY,
                                   ViewType = typeof(IHireVirtualTerminalTreeNodeView)
                               };
                base.AddChildNodeAndSelectIt();
                

            }
            catch (Exception ex)
            {
                // On failure the base add never runs, and the error is only recorded in
                // LastException.
                LastException = ex;
                return;
            }           
        }

        public override void ShowDocumentView()
        {
            int id = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // Presenters are looked up by a name built from the node id, e.g. id 5 gives
            // "5_HireVirtualTerminals". A matching presenter is reused, and a new one is created
            // only when the lookup returns null.
            IHireVirtualTerminalMasterDetailsViewPresenter presenter =
                viewPresenterManager.GetPresenterInstance<IHireVirtualTerminalMasterDetailsViewPresenter>(
                    $"{id}_HireVirtualTerminals") ??
                viewPresenterManager.CreatePresenterInstance<IHireVirtualTerminalMasterDetailsViewPresenter>(
                    $"{id}_HireVirtualTerminals");

            var viewParameters = new MasterDetailsViewParameters
                                     {
                                         Caption =
                                             SystemObjectNames.HireVirtualTerminalPlural,
                                         Id = id,
                                         ParametersType = MasterDetailsViewParametersType.RootNode
                                     };

            presenter.ShowView(ShowMode.Normal, viewParameters, null);
        }

       
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            
            int rootHireVirtualTerminalId = (int)View.GetNodeId();

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IHireVirtualTerminalProxyService hireVirtualTerminalService = serverProxy.GetService<IHireVirtualTerminalProxyService>();
            try
            {
                // The root node id is passed as the controller id to fetch the terminals shown
                // under this node.
                var result = hireVirtualTerminalService.GetByControllerId(rootHireVirtualTerminalId);

                // Each terminal becomes one child node with the root's image and a fixed
                // ChildNodesCount of 3, whereas AddChildNodeAndSelectIt counts function keys.
                ChildNodesData = result.ToList()
                    .ConvertAll(hireVirtualTerminal => new TreeNodeData
                                          {
                                              Caption =
                                                  hireVirtualTerminal.Name.PrefixWith(hireVirtualTerminal.ID),
                                              ChildNodesCount = 3, 
                                              Id = hireVirtualTerminal.ID,
                                              ImageKey = HIRE_TERMINAL_IMAGE_KEY,
                                              ViewType = typeof(IHireVirtualTerminalTreeNodeView)
                                          })
                    .ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }           
        }
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns the array built in the constructor, the same instance on every call.
            return _usedNodeImages;
        }

        public IRootHireVirtualTerminalsTreeNodeView View
        {
            // The cast throws if base.View holds a view of another type.
            get { return (IRootHireVirtualTerminalsTreeNodeView) base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Goes through the current state, so that state decides whether the data source is
            // read. The returned NodeData is whatever was last stored.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The result code is ignored, so after an Error the previous NodeData is returned.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Same code as the image loaded for the hire-terminal key.
        /// </summary>
        public override short SystemObjectCode => 2110;

        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();

                // Read from the server on every access. It is true only when the navigation tree
                // sort field is Description.
                return systemParametersService.GetNavigationTreeSortByField() == SortByField.Description;
            }
        }
    }
}
