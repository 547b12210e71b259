/*
 * Root node presenter for the credential data inputs branch of the navigation tree. It reads from
 * the server through ICredentialDataInputProxyService: the root's own data with a child count, the
 * full list of child nodes, and a single item after the add dialog succeeds. NodeData and
 * ChildNodesData hold these results, and LastAddedRowId links ShowModalAddingView to
 * AddChildNodeAndSelectIt. Failures inside the try blocks are stored in LastException and reported
 * as Error or swallowed rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootCredentialDataInputsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootCredentialDataInputsTreeNodeView>,
        IRootCredentialDataInputsTreeNodeViewPresenter
    {
        /// <summary>
        /// Both keys hold the same value, so the folder image registered in the constructor is also
        /// the image used by the root and every child node.
        /// </summary>
        private const string CREDENTIAL_DATA_INPUT_FOLDER_IMAGE_KEY = "credential_data_input";
        private const string CREDENTIAL_DATA_INPUT_IMAGE_KEY = "credential_data_input";

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written only by AddDialogResultCallback and read in ShowModalAddingView; its value
        /// persists between calls.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        #region IRootTreeNodeViewPresenter inmplementation

        public RootCredentialDataInputsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The image is fetched once at construction, and every GetUsedNodeImages call returns
            // the same array.
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(
                        SystemObjectCodes.CredentialDataInput),
                    Key = CREDENTIAL_DATA_INPUT_FOLDER_IMAGE_KEY
                }
            };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The proxy lookups sit outside the try block, so a failure there propagates to the
            // caller instead of returning Error.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            ICredentialDataInputProxyService credentialDataInputProxyService
                = serverProxy.GetService<ICredentialDataInputProxyService>();

            try
            {
                // Id is null for the root; ChildNodesCount comes from a server Count call, so it
                // reflects the server at load time, not the loaded child list.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.CredentialDataInputPlural,
                    ChildNodesCount = credentialDataInputProxyService.Count(),
                    Id = null,
                    ImageKey = CREDENTIAL_DATA_INPUT_IMAGE_KEY,
                    ViewType = typeof (IRootCredentialDataInputsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            ICredentialDataInputAddViewPresenter credentialDataInputAddViewPresenter =
                presenterManager.CreatePresenterInstance<ICredentialDataInputAddViewPresenter>();

            // The result is read from the field after ShowDialog returns; if the callback has not
            // run by then, the value left by an earlier dialog, or the enum default, is used.
            credentialDataInputAddViewPresenter.ShowDialog(AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                // Only an Ok result records the new row id; AddChildNodeAndSelectIt later reads
                // LastAddedRowId to fetch the item.
                LastAddedRowId = credentialDataInputAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            ICredentialDataInputProxyService credentialDataInputProxyService
                = serverProxy.GetService<ICredentialDataInputProxyService>();

            try
            {
                // Builds a leaf node with ChildNodesCount 0 from the newly added item; unlike
                // child loading, its caption is the bare name and no Id is set.
                CredentialDataInput credentialDataInput = credentialDataInputProxyService.GetListItemById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = credentialDataInput.Name,
                    ChildNodesCount = 0,
                    ImageKey = CREDENTIAL_DATA_INPUT_IMAGE_KEY,
                    ViewType = typeof (ICredentialDataInputTreeNodeView),
                    Entity = credentialDataInput
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // On failure the exception is stored and nothing is added; no result is returned,
                // so callers can see the failure only through LastException.
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            ICredentialDataInputMasterDetailsViewPresenter credentialDataInputMasterDetailsViewPresenter
                = presenterManager.GetPresenterInstance<ICredentialDataInputMasterDetailsViewPresenter>()
                  ?? presenterManager.CreatePresenterInstance<ICredentialDataInputMasterDetailsViewPresenter>();

            MasterDetailsViewParameters viewParameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.CredentialDataInputPlural,
                ParametersType = MasterDetailsViewParametersType.COMMAND
            };

            credentialDataInputMasterDetailsViewPresenter.ShowView(ShowMode.MainWindow, viewParameters);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            ICredentialDataInputProxyService credentialDataInputProxyService
                = serverProxy.GetService<ICredentialDataInputProxyService>();

            try
            {
                List<CredentialDataInput> credentialDataInputEntities
                    = credentialDataInputProxyService.GetAllListItems().ToList();

                // Every entity becomes a leaf node whose caption is its name run through
                // PrefixWith with its ID, and whose Id and Entity carry the item.
                ChildNodesData = credentialDataInputEntities
                    .ConvertAll(cdi => new TreeNodeData
                    {
                        Caption = cdi.Name.PrefixWith(cdi.ID),
                        ChildNodesCount = 0,
                        Id = cdi.ID,
                        ImageKey = CREDENTIAL_DATA_INPUT_IMAGE_KEY,
                        ViewType = typeof (ICredentialDataInputTreeNodeView),
                        Entity = cdi
                    }).ToArray();

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;

                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region IRootCredentialDataInputsTreeNodePresenter implementation

        public new IRootCredentialDataInputsTreeNodeView View
        {
            get { return (IRootCredentialDataInputsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state before returning NodeData, which this class
            // assigns in GetNodeDataFromDatasource and AddChildNodeAndSelectIt.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        #endregion

        #region IBaseViewPresenter implementation

        public override short SystemObjectCode
        {
            get { return SystemObjectCodes.CredentialDataInput; }
        }

        #endregion

        protected override bool SortChildsByCaption
        {
            get
            {
                // Evaluated on each read: it asks the server for the navigation-tree sort field
                // and sorts by caption only when that field is Name.
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();

                return sortByField == SortByField.Name;
            }
        }
    }
}
