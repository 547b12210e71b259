/*
 * Presents the root folder node for KoneTurnstileDisplay rows in a navigation tree, building
 * TreeNodeData records from server proxy services. GetNodeDataFromDatasource describes the folder
 * with a child count the server computes for the node id, while GetChildNodesDataFromDatasource
 * lists every row the service's GetAll returns as a gray leaf node. Adding runs in order:
 * ShowModalAddingView captures the dialog outcome through a callback and stores the new row id in
 * LastAddedRowId, then AddChildNodeAndSelectIt loads that row into NodeData before calling the
 * base step. Data errors are stored in LastException, and ShowDocumentView opens or reuses a
 * master-details view keyed by the node id.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Communication;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using System;
using System.Drawing;
using System.Linq;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Domain.MainModule.Localization;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.MainModule.Entities;

    /// <summary>
    /// Presenter of the RootKoneTurnstileDisplay class display
    /// </summary>
    public class RootKoneTurnstileDisplayTreeNodeViewPresenter : RootTreeNodeViewPresenter<Racs.Application.Views.TreeView.IRootKoneTurnstileDisplayTreeNodeView>, IRootKoneTurnstileDisplayTreeNodeViewPresenter, IRootKoneTurnstileDisplayTreeNodeViewEvents
    {
        /// <summary>
        /// One key links the folder node, every child node and the registered image, so all of them
        /// show the same picture.
        /// </summary>
        private const string KONE_TURNSTILE_DISPLAY_IMAGE_KEY = "kone_turnstile_display";
        /// <summary>
        /// Created once in the constructor and handed out as the same array by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set by AddDialogResultCallback and read by ShowModalAddingView; it holds the enum's
        /// default value until the first callback.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// Initializes a new instance of the RootKoneTurnstileDisplayTreeNodeViewPresenter class display
        /// </summary>
        /// <param name="services">The services.</param>
        /// <param name="viewRunParameters"></param>
        public RootKoneTurnstileDisplayTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // The system image is fetched as SVG and rendered to a bitmap through ToBitmap before
            // registration under the display image key.
            this._usedNodeImages = new TreeNodeImage[] { new TreeNodeImage { Image = this.GetSystemImageService().GetSvgSystemObjectImage((short)SystemObjectCodes.KoneTurnstileDisplay).ToBitmap(), Key = KONE_TURNSTILE_DISPLAY_IMAGE_KEY } };
        }

        /// <summary>
        /// Gets the node data from datasource.
        /// </summary>
        /// <returns>Result of catching data from datasource</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            IKoneTurnstileDisplayProxyService service = serverProxy.GetService<IKoneTurnstileDisplayProxyService>();

            try
            {
                // The cast node id is used for the server count and as the folder's Id.
                int id = (int)View.GetNodeId();
                // The count comes from the server rather than from loaded children.
                int childrenCount = service.Count(id);

                this.NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.KoneTurnstileDisplayPlural,
                    ChildNodesCount = childrenCount,
                    Id = id,
                    ImageKey = KONE_TURNSTILE_DISPLAY_IMAGE_KEY,
                    ViewType = typeof(Racs.Application.Views.TreeView.IRootKoneTurnstileDisplayTreeNodeView)
                };
                // NodeData changes only when both calls succeed; after a failure the previous
                // value stays.
                return GetDataFromDatasourceResult.Done;
            }
            catch (Exception exception)
            {
                // Errors are returned as DoneWithExceptions with the exception kept in
                // LastException, never rethrown.
                this.LastException = exception;
                return GetDataFromDatasourceResult.DoneWithExceptions;
            }
        }

        /// <summary>
        /// Determines whether [is selected add able node].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is selected add able node]; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsSelectedAddAbleNode()
        {
            // This folder node accepts additions unconditionally.
            return true;
        }

        /// <summary>
        /// Shows the add view.
        /// </summary>
        /// <returns>Result of the adding node</returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            IKoneTurnstileDisplayAddViewPresenter presenter = viewPresenterManager.CreatePresenterInstance<IKoneTurnstileDisplayAddViewPresenter>();
            // The dialog gets this folder's node id through AddViewParameters.
            presenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = (int)View.GetNodeId() });

            // Depends on AddDialogResultCallback having set the field by the time ShowDialog
            // returns; only an Ok result updates LastAddedRowId.
            if (this._modalAddingViewResult == AddViewDialogResult.Ok)
            {
                this.LastAddedRowId = presenter.AddedRowId;
            }

            // AddChildNodeAndSelectIt later reads the LastAddedRowId set above.
            return this._modalAddingViewResult;
        }

        /// <summary>
        /// Adds the dialog result callback.
        /// </summary>
        /// <param name="result">The result.</param>
        private void AddDialogResultCallback(object result)
        {
            // The object argument is unboxed to AddViewDialogResult.
            this._modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Adds the child node and select it.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            IKoneTurnstileDisplayProxyService service = serverProxy.GetService<IKoneTurnstileDisplayProxyService>();

            try
            {
                // Fetches the row whose id ShowModalAddingView saved on Ok.
                var koneTurnstileDisplay = service.GetListItemById(this.LastAddedRowId);
                // Replaces NodeData with the new child's data: caption from Name and PrefixWith
                // with the row ID, zero children, child view type and default fore color.
                NodeData = new TreeNodeData
                {
                    Caption = koneTurnstileDisplay.Name.PrefixWith(koneTurnstileDisplay.ID),
                    ChildNodesCount = 0,
                    Id = koneTurnstileDisplay.ID,
                    ImageKey = KONE_TURNSTILE_DISPLAY_IMAGE_KEY,
                    ViewType = typeof(Racs.Application.Views.TreeView.IKoneTurnstileDisplayTreeNodeView)
                };

                // Called only after NodeData describes the new row; skipped when the lookup
                // throws.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                // The exception is kept in LastException and not rethrown.
                LastException = exception;
            }
        }

        /// <summary>
        /// Shows the document view.
        /// </summary>
        public override void ShowDocumentView()
        {
            int id = (int)View.GetNodeId();

            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            // The node id doubles as a virtual controller id, whose DisplayType prefixes the
            // caption; errors here are not caught.
            var virtualController = serverProxy.GetService<IVirtualControllerProxyService>().GetById(id);
            string displayType = virtualController.DisplayType;

            IViewPresenterManager viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            // Keyed by node id, e.g. id 3 gives "3_KoneTurnstileDisplays"; an existing presenter
            // is reused, and a new one is created under the same key only when the lookup returns
            // null.
            IKoneTurnstileDisplayMasterDetailsViewPresenter presenter = viewPresenterManager.GetPresenterInstance<IKoneTurnstileDisplayMasterDetailsViewPresenter>($"{id}_KoneTurnstileDisplays")
                                 ?? viewPresenterManager.CreatePresenterInstance<IKoneTurnstileDisplayMasterDetailsViewPresenter>($"{id}_KoneTurnstileDisplays");

            // For DisplayType "B" the caption is "B_" followed by the plural display name.
            presenter.ShowView(ShowMode.Show, new MasterDetailsViewParameters
            {
                Id = id,
                Caption = displayType + "_" + SystemObjectNames.KoneTurnstileDisplayPlural,
                ParametersType = MasterDetailsViewParametersType.MasterFocused
            });
        }

        /// <summary>
        /// Gets the children node data from datasource.
        /// </summary>
        /// <returns></returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            IKoneTurnstileDisplayProxyService service = serverProxy.GetService<IKoneTurnstileDisplayProxyService>();

            try
            {
                // The child list comes from GetAll and does not use the node id, whereas the
                // folder's count uses Count(id).
                var koneTurnstileDisplays = service.GetAll().ToList();

                // Each row becomes a gray leaf node with zero children and the shared image key.
                this.ChildNodesData = koneTurnstileDisplays
                    .ConvertAll(koneTurnstileDisplay => new TreeNodeData
                    {
                        Caption = koneTurnstileDisplay.Name.PrefixWith(koneTurnstileDisplay.ID),
                        ChildNodesCount = 0,
                        Id = koneTurnstileDisplay.ID,
                        ImageKey = KONE_TURNSTILE_DISPLAY_IMAGE_KEY,
                        ForeColor = Color.Gray,
                        ViewType = typeof(Racs.Application.Views.TreeView.IKoneTurnstileDisplayTreeNodeView)
                    })
                    .ToArray();

                return GetDataFromDatasourceResult.Done;
            }
            catch (Exception exception)
            {
                this.LastException = exception;
                return GetDataFromDatasourceResult.DoneWithExceptions;
            }
        }

        /// <summary>
        /// Gets the used node images.
        /// </summary>
        /// <returns></returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Gives out the constructor-built array itself, not a copy.
            return this._usedNodeImages;
        }

        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>
        /// The view.
        /// </value>
        public new IRootKoneTurnstileDisplayTreeNodeView View { get => (IRootKoneTurnstileDisplayTreeNodeView)base.View; set => base.View = value; }

        /// <summary>
        /// Gets the node data.
        /// </summary>
        /// <returns></returns>
        public TreeNodeData GetNodeData()
        {
            // Returns whatever NodeData holds after the current state's UpdateViewFromDatasource
            // call.
            CurrentState.UpdateViewFromDatasource();
            return this.NodeData;
        }

        /// <summary>
        /// Gets the node data without view update.
        /// </summary>
        /// <returns></returns>
        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The load result is discarded, so a failure leaves the old NodeData and sets only
            // LastException.
            this.GetNodeDataFromDatasource();
            return this.NodeData;
        }

        /// <summary>
        /// Gets the code of the system object.
        /// </summary>
        /// <value>
        /// The code of the system object.
        /// </value>
        public override short SystemObjectCode => (short)SystemObjectCodes.KoneTurnstileDisplay;
        /// <summary>
        /// Asks the server for the sort setting each time the property is read.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
                ISystemParametersService service = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = service.GetNavigationTreeSortByField();

                // True only for SortByField.Name; every other setting turns off sorting by
                // caption.
                return sortByField == SortByField.Name;
            }
        }
    }
}
