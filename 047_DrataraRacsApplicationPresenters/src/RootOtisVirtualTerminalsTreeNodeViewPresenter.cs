/*
 * Presents the root tree node that groups Otis virtual terminals, reading counts and lists through
 * IOtisVirtualTerminalProxyService and turning them into TreeNodeData for the base tree presenter.
 * Child captions carry each terminal's online-state text, and listed children get an online or
 * offline back colour. Adding a child needs ShowModalAddingView to run first, so it can set
 * LastAddedRowId, before AddChildNodeAndSelectIt loads that row into NodeData for the base to
 * insert. Data-source errors are stored in LastException rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Colors;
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
    public class RootOtisVirtualTerminalsTreeNodeViewPresenter :
        RootTreeNodeViewPresenter<IRootOtisVirtualTerminalsTreeNodeView>, 
        IRootOtisVirtualTerminalsTreeNodeViewPresenter, IRootOtisVirtualTerminalsTreeNodeViewEvents
    {
        /// <summary>
        /// The only image key here, used for the root node and for every terminal child.
        /// </summary>
        private const string OTIS_TERMINAL_FOLDER_IMAGE_KEY = "elevator_lift";
        
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Set only by AddDialogResultCallback and never cleared, so it keeps the last stored
        /// result across dialogs.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        public RootOtisVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // A single image is registered, because every node this presenter builds uses the same
            // key.
            _usedNodeImages = new[]
                                  {
                                      new TreeNodeImage
                                          {
                                              Image =
                                                  (System.Drawing.Image)
                                                  GetSystemImageService().GetRasterSystemObjectImage(
                                                      (short) 1089, default),
                                              Key = OTIS_TERMINAL_FOLDER_IMAGE_KEY
                                          }
                                  };
        }

        
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            
            // Resolved before the try block, so a lookup failure here escapes to the caller rather
            // than returning Error.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IOtisVirtualTerminalProxyService otisVirtualTerminalService = serverProxy.GetService<IOtisVirtualTerminalProxyService>();

            try
            {

                // The node id serves as the key for the server count, e.g. node 4 gives Count(4)
                // as ChildNodesCount.
                int nodeId = (int) View.GetNodeId();

                int count = otisVirtualTerminalService.Count(nodeId);

                NodeData = new TreeNodeData
                               {
                                   Caption = SystemObjectNames.OtisVirtualTerminalPlural,
                                   ChildNodesCount = count,
                                   Id = nodeId,
                                   ImageKey = OTIS_TERMINAL_FOLDER_IMAGE_KEY,
                                   ViewType = typeof(IRootOtisVirtualTerminalsTreeNodeView)
                               };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // NodeData keeps its earlier value because the assignment did not run.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }      
        }

        /// <summary>
        /// Always true: this root node always accepts new children.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            int rootControllerAnalogInputId = (int)View.GetNodeId();
            
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IOtisVirtualTerminalAddViewPresenter dialogPresenter =
                viewPresenterManager.CreatePresenterInstance<IOtisVirtualTerminalAddViewPresenter>(null);

            // Passes this node's id to the dialog, and the outcome comes back through
            // AddDialogResultCallback.
            dialogPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters{Id = rootControllerAnalogInputId}, null);

            // Assumes the callback ran before ShowDialog returned. A non-success result leaves
            // LastAddedRowId unchanged.
            if(_modalAddingViewResult ==  AddViewDialogResult.Success)
            {
                LastAddedRowId = dialogPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {            
                // Unboxing throws InvalidCastException for any value that is not an
                // AddViewDialogResult.
                _modalAddingViewResult = (AddViewDialogResult)result;         
        }


        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IOtisVirtualTerminalProxyService otisVirtualTerminalService = serverProxy.GetService<IOtisVirtualTerminalProxyService>();

            try
            {
                // Loads the row recorded by the last successful ShowModalAddingView.
                OtisVirtualTerminal rootControllerAnalogInput = otisVirtualTerminalService.GetListItemById(LastAddedRowId);

                // The caption appends the online-state text in parentheses after the prefixed
                // name. ChildNodesCount is 0 because terminal nodes here have no children. This
                // replaces NodeData with the child's data, which the base call below then uses.
                NodeData = new TreeNodeData
                               {
                                   Caption = $"{rootControllerAnalogInput.Name.PrefixWith(rootControllerAnalogInput.ID)} ({rootControllerAnalogInput.OnlineStateDisplayText})",
                                   ChildNodesCount = 0,
                                   Id = rootControllerAnalogInput.ID,
                                   ImageKey =
                                       OTIS_TERMINAL_FOLDER_IMAGE_KEY,
                                   ViewType =
                                       typeof (IOtisVirtualTerminalTreeNodeView)
                               };
                base.AddChildNodeAndSelectIt();
                

            }
            catch (Exception ex)
            {
                // The base add is skipped, and the only trace of the failure is LastException.
                LastException = ex;
                return;
            }           

        }

        public override void ShowDocumentView()
        {
            int id = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // Looks up a presenter named from the node id, e.g. id 9 gives
            // "9_OtisVirtualTerminals". One is created only when none is found, so repeated opens
            // share one view.
            IOtisVirtualTerminalMasterDetailsViewPresenter presenter =
                viewPresenterManager.GetPresenterInstance<IOtisVirtualTerminalMasterDetailsViewPresenter>(
                    $"{id}_OtisVirtualTerminals") ??
                viewPresenterManager.CreatePresenterInstance<IOtisVirtualTerminalMasterDetailsViewPresenter>(
                    $"{id}_OtisVirtualTerminals");

            var viewParameters = new MasterDetailsViewParameters
                                     {
                                         Caption =
                                             SystemObjectNames.OtisVirtualTerminalPlural,
                                         Id = id,
                                         ParametersType =
                                             MasterDetailsViewParametersType.RootNode
                                     };

            presenter.ShowView(ShowMode.Normal, viewParameters, null);
        }

        
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            int rootControllerAnalogInputId = (int)View.GetNodeId();

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IOtisVirtualTerminalProxyService otisVirtualTerminalService = serverProxy.GetService<IOtisVirtualTerminalProxyService>();
            try
            {
                // The root node id is used as the controller id to fetch this node's terminals.
                var result = otisVirtualTerminalService.GetByControllerId(rootControllerAnalogInputId);

                List<OtisVirtualTerminal> list = result.ToList();

                // Every child has zero children and the root image. Its back colour is the online
                // colour only when IsOnline is true, so false or null both give the offline
                // colour.
                ChildNodesData = list
                    .ConvertAll(otisVirtualTerminal => new TreeNodeData
                                          {
                                              Caption = $"{otisVirtualTerminal.Name.PrefixWith(otisVirtualTerminal.ID)} ({otisVirtualTerminal.OnlineStateDisplayText})",
                                              ChildNodesCount = 0,
                                              Id = otisVirtualTerminal.ID,
                                              ImageKey =
                                                  OTIS_TERMINAL_FOLDER_IMAGE_KEY,
                                              ViewType =
                                                  typeof(IOtisVirtualTerminalTreeNodeView),
                                              UseBackColor = true,
                                              BackColor = otisVirtualTerminal.IsOnline == true
                                                  ? BaseSystemColors.GetFor(OnlineStates.Online)
                                                  : BaseSystemColors.GetFor(OnlineStates.Offline)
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
            // Returns the constructor's array, the same instance on every call.
            return _usedNodeImages;
        }

        public IRootOtisVirtualTerminalsTreeNodeView View
        {
            // Throws InvalidCastException if base.View is not this node's view type.
            get { return (IRootOtisVirtualTerminalsTreeNodeView) base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // The current state decides whether data is re-read. The method then returns NodeData
            // as last stored.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // Ignores the result code, so a failed read returns the previous NodeData.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Differs from the image code loaded in the constructor.
        /// </summary>
        public override short SystemObjectCode => 2119;

        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();

                // Asks the server on each read. It is true only when the tree sort field is
                // Description.
                return systemParametersService.GetNavigationTreeSortByField() == SortByField.Description;
            }
        }
    }
}
