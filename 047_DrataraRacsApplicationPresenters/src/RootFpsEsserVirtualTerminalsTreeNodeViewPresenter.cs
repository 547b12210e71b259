/*
 * Presents the tree folder node that groups the Esser virtual terminals of one fire protection
 * controller, and takes the controller's ID from the node's own ID. GetNodeDataFromDatasource
 * counts that controller's Esser terminals for the folder, and GetChildNodesDataFromDatasource
 * loads them as child nodes. Both store what they build in NodeData or ChildNodesData; on failure
 * they put the exception in LastException and return Exception. Adding takes two steps:
 * ShowModalAddingView opens the add dialog and stores the new row ID in LastAddedRowId, then
 * AddChildNodeAndSelectIt reads that row back and passes it to the base class. ShowDocumentView
 * opens a master-details document for the same controller.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Services.Data;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootFpsEsserVirtualTerminalsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootFpsEsserVirtualTerminalsTreeNodeView>,
        IRootFpsEsserVirtualTerminalsTreeNodeViewPresenter
    {
        /// <summary>
        /// The folder node and every child node built here use this key, and the constructor
        /// registers the matching image under it. The Siemens presenter uses the same literal.
        /// </summary>
        protected const string FPS_ESSER_TERMINAL_FOLDER_IMAGE_KEY = "fire_protection_system_terminal";
        /// <summary>
        /// Built once in the constructor; GetUsedNodeImages returns this same array on every call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Only AddDialogResultCallback writes this field, and ShowModalAddingView reads it right
        /// after the dialog returns, so it holds the result of the most recent callback.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        public RootFpsEsserVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The image is requested once, when the presenter is built, from the system image
            // service with a fixed object code, then cast to System.Drawing.Image. The cast throws
            // if the service returns any other type.
            _usedNodeImages = new[]
                              {
                                  new TreeNodeImage
                                  {
                                      Image =
                                          (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(
                                          2180),
                                      Key = FPS_ESSER_TERMINAL_FOLDER_IMAGE_KEY
                                  }
                              };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

            // Reading the node ID happens inside the try too, so a bad ID becomes an Exception
            // result and is not thrown to the caller.
            try
            {
                // The cast throws if the node ID is null or not an int, and the catch below takes
                // that exception.
                var vmsControllerId = (int)View.GetNodeId();
                // Counts only FpsEsserVirtualTerminal rows for this controller. A controller with
                // no Esser terminals gives a folder with 0 children.
                var fpsEsserVirtualTerminalsCount = proxyService.Count<FpsEsserVirtualTerminal>(vmsControllerId);

                // ViewType names this folder's own view interface, while the child nodes use
                // IFpsEsserVirtualTerminalTreeNodeView.
                NodeData = new TreeNodeData
                          {
                              Caption = SystemObjectNames.FpsEsserVirtualTerminalPlural,
                              ChildNodesCount = fpsEsserVirtualTerminalsCount,
                              Id = vmsControllerId,
                              ImageKey = FPS_ESSER_TERMINAL_FOLDER_IMAGE_KEY,
                              ViewType = typeof(IRootFpsEsserVirtualTerminalsTreeNodeView)
                          };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // The exception is kept for the caller and not rethrown, and NodeData keeps
                // whatever it held before.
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
        /// Unlike the data loaders, nothing here catches exceptions, so a failed node-ID cast or a
        /// failed presenter creation reaches the caller.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var fpsControllerId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IFpsEsserVirtualTerminalAddViewPresenter fpsEsserVirtualTerminalAddViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IFpsEsserVirtualTerminalAddViewPresenter>();

            // Passes this controller's ID to the dialog. The check below depends on
            // AddDialogResultCallback having run by the time ShowDialog returns.
            fpsEsserVirtualTerminalAddViewPresenter.ShowDialog(AddDialogResultCallback,
                                                               new AddViewParameters
                                                               {
                                                                   Id = fpsControllerId
                                                               });

            // Only an Added result updates LastAddedRowId. Any other result leaves the earlier
            // value, which AddChildNodeAndSelectIt would read.
            if (_modalAddingViewResult == AddViewDialogResult.Added)
            {
                LastAddedRowId = fpsEsserVirtualTerminalAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Unboxes the dialog result; a null argument or one of another type throws.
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
                FireProtectionSystemVirtualTerminal fpsEsserVirtualTerminal = proxyService.GetListItemById(LastAddedRowId);

                // NodeData is replaced with the new terminal's data just before the base call
                // runs. The child count is fixed at 3, the same as for nodes built in
                // GetChildNodesDataFromDatasource.
                NodeData = new TreeNodeData
                          {
                              Caption = fpsEsserVirtualTerminal.Name.PrefixWith(fpsEsserVirtualTerminal.ID),
                              ChildNodesCount = 3,
                              Id = fpsEsserVirtualTerminal.ID,
                              ImageKey = FPS_ESSER_TERMINAL_FOLDER_IMAGE_KEY,
                              ViewType = typeof(IFpsEsserVirtualTerminalTreeNodeView)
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
            // creates one under that key only when the lookup returns null. Each controller
            // therefore keeps one document presenter, reused on later calls.
            IFpsEsserVirtualTerminalMasterDetailsViewPresenter documentPresenter =
                viewPresenterManager
                    .GetPresenterInstance<IFpsEsserVirtualTerminalMasterDetailsViewPresenter>(
                        "{0}_FpsEsserVirtualTerminals".FormatWith(fpsControllerId)) ??
                viewPresenterManager
                    .CreatePresenterInstance<IFpsEsserVirtualTerminalMasterDetailsViewPresenter>(
                        "{0}_FpsEsserVirtualTerminals".FormatWith(fpsControllerId));

            // The parameters type marks Id as a controller ID, the same ID used in the presenter
            // key.
            var viewParameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.FpsEsserVirtualTerminalPlural,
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
                // Fetches only this controller's FpsEsserVirtualTerminal rows. ToList gives a List
                // so ConvertAll can map it, and an empty result gives an empty array.
                var fpsEsserVirtualTerminals =
                    proxyService.GetByControllerId<FpsEsserVirtualTerminal>(fpsControllerId).ToList();

                // Each child gets a caption from PrefixWith on its name and ID, and a fixed
                // ChildNodesCount of 3 instead of a queried count.
                ChildNodesData = fpsEsserVirtualTerminals.ConvertAll(
                    fpsEsserVirtualTerminal => new TreeNodeData
                                              {
                                                  Caption =
                                                      fpsEsserVirtualTerminal.Name
                                                                                    .PrefixWith
                                                                                    (fpsEsserVirtualTerminal.ID),
                                                  ChildNodesCount = 3,
                                                  Id = fpsEsserVirtualTerminal.ID,
                                                  ImageKey = FPS_ESSER_TERMINAL_FOLDER_IMAGE_KEY,
                                                  ViewType = typeof(IFpsEsserVirtualTerminalTreeNodeView)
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
        /// Read from the server's system parameters each time it is accessed: true only when the
        /// navigation tree sort field is Name, false for any other field. The getter has no try, so
        /// a server failure propagates.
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
        /// A fixed code; the Siemens presenter returns the same value.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 2156; }
        }

        /// <summary>
        /// Hides the base View with a typed version. The getter casts base.View and throws
        /// InvalidCastException if it holds another view type, and the setter stores the typed
        /// value on the base.
        /// </summary>
        public new IRootFpsEsserVirtualTerminalsTreeNodeView View
        {
            get { return (IRootFpsEsserVirtualTerminalsTreeNodeView)base.View; }
            set { base.View = value; }
        }
    }
}
