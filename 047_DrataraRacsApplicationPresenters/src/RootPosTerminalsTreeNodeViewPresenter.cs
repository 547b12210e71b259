/*
 * Supplies the navigation tree with the root folder node for POS terminals and its child terminal
 * nodes, and opens the add dialog and the terminals document view from that node. Node and child
 * data come from IPosTerminalProxyService, obtained through the server proxy, and are written into
 * the inherited NodeData and ChildNodesData. Server exceptions are stored in LastException and
 * reported as Fail instead of propagating. Adding takes two steps: ShowModalAddingView stores the
 * new row id in LastAddedRowId when the dialog ends in Save, and AddChildNodeAndSelectIt then
 * reloads that terminal to build the new child node.
 */
using System;
using System.Linq;
using Dratara.Application.Commands.ViewCommands;
using Dratara.Application.Language.Interfaces;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Commands.CommandsDomainModel;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Languages;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootPosTerminalsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootPosTerminalsTreeNodeView>, IRootPosTerminalsTreeNodeViewPresenter, IRootPosTerminalsTreeNodeViewEvents
    {
        /// <summary>
        /// Image key for the folder node and for listed child terminals; FEEDER_IMAGE_KEY holds the
        /// same string, so both keys resolve to the same image.
        /// </summary>
        private const string POS_TERMINAL_FOLDER_IMAGE_KEY = "pos_terminal";

        private const string FEEDER_IMAGE_KEY = "pos_terminal";
        
        /// <summary>
        /// Built once in the constructor and handed out unchanged by GetUsedNodeImages; both
        /// entries use the PosTerminal system image.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set only by AddDialogResultCallback and read by ShowModalAddingView after ShowDialog
        /// returns; it is not reset, so it keeps its value between dialogs.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        public RootPosTerminalsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services,string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.PosTerminal),
                    Key = POS_TERMINAL_FOLDER_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.PosTerminal),
                    Key = FEEDER_IMAGE_KEY
                }
            };
    }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var posTerminalProxyService = serverProxy.GetService<IPosTerminalProxyService>();
            try
            {
                // The view's node id serves both as this folder's Id and as the argument for
                // counting its children.
                var rootFolderId = (int) View.GetNodeId();
                var feedersCount = posTerminalProxyService.Count(rootFolderId);

                // NodeData is replaced only after the count call succeeds; on an exception the
                // previous NodeData stays in place.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.PosTerminalPlural,
                    ChildNodesCount = feedersCount,
                    Id = rootFolderId,
                    ImageKey = POS_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootPosTerminalsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                // The caller learns of the failure only through the Fail result and LastException.
                LastException = exc;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        public override bool IsSelectedAddAbleNode()
        {
            // Always true, so the folder accepts new children in every state.
            return true;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var nodeId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var addPosTerminalViewPresenter = viewPresenterManager.CreatePresenterInstance<IPosTerminalAddViewPresenter>();
            // The dialog reports its result through AddDialogResultCallback rather than a return
            // value, and the field is read right after ShowDialog returns, so this relies on the
            // callback having run by then.
            addPosTerminalViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = nodeId });
            // Only a Save result publishes the new row id; after any other result LastAddedRowId
            // keeps its previous value.
            if (_modalAddingViewResult == AddViewDialogResult.Save)
            {
                LastAddedRowId = addPosTerminalViewPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var posTerminalProxyService = serverProxy.GetService<IPosTerminalProxyService>();

            try
            {
                // Reads the terminal whose id ShowModalAddingView stored in LastAddedRowId, so
                // this must follow a Save.
                var posTerminal = posTerminalProxyService.GetListItemById(LastAddedRowId);


                // A null Feeders collection throws here and lands in the catch, which leaves
                // NodeData unchanged and skips the base call.
                var feedersCount =  posTerminal. Feeders.Count;
                NodeData = new TreeNodeData
                {
                    Caption = posTerminal.Name.PrefixWith(posTerminal.ID),
                    ChildNodesCount = feedersCount,
                    Id = posTerminal.ID,
                    ImageKey = FEEDER_IMAGE_KEY,
                    ViewType = typeof(IPosTerminalTreeNodeView)
                };

                // Reached only when the lookup and mapping above succeeded, with NodeData already
                // describing the new terminal node.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exc)
            {
                LastException = exc;
            }
        }

        public override void ShowDocumentView()
        {
            var nodeId = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // Presenter instances are keyed per node: node 7 gives "7_PosTerminals". An existing
            // presenter under that key is reused; otherwise one is created under it.
            var posTerminalMasterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IPosTerminalMasterDetailsViewPresenter>((string.Format("{0}_PosTerminals", nodeId))) ??
                                                        viewPresenterManager.CreatePresenterInstance<IPosTerminalMasterDetailsViewPresenter>(string.Format("{0}_PosTerminals", nodeId));

            var viewParameters = new MasterDetailsViewParameters
            {
                Id = nodeId,
                Caption = SystemObjectNames.PosTerminalPlural,
                ParametersType = MasterDetailsViewParametersType.Caption
            };

            posTerminalMasterDetailsViewPresenter.ShowView(ShowMode.OpenIfOpen, viewParameters);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var posTerminalProxyService = serverProxy.GetService<IPosTerminalProxyService>();
            try
            {
                // The view's node id is not passed, so every terminal is listed whichever root
                // node asks.
                var posTerminals = posTerminalProxyService.GetAllListItems().ToList();

                // Each terminal becomes a child node whose ChildNodesCount is its feeder count, or
                // 0 when Feeders is null; the list is then copied to an array.
                ChildNodesData = posTerminals.ConvertAll(posTerminal => new TreeNodeData
                {
                    Caption = posTerminal.Name.PrefixWith(posTerminal.ID),
                    ChildNodesCount = (posTerminal.Feeders ?? new Feeder[0]).Count,
                    Id = posTerminal.ID,
                    ImageKey = POS_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IPosTerminalTreeNodeView)
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #region Members of IRootPosTerminalsTreeNodeViewPresenter

        /// <summary>
        /// Hides the base View with the typed interface; the getter casts base.View, so a view of
        /// another type throws InvalidCastException.
        /// </summary>
        public new IRootPosTerminalsTreeNodeView View { get => (IRootPosTerminalsTreeNodeView)base.View; set => base.View = value; }
        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state object before returning NodeData, whereas
            // GetNodeDataWithoutViewUpdate reloads the data directly.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The Success or Fail result is discarded; on failure the caller gets whatever
            // NodeData held before.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        #endregion Members of IRootPosTerminalsTreeNodeViewPresenter

        public override short SystemObjectCode
        {
            get { return SystemObjectCodes.PosTerminal; }
        }

        protected override bool SortChildsByCaption
        {
            get
            {
                // The setting is read from the server on every access, and children are sorted by
                // caption only when the configured field is Name.
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                var sortByField = systemParametersService.GetNavigationTreeSortByField();

                return sortByField == SortByField.Name;
            }
        }
    }
}
