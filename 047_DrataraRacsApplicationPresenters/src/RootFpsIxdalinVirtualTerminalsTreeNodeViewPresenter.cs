/*
 * Presents one controller's folder of Ixdalin fire protection virtual terminals in the navigation
 * tree. It reads from the server through IFireProtectionSystemVirtualTerminalProxyService and uses
 * the node id as the controller id. GetNodeDataFromDatasource fetches only a terminal count for
 * the folder's NodeData, and GetChildNodesDataFromDatasource turns each loaded terminal into a
 * child node. Adding takes two calls that share state: ShowModalAddingView opens the add dialog
 * and records LastAddedRowId, then AddChildNodeAndSelectIt looks that row up and builds the new
 * child's node. Failures inside the try blocks are stored in LastException; the loaders then
 * return Error, and AddChildNodeAndSelectIt just stops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Folder node listing the Ixdalin fire protection virtual terminals of one controller; the node
    /// id is the controller id, and each child node is one terminal.
    /// </summary>
    public class RootFpsIxdalinVirtualTerminalsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootFpsIxdalinVirtualTerminalsTreeNodeView>,IRootFpsIxdalinVirtualTerminalsTreeNodeViewPresenter, IRootFpsIxdalinVirtualTerminalsTreeNodeViewEvents,IRootFpsIxdalinVirtualTerminalsTreeNodeViewPresenterActions, IRootFpsIxdalinVirtualTerminalsTreeNodeViewPresenterCommandStates
    {
        /// <summary>
        /// Both the folder node and every child node it builds use this key, and it matches the Key
        /// of the one image registered in _usedNodeImages.
        /// </summary>
        protected const string FPS_IXDALIN_TERMINAL_FOLDER_IMAGE_KEY = "fire_protection_system_terminal";
        /// <summary>
        /// Built once in the constructor, and GetUsedNodeImages returns this same array instance on
        /// every call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Set by AddDialogResultCallback and read by ShowModalAddingView; nothing clears it
        /// between dialogs, so it holds the last result reported.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        public RootFpsIxdalinVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) 
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    // The image comes from the system image service by a fixed object code; only
                    // the Key below ties it to the nodes.
                    Image = GetSystemImageService().GetRasterSystemObjectImage((short)2157),
                    Key = FPS_IXDALIN_TERMINAL_FOLDER_IMAGE_KEY
                }
            };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IFireProtectionSystemVirtualTerminalProxyService virtualTerminalProxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            try
            {
                // The node id is unboxed to int, so the node must carry an int id; this cast is
                // inside the try, so a wrong type ends as an Error result.
                var controllerId = (int) View.GetNodeId();
                // Only the count is fetched here, so the folder node carries its child count
                // without loading the terminals themselves.
                int childNodeCount = virtualTerminalProxyService.Count<FpsIxdalinVirtualTerminal>(controllerId);
                NodeData = new TreeNodeData                
                {
                    Caption = SystemObjectNames.FpsIxdalinVirtualTerminalPlural,
                    ChildNodesCount = childNodeCount,
                    Id = controllerId,
                    ImageKey = FPS_IXDALIN_TERMINAL_FOLDER_IMAGE_KEY, 
                    ViewType = typeof(IRootFpsIxdalinVirtualTerminalsTreeNodeView)
                };
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                // If the count fails, NodeData keeps its previous value, because it is assigned
                // only after the count succeeds.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Reports this folder as a node that accepts additions; the add itself goes through
        /// ShowModalAddingView and then AddChildNodeAndSelectIt.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // The folder's controller id is handed to the add dialog as AddViewParameters.Id, the
            // parent of the terminal being added.
            var parentControllerId = (int) View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IFpsIxdalinVirtualTerminalAddViewPresenter addViewPresenter = viewPresenterManager.CreatePresenterInstance<IFpsIxdalinVirtualTerminalAddViewPresenter>();
            // The result is read from _modalAddingViewResult right after ShowDialog, so the dialog
            // must invoke AddDialogResultCallback before ShowDialog returns; otherwise the value
            // left by an earlier dialog is returned.
            addViewPresenter.ShowDialog(AddDialogResultCallback,  new AddViewParameters { Id = parentControllerId});
            // LastAddedRowId is updated only on DataChanged, so any other result leaves the
            // previous id in place for AddChildNodeAndSelectIt.
            if (_modalAddingViewResult == AddViewDialogResult.DataChanged)
            {
                LastAddedRowId = addViewPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // The boxed result is unboxed to AddViewDialogResult, so a value of another type
            // throws InvalidCastException here.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IFireProtectionSystemVirtualTerminalProxyService virtualTerminalProxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>(); 
            try
            {
                // Looks up the row the add dialog reported through LastAddedRowId, so this must
                // run after ShowModalAddingView returned DataChanged.
                FireProtectionSystemVirtualTerminal virtualTerminal =
                    virtualTerminalProxyService.GetListItemById(LastAddedRowId);
                
                // NodeData now describes the new terminal, not this folder, until
                // GetNodeDataFromDatasource runs again. Its fields match the child nodes built in
                // GetChildNodesDataFromDatasource, and base.AddChildNodeAndSelectIt runs only if
                // the lookup succeeded.
                NodeData = new TreeNodeData                
                {
                    Caption = virtualTerminal.Name.PrefixWith((object)virtualTerminal.ID),
                    ChildNodesCount = 3,
                    Id = virtualTerminal.ID,
                    ImageKey = FPS_IXDALIN_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IFpsIxdalinVirtualTerminalTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // The method returns nothing, so callers learn of a failed lookup only through
                // LastException.
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
            var controllerId = (int)View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // The instance key includes the controller id, so each controller gets its own list
            // view and opening it again reuses that view; for controller 7 the key is
            // "7_FpsIxdalinVirtualTerminals".
            IFpsIxdalinVirtualTerminalMasterDetailsViewPresenter masterDetailsViewPresenter =viewPresenterManager.GetPresenterInstance<IFpsIxdalinVirtualTerminalMasterDetailsViewPresenter>("{0}_FpsIxdalinVirtualTerminals".FormatWith(controllerId)) ??
                                                                                            viewPresenterManager.CreatePresenterInstance<IFpsIxdalinVirtualTerminalMasterDetailsViewPresenter>("{0}_FpsIxdalinVirtualTerminals".FormatWith(controllerId));

            // Id carries the controller id, so the opened list is tied to the same controller as
            // the instance key above.
            var parametersStandardViewMasterDetails = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.FpsIxdalinVirtualTerminalPlural,
                Id = controllerId,
                ParametersType = MasterDetailsViewParametersType.SubSystemObjectWithDetailPresenter
            };

            // ShowView is called whether the presenter was found or newly created.
            masterDetailsViewPresenter.ShowView(ShowMode.Show, parametersStandardViewMasterDetails);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // This cast is outside the try, so a node id that is not an int throws to the caller
            // instead of becoming an Error result.
            var controllerId = (int)View.GetNodeId();
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IFireProtectionSystemVirtualTerminalProxyService proxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
            try
            {
                // Loads this controller's full terminal list; an empty list gives an empty
                // ChildNodesData array and still returns Ok.
                List<FpsIxdalinVirtualTerminal> fpsIxdalinVirtualTerminals = proxyService.GetByControllerId<FpsIxdalinVirtualTerminal>(controllerId).ToList();
                // Each terminal becomes one child node, in the order the proxy returned it, with a
                // fixed ChildNodesCount of 3 and the same fields AddChildNodeAndSelectIt uses for
                // a newly added terminal.
                ChildNodesData = fpsIxdalinVirtualTerminals
                    .ConvertAll(fpsIxdalinVirtualTerminal => new TreeNodeData
                    {
                        Caption =fpsIxdalinVirtualTerminal.Name.PrefixWith((object)fpsIxdalinVirtualTerminal.ID),
                        ChildNodesCount = 3,
                        Id = fpsIxdalinVirtualTerminal.ID,
                        ImageKey = FPS_IXDALIN_TERMINAL_FOLDER_IMAGE_KEY,
                        ViewType = typeof(IFpsIxdalinVirtualTerminalTreeNodeView)
                    })
                    .ToArray();

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                // ChildNodesData keeps its previous value when loading or conversion fails.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Read from the server's system parameters on every access and never cached, so a change
        /// to the navigation tree sort setting applies on the next read; it is true only when that
        /// setting is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Name;
            }
        }

        /// <summary>
        /// The getter's cast throws InvalidCastException if base.View holds a view of another type.
        /// </summary>
        public IRootFpsIxdalinVirtualTerminalsTreeNodeView View
        {
            get { return (IRootFpsIxdalinVirtualTerminalsTreeNodeView)base.View; }
            set {base.View = value; }
        }

        public override short SystemObjectCode
        {
            get { return 2156; }
        }
    }
}
