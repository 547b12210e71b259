/*
 * Presents the tree folder node that groups the Siemens virtual terminals of one fire protection
 * controller, and takes the controller's ID from the node's own ID. GetNodeDataFromDatasource
 * counts that controller's Siemens terminals, and GetChildNodesDataFromDatasource loads them as
 * child nodes. On failure both record the exception in LastException and return Exception instead
 * of throwing. Adding takes two steps: ShowModalAddingView runs the add dialog and stores the new
 * row ID in LastAddedRowId, then AddChildNodeAndSelectIt reads that row back and hands it to the
 * base class. ShowDocumentView opens a master-details document per controller.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Services.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootFpsSiemensVirtualTerminalsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootFpsSiemensVirtualTerminalsTreeNodeView>,
        IRootFpsSiemensVirtualTerminalsTreeNodeViewPresenter
    {
        /// <summary>
        /// The folder and every child node built here use this key, and the constructor registers
        /// the matching image under it. It has the same literal as the Esser presenter's key.
        /// </summary>
        protected const string FPS_SIEMENS_TERMINAL_FOLDER_IMAGE_KEY = "fire_protection_system_terminal";
        /// <summary>
        /// Built once in the constructor; GetUsedNodeImages returns this same array each time.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Only AddDialogResultCallback sets this field, and ShowModalAddingView reads it after the
        /// dialog, so it holds the most recent callback's result.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        public RootFpsSiemensVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The image is fetched once, during construction, from the system image service with a
            // fixed object code, then cast to System.Drawing.Image, which throws if the service
            // returns another type.
            _usedNodeImages = new[]
                              {
                                  new TreeNodeImage
                                  {
                                      Image =
                                          (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(
                                          2158),
                                      Key = FPS_SIEMENS_TERMINAL_FOLDER_IMAGE_KEY
                                  }
                              };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            // The node-ID cast is inside the try, so a null or non-int ID ends as an Exception
            // result.
            try
            {
                var vmsControllerId = (int)View.GetNodeId();
                // Counts only FpsSiemensVirtualTerminal rows for this controller. With none, the
                // folder reports 0 children.
                var fpsSiemensVirtualTerminalsCount = proxyService.Count<FpsSiemensVirtualTerminal>(vmsControllerId);

                // ViewType is this folder's own view interface; the child nodes use
                // IFpsSiemensVirtualTerminalTreeNodeView.
                NodeData = new TreeNodeData
                          {
                              Caption = SystemObjectNames.FpsSiemensVirtualTerminalPlural,
                              ChildNodesCount = fpsSiemensVirtualTerminalsCount,
                              Id = vmsControllerId,
                              ImageKey = FPS_SIEMENS_TERMINAL_FOLDER_IMAGE_KEY,
                              ViewType = typeof(IRootFpsSiemensVirtualTerminalsTreeNodeView)
                          };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // The error is kept for the caller, and NodeData keeps its previous value.
                LastException = ex;
                return GetDataFromDatasourceResult.Exception;
            }
        }

        /// <summary>
        /// Always true, so adding is offered whenever this folder is selected.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }

        /// <summary>
        /// No try here, so a failed node-ID cast or presenter creation propagates to the caller.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var fpsControllerId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IFpsSiemensVirtualTerminalAddViewPresenter fpsSiemensVirtualTerminalAddViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IFpsSiemensVirtualTerminalAddViewPresenter>();

            // Passes this controller's ID to the dialog. The check below depends on
            // AddDialogResultCallback having run by the time ShowDialog returns.
            fpsSiemensVirtualTerminalAddViewPresenter.ShowDialog(AddDialogResultCallback,
                                                               new AddViewParameters
                                                               {
                                                                   Id = fpsControllerId
                                                               });

            // Only an Added result updates LastAddedRowId. Otherwise the earlier value remains,
            // and AddChildNodeAndSelectIt would use it.
            if (_modalAddingViewResult == AddViewDialogResult.Added)
            {
                LastAddedRowId = fpsSiemensVirtualTerminalAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Unboxes the dialog result; null or any other type throws.
        /// </summary>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Expects LastAddedRowId to hold the row set by a successful ShowModalAddingView.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                FireProtectionSystemVirtualTerminal fpsSiemensVirtualTerminal = proxyService.GetListItemById(LastAddedRowId);

                // NodeData is set to the new terminal just before the base call. This node starts
                // with a ChildNodesCount of 0, while nodes loaded by
                // GetChildNodesDataFromDatasource report 3.
                NodeData = new TreeNodeData
                          {
                              Caption = fpsSiemensVirtualTerminal.Name.PrefixWith(fpsSiemensVirtualTerminal.ID),
                              ChildNodesCount = 0,
                              Id = fpsSiemensVirtualTerminal.ID,
                              ImageKey = FPS_SIEMENS_TERMINAL_FOLDER_IMAGE_KEY,
                              ViewType = typeof(IFpsSiemensVirtualTerminalTreeNodeView)
                          };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // On failure the base call is skipped and the error is only stored.
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
            var fpsControllerId = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // Looks up the document presenter under a key formed from the controller ID, and
            // creates one under that key only if the lookup returns null. Each controller
            // therefore keeps one document presenter, reused on later calls.
            IFpsSiemensVirtualTerminalMasterDetailsViewPresenter documentPresenter =
                viewPresenterManager
                    .GetPresenterInstance<IFpsSiemensVirtualTerminalMasterDetailsViewPresenter>(
                        "{0}_FpsSiemensVirtualTerminals".FormatWith(fpsControllerId)) ??
                viewPresenterManager
                    .CreatePresenterInstance<IFpsSiemensVirtualTerminalMasterDetailsViewPresenter>(
                        "{0}_FpsSiemensVirtualTerminals".FormatWith(fpsControllerId));

            // The parameters type marks Id as a controller ID, the same ID used in the presenter
            // key.
            var viewParameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.FpsSiemensVirtualTerminalPlural,
                ParametersType = MasterDetailsViewParametersType.FpsControllerId,
                Id = fpsControllerId
            };

            documentPresenter.ShowView(ShowMode.View, viewParameters);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var fpsControllerId = (int)View.GetNodeId();

            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            try
            {
                // Fetches only this controller's FpsSiemensVirtualTerminal rows. ToList gives a
                // List for ConvertAll, and an empty result gives an empty array.
                var fpsSiemensVirtualTerminals =
                    proxyService.GetByControllerId<FpsSiemensVirtualTerminal>(fpsControllerId).ToList();

                // Each child gets a caption from PrefixWith on its name and ID, and a fixed
                // ChildNodesCount of 3 instead of a queried count.
                ChildNodesData = fpsSiemensVirtualTerminals.ConvertAll(
                    fpsSiemensVirtualTerminal => new TreeNodeData
                                              {
                                                  Caption =
                                                      fpsSiemensVirtualTerminal.Name
                                                                                    .PrefixWith
                                                                                    (fpsSiemensVirtualTerminal.ID),
                                                  ChildNodesCount = 3,
                                                  Id = fpsSiemensVirtualTerminal.ID,
                                                  ImageKey = FPS_SIEMENS_TERMINAL_FOLDER_IMAGE_KEY,
                                                  ViewType = typeof(IFpsSiemensVirtualTerminalTreeNodeView)
                                              }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Exception;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Read from the server's system parameters on every access: true only when the navigation
        /// tree sort field is Name, false for any other field. A server failure here is not caught.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                SortByField navigationTreeSortByField = systemParametersService.GetNavigationTreeSortByField();

                return navigationTreeSortByField == SortByField.Name;
            }
        }

        /// <summary>
        /// A fixed code, the same value the Esser presenter returns.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 2156; }
        }

        /// <summary>
        /// Hides the base View with a typed version. The getter casts base.View and throws
        /// InvalidCastException if another view type is stored, and the setter stores the typed
        /// value on the base.
        /// </summary>
        public new IRootFpsSiemensVirtualTerminalsTreeNodeView View
        {
            get { return (IRootFpsSiemensVirtualTerminalsTreeNodeView)base.View; }
            set { base.View = value; }
        }
    }
}
