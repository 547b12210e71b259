/*
 * Presents the root node of the automation point branch in a navigation tree, and opens the shared
 * document view for that branch. The root node's caption, child count and image come from the
 * automation point proxy service on the server; its child nodes come from the same service, one
 * node per automation point. Adding a point is a two-step sequence: ShowModalAddingView records
 * the new row id in LastAddedRowId, then AddChildNodeAndSelectIt loads that row and hands it to
 * the base class. Each data-loading method catches any exception, stores it in LastException and
 * reports failure or returns instead of throwing.
 */
using System;
using System.Drawing;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common;
using Dratara.Domain.Security;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// Root presenter whose node has a null Id and whose children are typed as
    /// IAutomationPointTreeNodeView.
    /// </summary>
    public class RootAutomationPointsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAutomationPointsTreeNodeView>, IRootAutomationPointsTreeNodeViewPresenter
    {
        /// <summary>
        /// Image key used for the root node and for the child nodes built by
        /// GetChildNodesDataFromDatasource.
        /// </summary>
        private const string AUTOMATION_POINT_FOLDER_IMAGE_KEY = "automation_point";
        /// <summary>
        /// Image key used only for the single child node built after an add in
        /// AddChildNodeAndSelectIt.
        /// </summary>
        private const string AUTOMATION_POINT_IMAGE_KEY = "access_point";
        /// <summary>
        /// Built once in the constructor and returned as-is by every call to GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        public RootAutomationPointsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Each key is paired with the raster image the system image service returns for the
            // matching system object code.
            _usedNodeImages = new[] { new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.AutomationPoint), Key = AUTOMATION_POINT_FOLDER_IMAGE_KEY}, new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.AccessPoint), Key = AUTOMATION_POINT_IMAGE_KEY} };
        }

        /// <summary>
        /// Fills NodeData for the root node; the child count comes from the server's Count, so it
        /// can change between calls.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<IAutomationPointProxyService>();

            try
            {
                var caption = SystemObjectNames.AutomationPointPlural;
                // NodeData is replaced only when Count succeeds, so on failure the previous node
                // data stays in place.
                NodeData = new TreeNodeData
                {
                    Caption =  caption,
                    ChildNodesCount = proxyService.Count(),
                    Id = null,
                    ImageKey = AUTOMATION_POINT_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootAutomationPointsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                // The exception is kept for the caller to inspect, and Failure is returned instead
                // of rethrowing.
                LastException = exception;
                return GetDataFromDatasourceResult.Failure;
            }
        }
        
        /// <summary>
        /// Adding is allowed only for an operator whose scope is Unrestricted; every other scope
        /// returns false.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            if(CurrentOperator.Scope == SecurityScope.Unrestricted)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows the add dialog and returns its result; LastAddedRowId is updated only when that
        /// result is OK.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var addViewPresenter = (IAutomationPointAddViewPresenter)viewPresenterManager.CreatePresenterInstance<IAutomationPointAddViewPresenter>();
            // The dialog reports its result through AddDialogResultCallback, which sets
            // _modalAddingViewResult before the check below reads it.
            addViewPresenter.ShowDialog(AddDialogResultCallback, null, null);
            // If the callback has not run, the field still holds the result of the previous
            // dialog, or its default value.
            if (_modalAddingViewResult == AddViewDialogResult.OK)
            {
                LastAddedRowId = addViewPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        /// <summary>
        /// Shared between ShowModalAddingView and its callback; written only by
        /// AddDialogResultCallback.
        /// </summary>
        private AddViewDialogResult  _modalAddingViewResult;
        private void AddDialogResultCallback(object result)
        {
            // The callback receives an object, which is cast to AddViewDialogResult.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Must follow a successful ShowModalAddingView, because it reads the row named by
        /// LastAddedRowId.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<IAutomationPointProxyService>();
            try
            {
                // Fetching only the new row keeps the rest of the tree as it is; the caption is
                // the name prefixed with the id through PrefixWith.
                var point = proxyService.GetListItemById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = point.Name.PrefixWith(point.ID),
                    ChildNodesCount = 0,
                    Id = point.ID,
                    ImageKey = AUTOMATION_POINT_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointTreeNodeView)
                };
                // Runs only if the fetch succeeded, so a failed lookup adds no node.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                // The failure is stored in LastException and the method returns quietly.
                LastException = exception;
                return;
            }
        }

        /// <summary>
        /// Opens the automation point document view without a modal wait, reusing the presenter
        /// instance when one already exists.
        /// </summary>
        public override void ShowDocumentView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // NOTE:
            // There is only one document view instance since there is only one instance of root node.
            // A document view instance presents the records of all the items corresponding
            // to the clicked tree node.
            var automationPointMasterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IAutomationPointMasterDetailsViewPresenter>();
            // The instance is created only if the manager has none, so repeated clicks show the
            // same view.
            if (automationPointMasterDetailsViewPresenter == null)
            {
                automationPointMasterDetailsViewPresenter = viewPresenterManager.CreatePresenterInstance<IAutomationPointMasterDetailsViewPresenter>();
            }
            var viewParameters = new MasterDetailsViewParameters
                                     {
                                         Caption = SystemObjectNames.AutomationPointPlural,
                                         ParametersType = MasterDetailsViewParametersType.AutomationPoint
                                     };
            automationPointMasterDetailsViewPresenter.ShowView(ShowMode.ShowNonmodal, viewParameters, null);
        }

        /// <summary>
        /// Builds one child node per automation point returned by GetAll, each with a child count
        /// of 0.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<IAutomationPointProxyService>();

            try
            {
                // GetAll is materialised into a List so that ConvertAll can map it.
                var result = proxyService.GetAll().ToList();
                // No ordering is applied here.
                ChildNodesData = result.ConvertAll(point => new TreeNodeData
                {
                    Caption = point.Name.PrefixWith(point.ID),
                    ChildNodesCount = 0,
                    Id = point.ID,
                    ImageKey = AUTOMATION_POINT_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointTreeNodeView)
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Failure;
            }
        }

        /// <summary>
        /// Returns the same array instance each time.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #region IRootAutomationPointsTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with the specific view interface; the getter casts base.View and the
        /// setter writes straight into it.
        /// </summary>
        public new IRootAutomationPointsTreeNodeView View
        {
            get { return (IRootAutomationPointsTreeNodeView) base.View; }
            set { base.View = value;}
        }

        public TreeNodeData GetNodeData()
        {
            // The current state performs the refresh first, so the returned NodeData reflects
            // whatever that refresh stored.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #region ISystemObject Members

        /// <summary>
        /// Identifies this presenter's object type with the same code that is used to load the
        /// folder image.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return SystemObjectCodes.AutomationPoint; }
        }
        #endregion

        /// <summary>
        /// Evaluated on each read: it asks the server's system parameters whether the navigation
        /// tree sort field is Caption.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                return Services
                    .GetService<IServerProxy>()
                    .GetService<ISystemParametersService>()
                    .GetNavigationTreeSortByField() ==
                SortByField.Caption;
            }
        }
    }
}
