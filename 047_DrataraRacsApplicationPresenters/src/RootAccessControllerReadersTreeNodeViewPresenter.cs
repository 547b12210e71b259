/*
 * Shows the credential readers of one access controller as a folder node in the navigation tree,
 * using the controller's id as the node id. GetNodeDataFromDatasource loads the controller for its
 * name and asks the credential-data-input service for a count, and GetChildNodesDataFromDatasource
 * lists the readers as leaf nodes. Adding a reader is two-step: ShowModalAddingView runs the add
 * dialog and keeps the new row id on OK, then AddChildNodeAndSelectIt loads that reader and passes
 * its node to the base class. ShowDocumentView reuses or creates a master-details window captioned
 * with the cached controller name. Exceptions in the datasource and add methods are kept in
 * LastException instead of being thrown.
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
    public class RootAccessControllerReadersTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAccessControllerReadersTreeNodeView>, IRootAccessControllerReadersTreeNodeViewPresenter, IRootAccessControllerReadersTreeNodeViewEvents
    {
        #region Fields

        /// <summary>
        /// The folder key and the child key are the same string, so the folder and its reader nodes
        /// share one image entry.
        /// </summary>
        private const string CREDENTIAL_READER_FOLDER_IMAGE_KEY = "credential_data_input";

        private const string CREDENTIAL_DATA_INPUT_IMAGE_KEY = "credential_data_input";
        
        /// <summary>
        /// Cached by GetNodeDataFromDatasource for the ShowDocumentView caption; it is null until
        /// that method has succeeded.
        /// </summary>
        private string _accessControllerName;

        /// <summary>
        /// Created once in the constructor; both entries hold the reader system-object image under
        /// the same key, and GetUsedNodeImages returns this array itself.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Set by AddDialogResultCallback during ShowDialog and read right after it returns; it
        /// keeps its earlier value if the callback is not called.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        #endregion Fields

        #region Constructors

        public RootAccessControllerReadersTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage { Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectType.Reader), Key = CREDENTIAL_DATA_INPUT_IMAGE_KEY },
                new TreeNodeImage{ Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectType.Reader), Key = CREDENTIAL_DATA_INPUT_IMAGE_KEY }
            };
        }

        #endregion Constructors

        #region Methods

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var credentialDataInputService = serverProxy.GetService<ICredentialDataInputProxyService>();
            var accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                // The node id is the access controller id, used both to fetch the controller's
                // name and to count its readers.
                var id = (int)View.GetNodeId();
                var accessController = accessControllerService.GetById(id);
                _accessControllerName = accessController.Name;
                // The child count comes from a dedicated Count call rather than from loading the
                // reader list, as the inputs folder does.
                var count = credentialDataInputService.Count(id);
                
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.CredentialDataInputPlural,
                    ChildNodesCount = count, 
                    Id = id,
                    ImageKey = CREDENTIAL_READER_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootAccessControllerReadersTreeNodeView)
                }; 

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                // The exception comes before NodeData is assigned, so the old node data stays in
                // place and Failed is returned.
                LastException = exception;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var id = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var dialogPresenter = viewPresenterManager.CreatePresenterInstance<ICredentialDataInputAddViewPresenter>(null);
            // The controller id reaches the dialog as AddViewParameters.Id, and the outcome comes
            // back only through AddDialogResultCallback.
            dialogPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = id }, null);

            // LastAddedRowId is updated only on OK; AddChildNodeAndSelectIt relies on it to fetch
            // the reader just added.
            if (_modalAddingViewResult == AddViewDialogResult.OK)
                LastAddedRowId = dialogPresenter.AddedRowId;

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // Unboxes the dialog result; a non-AddViewDialogResult value would throw
            // InvalidCastException.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy> ();
            var credentialDataInputService = serverProxy.GetService<ICredentialDataInputProxyService>();
            try
            {
                // Loads the list item for the reader added through ShowModalAddingView.
                var credentialDataInput = credentialDataInputService.GetListItemById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = credentialDataInput.Name.PrefixWith(credentialDataInput.ID),
                    ChildNodesCount = 0,
                    Id = credentialDataInput.ID,
                    ImageKey = CREDENTIAL_DATA_INPUT_IMAGE_KEY,
                    ViewType = typeof(ICredentialDataInputTreeNodeView),
                    ParentIdentity = credentialDataInput.AccessControllerID.GetValueOrDefault(),
                    Entity = credentialDataInput,
                    UseBackColor = !credentialDataInput.DeviceObjectID.HasValue,
                    BackColor = RacsSystemColors.GetFor(MiscColors.NotAssignedToDevice)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                // Any failure while loading the reader skips the base call, so the base step never
                // runs with partly built node data.
                LastException = exception;
            }
        }

        public override void ShowDocumentView()
        {
            var id = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // Presenters are keyed by controller id, so id 7 gives "7_Readers". A presenter
            // already registered under that key is reused, otherwise one is created.
            var masterDetailsPresenter = viewPresenterManager.GetPresenterInstance<ICredentialDataInputMasterDetailsViewPresenter>("{0}_Readers".FormatWith(id)) ??
                                         viewPresenterManager.CreatePresenterInstance<ICredentialDataInputMasterDetailsViewPresenter>("{0}_Readers".FormatWith(id));

            var viewParameters = new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.ForSelectedParentId, Id = id };
            // For a controller named "Main" the caption is "Main_" plus the localized plural for
            // credential data inputs; the name part is null if node data was never loaded.
            viewParameters.Caption = "{0}_{1}".FormatWith(_accessControllerName, SystemObjectNames.CredentialDataInputPlural);

            masterDetailsPresenter.ShowView(ShowMode.MdiChild, viewParameters, null);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var credentialDataInputService = serverProxy.GetService<ICredentialDataInputProxyService>();
            
            try
            {
                var accessControllerId = (int)View.GetNodeId();
                // ToList throws if the service returns null, and the catch below turns that into
                // Failed.
                var credentialDataInputs = credentialDataInputService.GetByControllerId(accessControllerId).ToList();

                // Every reader becomes a leaf node, and ParentIdentity is the folder's controller
                // id rather than the entity's AccessControllerID.
                ChildNodesData = credentialDataInputs.ConvertAll(credentialDataInput => new TreeNodeData
                                                                                       {
                                                                                           Caption = credentialDataInput.Name.PrefixWith(credentialDataInput.ID),
                                                                                           ChildNodesCount = 0,
                                                                                           Id = credentialDataInput.ID,
                                                                                           ImageKey = CREDENTIAL_DATA_INPUT_IMAGE_KEY,
                                                                                           ViewType = typeof(ICredentialDataInputTreeNodeView),
                                                                                           ParentIdentity = accessControllerId,
                                                                                           Entity = credentialDataInput,
                                                                                           UseBackColor = !credentialDataInput.DeviceObjectID.HasValue,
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
                // Fetched from the server on every read; sorting by caption is on only when the
                // navigation tree sort field is FirstNumber.
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                return systemParametersService.GetNavigationTreeSortByField() == SortByField.FirstNumber;
            }
        }

        public override short SystemObjectCode
        {
            get { return (short) SystemObjectType.Reader; }
        }

        #endregion Properties

        #region IRootAccessControllerReadersTreeNodeView Members

        /// <summary>
        /// A typed view over base.View; the getter cast throws if the base view is not an
        /// IRootAccessControllerReadersTreeNodeView.
        /// </summary>
        public IRootAccessControllerReadersTreeNodeView View
        {
            get { return (IRootAccessControllerReadersTreeNodeView) base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // The current state updates the view from the datasource before NodeData is read and
            // returned.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion IRootAccessControllerReadersTreeNodeView Members
    }
}
