/*
 * Presents the folder node that lists the outputs of one access controller and lets the user add
 * new outputs under it. The view's node id is the controller id. GetNodeDataFromDatasource loads
 * the controller, caches its name and counts its outputs. GetChildNodesDataFromDatasource turns
 * each output into a child node and highlights outputs that have no device object id.
 * ShowModalAddingView opens the add dialog, receives its result through a callback and stores the
 * new row id. AddChildNodeAndSelectIt then uses that id to fetch the output and build its node
 * before calling the base class.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary> 
    /// Provides the presenting of root access controller outputs tree node.
    /// </summary>
    public class RootAccessControllerOutputsTreeNodeViewPresenter :
        RootTreeNodeViewPresenter<IRootAccessControllerOutputsTreeNodeView>,
        IRootAccessControllerOutputsTreeNodeViewPresenter, IRootAccessControllerOutputsTreeNodeViewEvents
    {
        #region ' Constants '

        /// <summary>
        /// The folder node and each output node use these keys, and the constructor registers both
        /// with the raster image for code 1050.
        /// </summary>
        private const string OUTPUT_FOLDER_IMAGE_KEY = "output";
        private const string OUTPUT_IMAGE_KEY = "output";

        #endregion

        #region ' Private fields '

        /// <summary>
        /// Only GetNodeDataFromDatasource sets this, and ShowDocumentView reads it for the caption.
        /// It stays null until node data loads successfully.
        /// </summary>
        private String _accessControllerName;
        private readonly TreeNodeImage[] _usedNodeImages;
        #endregion

        /// <summary>
        /// AddDialogResultCallback writes this and ShowModalAddingView reads it after the dialog
        /// returns. It keeps the previous dialog's value until the callback runs again.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        
        #region ' Constructors '

        /// <summary> 
        /// Initializes a new instance of the 
        /// <see cref="RootAccessControllerOutputsTreeNodeViewPresenter"/>
        /// class.
        /// </summary>
        /// <param name="services">An application services provider.</param>
        public RootAccessControllerOutputsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once per presenter. Every ImageKey set on nodes below is looked up against
            // these entries.
            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage
                {
                    Key = OUTPUT_FOLDER_IMAGE_KEY,
                    Image = GetSystemImageService().GetRasterSystemObjectImage(1050)
                },
                new TreeNodeImage 
                { 
                    Key = OUTPUT_IMAGE_KEY, 
                    Image = GetSystemImageService().GetRasterSystemObjectImage(1050)
                }
            };
        }

        #endregion

        #region IBaseTreeNodeViewPresenter Members

        /// <see cref="IBaseTreeNodeViewPresenter.GetNodeDataFromDatasource"/>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Services are resolved outside the try block, so lookup failures reach the caller
            // instead of producing an Error result.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService accessControllers = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                int accessControllerId = (int)View.GetNodeId();
                AccessController accessController = accessControllers.GetById(accessControllerId);
                _accessControllerName = accessController.Name;
                // A null output list gives a child count of 0 rather than an exception.
                var query = accessControllers.GetOutputsByControllerId(accessControllerId);
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.OutputPlural,
                    ChildNodesCount = (query == null) ? 0 : query.Count,
                    Id = accessControllerId,
                    ImageKey = OUTPUT_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootAccessControllerOutputsTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                // The exception is stored for the caller, which otherwise sees only the Error
                // result.
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <see cref="IBaseTreeNodeViewPresenter.ShowModalAddingView()"/>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // The controller id becomes the Id of the add parameters, which tells the add view
            // which controller the new output belongs to.
            int accessControllerId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // A fresh add presenter is created each time with a null key, unlike ShowDocumentView,
            // which reuses one presenter per controller.
            IOutputAddViewPresenter presenter = viewPresenterManager.CreatePresenterInstance<IOutputAddViewPresenter>(null);
            presenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = accessControllerId });
            // The result field is read right after ShowDialog returns, so this path relies on the
            // callback having run by then. Only an OK result stores AddedRowId into LastAddedRowId
            // for AddChildNodeAndSelectIt.
            if (_modalAddingViewResult == AddViewDialogResult.OK)
            {
                LastAddedRowId = presenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }
 
        private void AddDialogResultCallback(object result)
        {
            // The callback's argument is unboxed directly, so it must be an AddViewDialogResult
            // value.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <see cref="IBaseTreeNodeViewPresenter.AddChildNodeAndSelectIt()"/>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService accessControllers = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                // This uses the id stored by ShowModalAddingView, so it is meaningful only after
                // an add that returned OK.
                Output output = accessControllers.GetOutputById(LastAddedRowId);
                // The node is built the same way as the children in
                // GetChildNodesDataFromDatasource, except the parent comes from the output's
                // AccessControllerID, which gives 0 when that is null. It overwrites the folder's
                // NodeData.
                NodeData = new TreeNodeData
                {
                    Caption = output.Name.PrefixWith(output.ID),
                    ChildNodesCount = 0,
                    Id = output.ID,
                    ImageKey = OUTPUT_IMAGE_KEY,
                    ViewType = typeof(IOutputTreeNodeView),
                    ParentIdentity = output.AccessControllerID.GetValueOrDefault(),
                    Entity = output,
                    UseBackColor = !output.DeviceObjectID.HasValue,
                    BackColor = RacsSystemColors.GetFor(MiscColors.CoreSystemObjectNotAssigned)
                };
                // NodeData already describes the new output when the base implementation runs.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                // Errors are only stored. The method returns without signalling failure, and the
                // base call is skipped.
                LastException = exception;
            }
        }

        /// <see cref="IBaseTreeNodeViewPresenter.ShowDocumentView()"/>
        public override void ShowDocumentView()
        {
            int accessControllerId = (int)View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // An existing presenter is looked up under a key from the controller id (for id 7,
            // "7_Outputs"), and one is created only when none exists.
            IOutputMasterDetailsViewPresenter presenter = viewPresenterManager.GetPresenterInstance<IOutputMasterDetailsViewPresenter>("{0}_Outputs".FormatWith(accessControllerId)) ??
                viewPresenterManager.CreatePresenterInstance<IOutputMasterDetailsViewPresenter>("{0}_Outputs".FormatWith(accessControllerId));

            presenter.ShowView(ShowMode.SingleInstance, new MasterDetailsViewParameters
            {
                ParametersType = MasterDetailsViewParametersType.Id,
                Id = accessControllerId,
                Caption = "{0}_{1}".FormatWith(_accessControllerName, SystemObjectNames.OutputPlural)
            });
        }

        /// <see cref="IBaseTreeNodeViewPresenter.GetChildNodesDataFromDatasource"/>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService accessControllers = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                int accessControllerId = (int)View.GetNodeId();

                // There is no null check here. A null result throws inside the try and is reported
                // as Error.
                List<Output> list = accessControllers.GetOutputsByControllerId(accessControllerId).ToList();

                // Output nodes get a child count of 0, so they have no children. BackColor is
                // filled for every output, but UseBackColor is true only when DeviceObjectID has
                // no value.
                ChildNodesData = list.ConvertAll(
                    output => new TreeNodeData
                    {
                        Caption = output.Name.PrefixWith(output.ID),
                        ChildNodesCount = 0,
                        Id = output.ID,
                        ImageKey = OUTPUT_IMAGE_KEY,
                        ViewType = typeof(IOutputTreeNodeView),
                        ParentIdentity = accessControllerId,
                        Entity = output,
                        UseBackColor = !output.DeviceObjectID.HasValue,
                        BackColor = RacsSystemColors.GetFor(MiscColors.CoreSystemObjectNotAssigned)

                    }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <see cref="IBaseTreeNodeViewPresenter.GetUsedNodeImages"/>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // The same array instance is returned on every call and is shared by all callers.
            return _usedNodeImages;
        }

        #endregion

        #region Public Properties
        
        /// <summary>
        /// This hides the base View with a typed accessor. The getter casts, so a base view of
        /// another type throws InvalidCastException.
        /// </summary>
        public new IRootAccessControllerOutputsTreeNodeView View
        {
            get { return (IRootAccessControllerOutputsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        #endregion

        #region IRootAccessControllerOutputsTreeNodeViewPresenterActions Members

        /// <see cref="IRootAccessControllerOutputsTreeNodeViewPresenterActions.GetNodeData"/>
        public TreeNodeData GetNodeData()
        {
            // NodeData is returned after the update call, so it reflects whatever that refresh
            // left in it, including data written by AddChildNodeAndSelectIt.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #region Public Properties

        /// <see cref="ISystemObject.SystemObjectCode"/>
        public override short SystemObjectCode
        {
            get
            {
                // This is the same code used for both images in the constructor.
                return 1050;
            }
        }

        #endregion

        #region ' Protected methods '

        /// <summary>
        /// Determines if the tree nodes of the output
        /// should be sorted by caption.
        /// </summary>
        /// <value><c>true</c> 
        /// if the node childs should be sorted by their captions.</value>
        protected override bool SortChildsByCaption
        {
            get
            {
                // The setting is fetched from the server on every read. Only SortedByName makes
                // children sort by caption.
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.SortedByName;
            }
        }

        #endregion
    }
}
