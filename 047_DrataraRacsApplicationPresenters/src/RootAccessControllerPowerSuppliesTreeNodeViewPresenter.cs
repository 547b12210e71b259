/*
 * Drives the tree node that groups the power supplies of one access controller, whose id is the
 * view's node id. GetNodeDataFromDatasource builds the folder node with a child count and caches
 * the controller name. GetChildNodesDataFromDatasource builds one child node per power supply.
 * ShowDocumentView opens a master-details window keyed by controller id. Adding takes three steps:
 * ShowModalAddingView opens the add dialog, whose callback writes the result field, then
 * AddChildNodeAndSelectIt loads the new row by LastAddedRowId and hands it to the base class;
 * data-access failures are caught, kept in LastException and reported through the returned result
 * instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.Core.Dialog;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Colors.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemImages;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerPowerSuppliesTreeNodeViewPresenter
        : RootTreeNodeViewPresenter<IRootAccessControllerPowerSuppliesTreeNodeView>,
          IRootAccessControllerPowerSuppliesTreeNodeViewPresenter, IRootAccessControllerPowerSuppliesTreeNodeViewEvents
    {
        /// <summary>
        /// Both keys hold the same string value, so folder and child nodes resolve to the same
        /// image key.
        /// </summary>
        private const string POWERSUPPLY_FOLDER_IMAGE_KEY = "power_supply";
        private const string POWERSUPPLY_IMAGE_KEY = "power_supply";

        /// <summary>
        /// Only GetNodeDataFromDatasource sets this, and ShowDocumentView reads it for the window
        /// caption, so the caption holds the name only after node data has been loaded.
        /// </summary>
        private string _accessControllerName;
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// AddDialogResultCallback writes this, and ShowModalAddingView reads it right after
        /// ShowDialog; it keeps its value from one dialog to the next.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        public RootAccessControllerPowerSuppliesTreeNodeViewPresenter(
            IServiceProvider services,
            string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once per presenter and returned unchanged by GetUsedNodeImages; both entries
            // use the PowerSupplyList raster image.
            _usedNodeImages = new[]
                              {
                                  new TreeNodeImage
                                  {
                                      Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.PowerSupplyList),
                                      Key = POWERSUPPLY_FOLDER_IMAGE_KEY
                                  },
                                  new TreeNodeImage
                                  {
                                      Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.PowerSupplyList),
                                      Key = POWERSUPPLY_IMAGE_KEY
                                  }
                              };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var powerSupplyProxyService = serverProxy.GetService<IPowerSupplyProxyService>();
            var accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                // This node's id is the access controller id, and it is also stored back as the
                // node's Id below.
                var accessControllerId = (int)View.GetNodeId();

                var accessController = accessControllerService.GetById(accessControllerId);
                // Cached for the caption in ShowDocumentView; it is assigned before Count runs, so
                // a failure in Count still leaves the name updated.
                _accessControllerName = accessController.Name;

                var count = powerSupplyProxyService.Count(accessControllerId);

                // NodeData is replaced only after both service calls succeed, so on an exception
                // the previous NodeData stays.
                NodeData = new TreeNodeData
                           {
                               Caption = SystemObjectNames.PowerSupplyPlural,
                               ChildNodesCount = count,
                               Id = accessControllerId,
                               ImageKey = POWERSUPPLY_FOLDER_IMAGE_KEY,
                               ViewType = typeof(IRootAccessControllerPowerSuppliesTreeNodeView)
                           };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                // The exception is kept rather than rethrown; callers get ErrorOccurred and can
                // read the cause from LastException.
                LastException = exc;

                return GetDataFromDatasourceResult.ErrorOccurred;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var accessControllerId = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var addingViewPresenter = viewPresenterManager.CreatePresenterInstance<IPowerSupplyAddViewPresenter>();
            // The controller id goes to the dialog as AddViewParameters.Id, and the dialog result
            // comes back through AddDialogResultCallback, which writes _modalAddingViewResult.
            addingViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = accessControllerId });

            // The field is read after ShowDialog returns, so this check sees the new result only
            // if the callback ran during ShowDialog. LastAddedRowId changes only on Added, and
            // AddChildNodeAndSelectIt then loads that row.
            if (_modalAddingViewResult == AddViewDialogResult.Added)
            {
                LastAddedRowId = addingViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // Unboxing cast: anything other than an AddViewDialogResult passed as result throws
            // here.
            _modalAddingViewResult = ((AddViewDialogResult)result);
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var powerSupplyProxyService = serverProxy.GetService<IPowerSupplyProxyService>();

            try
            {
                // Reads the row recorded by ShowModalAddingView, so this must run after a dialog
                // that returned Added.
                var powerSupply = powerSupplyProxyService.GetListItemById(LastAddedRowId);

                // ParentIdentity falls back to 0 when the power supply has no AccessControllerID.
                // UseBackColor is true only for power supplies without a DeviceObjectID, while
                // BackColor is set on every node.
                NodeData = new TreeNodeData
                           {
                               Caption = powerSupply.Name.PrefixWith(powerSupply.ID),
                               ChildNodesCount = 0,
                               Id = powerSupply.ID,
                               ImageKey = POWERSUPPLY_IMAGE_KEY,
                               ViewType = typeof(IPowerSupplyTreeNodeView),
                               ParentIdentity = powerSupply.AccessControllerID ?? 0,
                               Entity = powerSupply,
                               UseBackColor = !powerSupply.DeviceObjectID.HasValue,
                               BackColor = RacsSystemColors.GetFor(MiscColors.EntityRelatedToDeviceBackColor)
                           };

                // Reached only when the lookup succeeded; on failure no node is added and the
                // exception stays in LastException.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exc)
            {
                LastException = exc;
            }
        }

        public override void ShowDocumentView()
        {
            var accessControllerId = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // Looks up an open presenter under a controller-specific key, for example
            // "7_PowerSupplies" for controller 7, and creates one under that same key only when
            // the lookup returns null, so repeated calls for one controller target the same
            // instance key.
            var powerSupplyMasterDetailsPresenter = viewPresenterManager.GetPresenterInstance<IPowerSupplyMasterDetailsViewPresenter>("{0}_PowerSupplies".FormatWith(accessControllerId))
                                                    ?? viewPresenterManager.CreatePresenterInstance<IPowerSupplyMasterDetailsViewPresenter>("{0}_PowerSupplies".FormatWith(accessControllerId));

            // The caption joins the cached controller name and the plural label with an
            // underscore; for a controller named Main it is "Main_" followed by the
            // PowerSupplyPlural text.
            powerSupplyMasterDetailsPresenter.ShowView(ShowMode.ShowOrBringToFront,
                                                       new MasterDetailsViewParameters
                                                       {
                                                           ParametersType = MasterDetailsViewParametersType.MasterDetailsByControlerID,
                                                           Id = accessControllerId,
                                                           Caption = "{0}_{1}".FormatWith(_accessControllerName, SystemObjectNames.PowerSupplyPlural)
                                                       });
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var powerSupplyProxyService = serverProxy.GetService<IPowerSupplyProxyService>();
            var functionService = serverProxy.GetService<IFunctionService>();

            try
            {
                var accessControllerId = (int)View.GetNodeId();
                // These three lookups are per controller and run once, so every child node built
                // below gets the same ChildNodesCount.
                var inputFunctionsExist = functionService.GetPowerSupplyInputFunctionsByController(accessControllerId).Any();
                var outputFunctionsExist = functionService.GetPowerSupplyOutputFunctionsByController(accessControllerId).Any();
                var functionKeyFunctionsExist = functionService.GetPowerSupplyFunctionKeyFunctionsByController(accessControllerId).Any();

                List<PowerSupply> powerSupplies;

                if (CurrentOperator.HasSystemAdministratorScope)
                {
                    powerSupplies = powerSupplyProxyService.GetByControllerId(accessControllerId).ToList();
                }
                else
                {
                    powerSupplies = powerSupplyProxyService.GetAll().ToList();
                }

                // ChildNodesCount is 1 when any of the three function kinds exists, else 0. For
                // example, no input functions, no function-key functions and one output function
                // give 1 for every power supply node.
                ChildNodesData = powerSupplies.ConvertAll(powerSupply => new TreeNodeData
                                                                         {
                                                                             Caption = powerSupply.Name.PrefixWith(powerSupply.ID),
                                                                             ChildNodesCount = (inputFunctionsExist || outputFunctionsExist || functionKeyFunctionsExist) ? 1 : 0,
                                                                             Id = powerSupply.ID,
                                                                             ImageKey = POWERSUPPLY_IMAGE_KEY,
                                                                             ViewType = typeof(IPowerSupplyTreeNodeView),
                                                                             ParentIdentity = accessControllerId,
                                                                             Entity = powerSupply,
                                                                             UseBackColor = !powerSupply.DeviceObjectID.HasValue,
                                                                             BackColor = RacsSystemColors.GetFor(MiscColors.EntityRelatedToDeviceBackColor)
                                                                         }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.ErrorOccurred;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #region Custom Members

        /// <summary>
        /// Hides the base View to expose the typed view; the getter casts, so a view of another
        /// type set through the base throws InvalidCastException here.
        /// </summary>
        public new IRootAccessControllerPowerSuppliesTreeNodeView View
        {
            get { return ((IRootAccessControllerPowerSuppliesTreeNodeView)base.View); }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state before returning NodeData, unlike reading
            // NodeData directly.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode => SystemObjectCodes.PowerSupplyList;

        /// <summary>
        /// Evaluated on each access by asking the server's system parameters; it is true only when
        /// the configured navigation sort field is Name.
        /// </summary>
        protected override bool SortChildsByCaption => Services.GetService<IServerProxy>().GetService<ISystemParametersService>().GetNavigationTreeSortByField() == SortByField.Name;

        #endregion
    }
}
