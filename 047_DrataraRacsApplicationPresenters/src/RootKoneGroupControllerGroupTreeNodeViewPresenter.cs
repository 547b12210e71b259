/*
 * Presents the root folder node for KoneGroupControllerGroup rows in a navigation tree, building
 * TreeNodeData records from server proxy services. GetNodeDataFromDatasource describes the folder
 * itself with a server-side child count, and GetChildNodesDataFromDatasource turns each row
 * fetched for the folder's node id into a gray leaf node. Adding is a two-step sequence:
 * ShowModalAddingView records the dialog outcome and the new row id, then AddChildNodeAndSelectIt
 * reads LastAddedRowId to build the new node. Data errors are stored in LastException rather than
 * thrown, and ShowDocumentView opens or reuses a master-details view keyed by the node id.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Communication;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.TreeView;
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
    /// Presenter of the RootKoneGroupControllerGroup class display
    /// </summary>
    public class RootKoneGroupControllerGroupTreeNodeViewPresenter : RootTreeNodeViewPresenter<Racs.Application.Views.TreeView.IRootKoneGroupControllerGroupTreeNodeView>, IRootKoneGroupControllerGroupTreeNodeViewPresenter, IRootKoneGroupControllerGroupTreeNodeViewEvents
    {
        /// <summary>
        /// Shared by the folder node, every child node and the single entry in _usedNodeImages, so
        /// all these nodes resolve to one registered image.
        /// </summary>
        private const string KONE_GROUP_CONTROLLER_GROUPS_FOLDER_IMAGE_KEY = "kone_group_controller_group";
        /// <summary>
        /// Built once in the constructor; GetUsedNodeImages returns this same array on every call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AddDialogResultCallback and read by ShowModalAddingView; before the
        /// first callback it holds the enum's default value.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// Initializes a new instance of the RootKoneGroupControllerGroupTreeNodeViewPresenter class display
        /// </summary>
        /// <param name="services">The services.</param>
        /// <param name="viewRunParameters"></param>
        public RootKoneGroupControllerGroupTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // Registers one raster image for the KoneGroupControllerGroup system object code under
            // the folder image key.
            this._usedNodeImages = new TreeNodeImage[] { new TreeNodeImage { Image = this.GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.KoneGroupControllerGroup), Key = KONE_GROUP_CONTROLLER_GROUPS_FOLDER_IMAGE_KEY } };
        }

        /// <summary>
        /// Gets the node data from datasource.
        /// </summary>
        /// <returns>Result of catching data from datasource</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            IKoneGroupControllerGroupProxyService service = serverProxy.GetService<IKoneGroupControllerGroupProxyService>();

            try
            {
                // The node id serves both as the Count argument and as the folder node's own Id.
                int id = (int)View.GetNodeId();
                // The count comes from the server, so the folder shows how many children it has
                // without loading them.
                int childrenCount = service.Count(id);

                this.NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.KoneGroupControllerGroupPlural,
                    ChildNodesCount = childrenCount,
                    Id = id,
                    ImageKey = KONE_GROUP_CONTROLLER_GROUPS_FOLDER_IMAGE_KEY,
                    ViewType = typeof(Racs.Application.Views.TreeView.IRootKoneGroupControllerGroupTreeNodeView)
                };
                // NodeData is replaced only when both the id read and the count succeed; on
                // failure it keeps its previous value.
                return GetDataFromDatasourceResult.Done;
            }
            catch (Exception exception)
            {
                // The error is reported through the return value and LastException, not rethrown,
                // so callers must check the result.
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
            // Adding is allowed at this folder node in every case.
            return true;
        }

        /// <summary>
        /// Shows the add view.
        /// </summary>
        /// <returns>Result of the adding node</returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            IKoneGroupControllerGroupAddViewPresenter presenter = viewPresenterManager.CreatePresenterInstance<IKoneGroupControllerGroupAddViewPresenter>();
            // The node id passed in AddViewParameters ties the new row to this folder.
            presenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = (int)View.GetNodeId() });

            // This check relies on AddDialogResultCallback having run before ShowDialog returns;
            // LastAddedRowId changes only on Ok, so a cancelled dialog leaves the earlier id in
            // place.
            if (this._modalAddingViewResult == AddViewDialogResult.Ok)
            {
                this.LastAddedRowId = presenter.AddedRowId;
            }

            return this._modalAddingViewResult;
        }

        /// <summary>
        /// Adds the dialog result callback.
        /// </summary>
        /// <param name="result">The result.</param>
        private void AddDialogResultCallback(object result)
        {
            // Unboxes the callback argument, which must be an AddViewDialogResult.
            this._modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Adds the child node and select it.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            IKoneGroupControllerGroupProxyService service = serverProxy.GetService<IKoneGroupControllerGroupProxyService>();

            try
            {
                // Loads the row whose id ShowModalAddingView stored in LastAddedRowId.
                var koneGroupControllerGroup = service.GetListItemById(this.LastAddedRowId);
                // NodeData now describes the new child rather than the folder: its caption is Name
                // passed through PrefixWith with the row ID, it uses the non-root child view type,
                // and unlike the loaded children it sets no gray fore color.
                NodeData = new TreeNodeData
                {
                    Caption = koneGroupControllerGroup.Name.PrefixWith(koneGroupControllerGroup.ID),
                    ChildNodesCount = 0,
                    Id = koneGroupControllerGroup.ID,
                    ImageKey = KONE_GROUP_CONTROLLER_GROUPS_FOLDER_IMAGE_KEY,
                    ViewType = typeof(Racs.Application.Views.TreeView.IKoneGroupControllerGroupTreeNodeView)
                };

                // The base step runs only after NodeData holds the new row; if the lookup throws,
                // it is skipped.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                // The exception is stored and swallowed, and the method returns normally without
                // calling the base step.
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
            // The node id is also used as a virtual controller id, and that controller's
            // DisplayType prefixes the caption; this method has no try/catch, so lookup errors
            // reach the caller.
            var virtualController = serverProxy.GetService<IVirtualControllerProxyService>().GetById(id);
            string displayType = virtualController.DisplayType;

            IViewPresenterManager viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            // The key is built from the node id, e.g. id 7 gives "7_KoneGroupControllerGroups"; an
            // existing presenter under that key is reused and a new one is created only when the
            // lookup returns null.
            IKoneGroupControllerGroupMasterDetailsViewPresenter presenter = viewPresenterManager.GetPresenterInstance<IKoneGroupControllerGroupMasterDetailsViewPresenter>($"{id}_KoneGroupControllerGroups")
                                 ?? viewPresenterManager.CreatePresenterInstance<IKoneGroupControllerGroupMasterDetailsViewPresenter>($"{id}_KoneGroupControllerGroups");

            // The caption joins DisplayType and the plural object name with an underscore, e.g.
            // DisplayType "A" gives "A_" followed by the plural name.
            presenter.ShowView(ShowMode.Show, new MasterDetailsViewParameters
            {
                Id = id,
                Caption = displayType + "_" + SystemObjectNames.KoneGroupControllerGroupPlural,
                ParametersType = MasterDetailsViewParametersType.MasterFocused
            });
        }

        /// <summary>
        /// Gets the children node data from datasource.
        /// </summary>
        /// <returns></returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            int id = (int)View.GetNodeId();

            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            IKoneGroupControllerGroupProxyService service = serverProxy.GetService<IKoneGroupControllerGroupProxyService>();

            try
            {
                // Children are the rows returned for the node id taken as a controller id; ToList
                // materialises them so ConvertAll can be used.
                var koneGroupControllerGroups = service.GetByControllerId(id).ToList();

                // Each row becomes a gray leaf node (ChildNodesCount 0) that uses the folder's
                // image key.
                this.ChildNodesData = koneGroupControllerGroups
                    .ConvertAll(koneGroupControllerGroup => new TreeNodeData
                    {
                        Caption = koneGroupControllerGroup.Name.PrefixWith(koneGroupControllerGroup.ID),
                        ChildNodesCount = 0,
                        Id = koneGroupControllerGroup.ID,
                        ImageKey = KONE_GROUP_CONTROLLER_GROUPS_FOLDER_IMAGE_KEY,
                        ForeColor = Color.Gray,
                        ViewType = typeof(Racs.Application.Views.TreeView.IKoneGroupControllerGroupTreeNodeView)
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
            return this._usedNodeImages;
        }

        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>
        /// The view.
        /// </value>
        public new IRootKoneGroupControllerGroupTreeNodeView View { get => (IRootKoneGroupControllerGroupTreeNodeView)base.View; set => base.View = value; }

        /// <summary>
        /// Gets the node data.
        /// </summary>
        /// <returns></returns>
        public TreeNodeData GetNodeData()
        {
            // Returns NodeData as it stands after the current state's UpdateViewFromDatasource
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
            // The load's result is ignored: on failure NodeData keeps its previous value and only
            // LastException records the error.
            this.GetNodeDataFromDatasource();
            return this.NodeData;
        }

        /// <summary>
        /// Gets the code of the system object.
        /// </summary>
        /// <value>
        /// The code of the system object.
        /// </value>
        public override short SystemObjectCode => (short)SystemObjectCodes.KoneGroupControllerGroup;
        /// <summary>
        /// Reads the sort setting from the server's system parameters on every access; nothing is
        /// cached.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
                ISystemParametersService service = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = service.GetNavigationTreeSortByField();

                // Children are sorted by caption only when the configured field is Name; any other
                // field gives false.
                return sortByField == SortByField.Name;
            }
        }
    }
}
