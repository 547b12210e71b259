/*
 * Presents the tree node that groups an access controller's displays, loading its data from the
 * server through the access-controller proxy service. GetNodeDataFromDatasource takes the
 * controller id from the view, counts the displays and caches the controller name, which
 * ShowDocumentView later puts in its caption, so node data must load first.
 * GetChildNodesDataFromDatasource builds one child node per display. Adding is a two-step path:
 * ShowModalAddingView records the dialog result through a callback and copies the new row id, then
 * AddChildNodeAndSelectIt loads that display to build the new node. The loading methods catch
 * exceptions and keep them in LastException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.Core.Messaging;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System.Drawing;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerDisplaysTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAccessControllerDisplaysTreeNodeView>,
        IRootAccessControllerDisplaysTreeNodeViewPresenter, IRootAccessControllerDisplaysTreeNodeViewEvents
    {
        #region private members

        #region constants definition

        private const string DISPLAY_FOLDER_IMAGE_KEY = "display";
        private const string DISPLAY_IMAGE_KEY = "display";

        #endregion

        /// <summary>
        /// Set by GetNodeDataFromDatasource and used for the document-view caption; null until node
        /// data has loaded.
        /// </summary>
        private string _accessControllerName;

        /// <summary>
        /// Built once in the constructor; both entries carry the same key and image, and
        /// GetUsedNodeImages returns this same array.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback and read right after ShowDialog returns; nothing
        /// resets it, so it holds its value from one dialog to the next.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        #endregion

        #region constructors

        public RootAccessControllerDisplaysTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages =
                new[]
                {
                    new TreeNodeImage
                    {
                        Image = GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.Display),
                        Key = DISPLAY_IMAGE_KEY
                    },
                    new TreeNodeImage
                    {
                        Image = GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.Display),
                        Key = DISPLAY_IMAGE_KEY
                    }
                };
        }

        #endregion

        #region implementation of abstract methods
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                // The node's id is the access controller id, used both to look up the controller
                // and to list its displays.
                var accessControllerId = (int) View.GetNodeId();
                AccessController accessController = accessControllerService.GetById(accessControllerId);
                _accessControllerName = accessController.Name;

                IList<Display> displays = accessControllerService.GetDisplaysByControllerId(accessControllerId);

                // A null display list gives a child count of 0 instead of an exception.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.DisplayPlural,
                    ChildNodesCount = displays == null ? 0 : displays.Count,
                    Id = accessControllerId,
                    ImageKey = DISPLAY_IMAGE_KEY,
                    ViewType = typeof(IRootAccessControllerDisplaysTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                // The exception is kept for the caller, which only sees HappenedAnError.
                LastException = exception;
                return GetDataFromDatasourceResult.HappenedAnError;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            int accessControllerId = (int) View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var viewPresenter =
                viewPresenterManager.CreatePresenterInstance<IDisplayAddViewPresenter>();

            // The controller id is handed to the dialog as the parent of the display to be added.
            viewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = accessControllerId });

            // LastAddedRowId changes only on Success; AddChildNodeAndSelectIt reads it, so it
            // should run only after a successful dialog.
            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = viewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }
        
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }
        
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                // Any failure here, including a missing display, ends in the catch with
                // LastException set and the base add step skipped.
                Display display = accessControllerService.GetDisplayById(LastAddedRowId);
   
                // UseBackColor is true only when the display has no DeviceObjectID, so only those
                // nodes are painted in the disabled color.
                NodeData = new TreeNodeData
                {
                    Caption = display.Name.PrefixWith(display.ID),
                    ChildNodesCount = 0,
                    Id = display.ID,
                    ImageKey = DISPLAY_IMAGE_KEY,
                    ViewType = typeof(IDisplayTreeNodeView),
                    ParentIdentity = display.AccessControllerID.GetValueOrDefault(),
                    Entity = display,
                    UseBackColor = !display.DeviceObjectID.HasValue,
                    BackColor = RacsSystemColors.GetFor(MiscColors.Disabled)
                };

                // Called after NodeData is set, so the base class adds and selects the node built
                // above.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override void ShowDocumentView()
        {
            int parentEntity = (int) View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // An existing presenter is reused by its key and one is created only if none exists;
            // for controller id 5 the key is "5_Displays", so one document per controller is
            // shared.
            IDisplayMasterDetailsViewPresenter view =
                viewPresenterManager.GetPresenterInstance<IDisplayMasterDetailsViewPresenter>("{0}_Displays".FormatWith(parentEntity)) ??
                viewPresenterManager.CreatePresenterInstance<IDisplayMasterDetailsViewPresenter>("{0}_Displays".FormatWith(parentEntity));

            // The caption joins the cached controller name and the plural display name with an
            // underscore.
            view.ShowView(ShowMode.DocumentView, new MasterDetailsViewParameters
            {
                ParametersType = MasterDetailsViewParametersType.InitializeFromMasterId,
                Id = parentEntity,
                Caption = "{0}_{1}".FormatWith(_accessControllerName, SystemObjectNames.DisplayPlural)
            });
        }

         public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
         {
             IServerProxy serverProxy = Services.GetService<IServerProxy>();
             IAccessControllerProxyService accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            try
            {
                int parentNodeId = (int) View.GetNodeId();
                // Unlike the node count above, a null list makes ToList throw, which ends in the
                // catch with HappenedAnError.
                List<Display> displays = accessControllerService.GetDisplaysByControllerId(parentNodeId).ToList();

                // Each child gets a child count of 1, while the node built after adding gets 0.
                ChildNodesData = displays.ConvertAll(display => new TreeNodeData
                {
                    Caption = display.Name.PrefixWith(display.ID),
                    ChildNodesCount = 1,
                    Id = display.ID,
                    ImageKey = DISPLAY_IMAGE_KEY,
                    ViewType = typeof(IDisplayTreeNodeView),
                    ParentIdentity = display.AccessControllerID.GetValueOrDefault(),
                    Entity = display,
                    UseBackColor = !display.DeviceObjectID.HasValue,
                    BackColor = RacsSystemColors.GetFor(MiscColors.Disabled)
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.HappenedAnError;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region implementation of IRootAccessControllerDisplaysTreeNodeViewPresenter

        public IRootAccessControllerDisplaysTreeNodeView View
        {
            get { return (IRootAccessControllerDisplaysTreeNodeView)base.View; }
            set { base.View = value; }
        }

        #endregion

        /// <summary>
        /// Refreshes through the current state before returning, so callers get data loaded on this
        /// call.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode => (short) SystemObjects.Display;

        /// <summary>
        /// The server setting is queried on every read of this property; children sort by caption
        /// only when the field is Name.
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
    }
}
