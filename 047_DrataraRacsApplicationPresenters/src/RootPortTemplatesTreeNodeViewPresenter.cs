/*
 * Builds the navigation-tree node for the port-template folder under a node whose id is treated as
 * a factory id, and fills it and its children from IPortTemplateProxyService reached through the
 * server proxy. GetNodeDataFromDatasource and GetChildNodesDataFromDatasource write NodeData and
 * ChildNodesData, store any exception in LastException and return a failure result instead of
 * throwing. Adding is a two-step sequence: ShowModalAddingView runs the add dialog and records
 * LastAddedRowId on success, and AddChildNodeAndSelectIt then loads that row and hands it to the
 * base class as NodeData.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootPortTemplatesTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootPortTemplatesTreeNodeView>, IRootPortTemplatesTreeNodeViewPresenter, IRootPortTemplatesTreeNodeViewEvents
    {
        private const string PORT_TEMPLATE_FOLDER_IMAGE_KEY = "port_template";

        /// <summary>
        /// Built once in the constructor; GetUsedNodeImages returns this same array on every call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AddDialogResultCallback, so it keeps the last result it was given until
        /// the next dialog reports.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        public RootPortTemplatesTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new TreeNodeImage[]
           {
               new TreeNodeImage()
               {
                    // The system object code passed here is the same value that SystemObjectCode
                    // returns.
                    Image = (System.Drawing.Image)GetSystemImageService()
                    .GetRasterSystemObjectImage(2148),
                    Key = PORT_TEMPLATE_FOLDER_IMAGE_KEY
               }
           };
        }


        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var serverService = serverProxy.GetService<IPortTemplateProxyService>();

            try
            {
                var factoryId = (int)View.GetNodeId();
                // The count becomes ChildNodesCount, which lets the tree know about children
                // before GetChildNodesDataFromDatasource loads them.
                var licensedPortTemplatesCount = serverService.Count(factoryId);

                NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.PortTemplatePlural,
                    ChildNodesCount = licensedPortTemplatesCount,
                    Id = factoryId,                    
                    ImageKey = PORT_TEMPLATE_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootPortTemplatesTreeNodeView)
                };

                // Returned only after NodeData has been replaced; on an exception NodeData keeps
                // its previous value.
                return GetDataFromDatasourceResult.LicenseControllerInitializedSuccessfully;
            }
            catch (Exception exp)
            {
                LastException = exp;
                return GetDataFromDatasourceResult.FailedImageCommunicationError;
            }
        }

        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var factoryId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var portTemplateAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IPortTemplateAddViewPresenter>();
            // The callback sets _modalAddingViewResult, and the check below reads that field after
            // ShowDialog returns. If the callback never runs, the check sees whatever result an
            // earlier dialog left.
            portTemplateAddViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters() { Id = factoryId });

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                // On any other result LastAddedRowId is left unchanged, so AddChildNodeAndSelectIt
                // would look up the previous row.
                LastAddedRowId = portTemplateAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var serverService = serverProxy.GetService<IPortTemplateProxyService>();

            try
            {
                // Depends on ShowModalAddingView having set LastAddedRowId first. If the lookup
                // throws, the base call is skipped and only LastException is set.
                var addedPortTemplate = serverService.GetListItemById(LastAddedRowId);

                // The new child gets the same caption, image and view type as the children built
                // in GetChildNodesDataFromDatasource, so an added node matches a loaded one.
                NodeData = new TreeNodeData()
                {
                    Caption = addedPortTemplate.Name.PrefixWith(addedPortTemplate.ID),
                    ChildNodesCount = 0,
                    Id = addedPortTemplate.ID,
                    ImageKey = RootPortTemplatesTreeNodeViewPresenter.PORT_TEMPLATE_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IPortTemplateTreeNodeView)
                };

                // Runs only after NodeData describes the newly added port template.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exp)
            {
                LastException = exp;
            }
        }
        public override void ShowDocumentView()
        {
            var factoryId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // A presenter registered under a key formatted from the factory id is reused. A new
            // one is created under the same key only when the lookup returns null.
            var portTemplateMasterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IPortTemplateMasterDetailsViewPresenter>(
                "{0}_PortTemplates".FormatWith(factoryId)) ?? viewPresenterManager.CreatePresenterInstance<IPortTemplateMasterDetailsViewPresenter>(
                "{0}_PortTemplates".FormatWith(factoryId));

            var viewParameters = new MasterDetailsViewParameters()
            {
                Caption = SystemObjectNames.PortTemplatePlural,
                ParametersType = MasterDetailsViewParametersType.Master,
                Id = factoryId
            };

            portTemplateMasterDetailsViewPresenter.ShowView(ShowMode.Normal, viewParameters);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var factoryId = (int)View.GetNodeId();
            var serverProxy = Services.GetService<IServerProxy>();
            var serverService = serverProxy.GetService<IPortTemplateProxyService>();

            try
            {
                // ToList makes List.ConvertAll available below. An empty result yields an empty
                // ChildNodesData array rather than a failure.
                var portTemplates = serverService.GetByControllerId(factoryId).ToList();

                ChildNodesData = portTemplates.ConvertAll(PortTemplate =>
                new TreeNodeData()
                {
                    Caption = PortTemplate.Name.PrefixWith(PortTemplate.ID),
                    ChildNodesCount = 0,
                    Id = PortTemplate.ID,
                    ImageKey = RootPortTemplatesTreeNodeViewPresenter.PORT_TEMPLATE_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IPortTemplateTreeNodeView)
                }).ToArray();

                return GetDataFromDatasourceResult.LicenseControllerInitializedSuccessfully;
            }
            catch (Exception exp)
            {
                LastException = exp;
                return GetDataFromDatasourceResult.FailedImageCommunicationError;
            }
        }
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #region IRootPortTemplatesTreeNodeViewPresenter Members
        public IRootPortTemplatesTreeNodeView View
        {
            // Hides the base View with a typed cast; the setter writes straight through to the
            // base property.
            get => (IRootPortTemplatesTreeNodeView)base.View;
            set => base.View = value;
        }

        public TreeNodeData GetNodeData()
        {
            // Goes through the current state's UpdateViewFromDatasource rather than calling the
            // datasource method directly.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The result is ignored, so after a failure the NodeData set by an earlier successful
            // call is returned.
            GetNodeDataFromDatasource();
            return NodeData;
        }
        #endregion

        #region IBaseTreeNodeViewPresenter Members

        public override short SystemObjectCode => 2148;
        #endregion

        protected override bool SortChildsByCaption
        {
            get
            {
                // The service is queried each time the property is read, so a changed system
                // parameter takes effect without rebuilding the presenter.
                var serverProxy = Services.GetService<IServerProxy>();
                var serverService = serverProxy.GetService<ISystemParametersService>();
                var navigationTreeSortByField = serverService.GetNavigationTreeSortByField();

                // Any sort field other than SortByField.Other gives false.
                return navigationTreeSortByField == Domain.MainModule.Entities.SortByField.Other;
            }
        }
    }
}
