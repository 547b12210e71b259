/*
 * Presents the inputs of one access controller as a folder node in the navigation tree, where the
 * node id is the controller's id. GetNodeDataFromDatasource loads the controller, caches its name
 * and sets the folder caption and child count, while GetChildNodesDataFromDatasource turns each
 * input into a leaf node. Adding is a two-step sequence: ShowModalAddingView runs the add dialog
 * and records LastAddedRowId on OK, then AddChildNodeAndSelectIt fetches that input and hands a
 * node for it to the base class. ShowDocumentView opens or reuses a master-details window
 * captioned with the cached controller name. The datasource and add methods store exceptions in
 * LastException instead of letting them propagate.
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
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Views.TreeView;
using System;
using System.Linq;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerInputsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAccessControllerInputsTreeNodeView>, IRootAccessControllerInputsTreeNodeViewPresenter, IRootAccessControllerInputsTreeNodeViewEvents
    {
        #region Fields

        /// <summary>
        /// Both image keys hold the same value, so the folder node and its input child nodes
        /// resolve to one image entry.
        /// </summary>
        private const string INPUT_FOLDER_IMAGE_KEY = "input";
        
        private const string INPUT_IMAGE_KEY = "input";

        /// <summary>
        /// Written only by GetNodeDataFromDatasource and read by ShowDocumentView for the window
        /// caption; it stays null until the node data has loaded successfully once.
        /// </summary>
        private string _accessControllerName;

        /// <summary>
        /// Built once in the constructor and returned as is by GetUsedNodeImages; both entries
        /// carry the input system-object image under the same key.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView after ShowDialog
        /// returns; if no callback runs, it keeps its earlier value.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        #endregion Fields

        #region Constructors

        public RootAccessControllerInputsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage { Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectType.Input), Key = INPUT_IMAGE_KEY },
                new TreeNodeImage { Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectType.Input), Key = INPUT_IMAGE_KEY }
            };
        }

        #endregion Constructors

        #region Methods

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();

            var accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                // This folder's node id is the access controller id, so it is used both to load
                // the controller and to query its inputs.
                var id = (int)View.GetNodeId();
                var accessController = accessControllerService.GetById(id);
                _accessControllerName = accessController.Name;
                var inputs = accessControllerService.GetInputsByControllerId(id);

                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.InputPlural,
                    ChildNodesCount = inputs == null ? 0 : inputs.Count,
                    Id = id,
                    ImageKey = INPUT_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootAccessControllerInputsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                // NodeData is assigned only at the end of the try block, so on failure it keeps
                // its previous value and the caller sees Failed.
                LastException = exception;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var id = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var dialogPresenter = viewPresenterManager.CreatePresenterInstance<IInputAddViewPresenter>(null);
            // The controller id goes to the dialog as AddViewParameters.Id; the dialog result
            // reaches this presenter only through AddDialogResultCallback.
            dialogPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = id }, null);

            // Only an OK result records the new row id, which AddChildNodeAndSelectIt then uses to
            // fetch the added input.
            if (_modalAddingViewResult == AddViewDialogResult.OK)
                LastAddedRowId = dialogPresenter.AddedRowId;

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // The result arrives as object and is unboxed here; a value of any other type would
            // throw InvalidCastException.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                var input = accessControllerService.GetInputById(LastAddedRowId);
                // NodeData is filled with the new child's data, matching what
                // GetChildNodesDataFromDatasource builds for each input, before the base
                // implementation runs.
                NodeData = new TreeNodeData
                {
                    Caption = input.Name.PrefixWith(input.ID),
                    ChildNodesCount = 0,
                    Id = input.ID,
                    ImageKey = INPUT_IMAGE_KEY,
                    ViewType = typeof(IInputTreeNodeView),
                    ParentIdentity = input.AccessControllerID.GetValueOrDefault(),
                    Entity = input,
                    UseBackColor = !input.DeviceObjectID.HasValue,
                    BackColor = RacsSystemColors.GetFor(MiscColors.NotAssignedToDevice)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                // On failure the base call is skipped, because the exception is raised before
                // base.AddChildNodeAndSelectIt is reached.
                LastException = exception;
            }
        }

        public override void ShowDocumentView()
        {
            var id = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The presenter key is built from the controller id, so id 7 gives "7_Inputs". An
            // existing presenter under that key is reused, and a new one is created only when the
            // lookup returns null.
            var masterDetailsPresenter = viewPresenterManager.GetPresenterInstance<IInputMasterDetailsViewPresenter>("{0}_Inputs".FormatWith(id)) ?? 
                           viewPresenterManager.CreatePresenterInstance<IInputMasterDetailsViewPresenter>("{0}_Inputs".FormatWith(id));
            masterDetailsPresenter.ShowView(ShowMode.MdiChild, new MasterDetailsViewParameters
                                                               {
                                                                   ParametersType = MasterDetailsViewParametersType.ForSelectedParentId, 
                                                                   Id = id,
                                                                   Caption = "{0}_{1}".FormatWith(_accessControllerName, SystemObjectNames.InputPlural)
                                                               }, null);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            
            try
            {
                var accessControllerId = (int)View.GetNodeId();
                // A null list here makes ToList throw, unlike the null check used for the count in
                // GetNodeDataFromDatasource; the catch below then returns Failed.
                var inputs = accessControllerService.GetInputsByControllerId(accessControllerId).ToList();

                // Each input becomes a leaf node with ChildNodesCount 0, so loaded and newly added
                // inputs share the same caption, image, parent and colour rules.
                ChildNodesData = inputs.ConvertAll(input => new TreeNodeData
                                                          {
                                                              Caption = input.Name.PrefixWith(input.ID),
                                                              ChildNodesCount = 0,
                                                              Id = input.ID,
                                                              ImageKey = INPUT_IMAGE_KEY,
                                                              ViewType = typeof(IInputTreeNodeView),
                                                              ParentIdentity = input.AccessControllerID.GetValueOrDefault(),
                                                              Entity = input,
                                                              UseBackColor = !input.DeviceObjectID.HasValue,
                                                              BackColor = RacsSystemColors.GetFor(MiscColors.NotAssignedToDevice)
                                                          }).ToArray();
                
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        #endregion Methods

        #region Properties

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        protected override bool SortChildsByCaption
        {
            get
            {
                // Queried from the server on every read; children are sorted by caption only when
                // the configured navigation tree sort field is FirstNumber.
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                return systemParametersService.GetNavigationTreeSortByField() == SortByField.FirstNumber;
            }
        }

        public override short SystemObjectCode
        {
            get { return (short) SystemObjectType.Input; }
        }

        #endregion Properties

        #region IRootAccessControllerInputsTreeNodeView Members

        /// <summary>
        /// Shadows the base View with a typed accessor; the getter cast throws if the base view is
        /// not an IRootAccessControllerInputsTreeNodeView.
        /// </summary>
        public IRootAccessControllerInputsTreeNodeView View
        {
            get { return (IRootAccessControllerInputsTreeNodeView) base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            /* Refresh current node data */
            CurrentState.UpdateViewFromDatasource();
            // NodeData is returned as it stands after the current state has updated the view from
            // the datasource.
            return NodeData;
        }

        #endregion IRootAccessControllerInputsTreeNodeView Members
    }
}
