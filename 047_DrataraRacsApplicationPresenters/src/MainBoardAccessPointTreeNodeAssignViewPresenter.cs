using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core.MessageService;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{

    /// <summary>
    /// Presenter for Access Point TreeNode View.
    /// </summary>
    public class MainBoardAccessPointTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IMainBoardAccessPointTreeNodeAssignView>,
                                                              IMainBoardAccessPointTreeNodeAssignViewPresenter
    {
        /// <summary>
        /// Image key for Access Zone Node Image.
        /// </summary>
        private const string ACCESS_ZONE_IMAGE_KEY = "access_zone";


        /// <summary>
        /// Image key for Access Point Shortcut Node Image.
        /// </summary>
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point";


        /// <summary>
        /// Image key for Access Zone Node Image.
        /// </summary>
        private const string ACCESS_ZONE_ASSIGNED_IMAGE_KEY = "access_zone";


        /// <summary>
        /// Node used images.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;


        /// <summary>
        /// Current Access Point Master Details View element loaded by Access Zone.
        /// </summary>
        private AccessPoint _accessPoint;

        /// <summary>
        /// Parent node identitifer of current presenter.
        /// </summary>
        private int _parentId;


        /// <summary>
        /// Initializes new instance of <see cref="MainBoardAccessPointTreeNodeAssignViewPresenter"/> class.
        /// </summary>
        /// <param name="services"></param>
        /// <param name="viewRunParameters"></param>
        public MainBoardAccessPointTreeNodeAssignViewPresenter(IServiceProvider services, 
                                                                 string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The presenter offers the tree three images. The access-zone image is registered
            // under two constants that share the same key text, so both entries carry an identical
            // key.
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObject.AccessZone),
                    Key = ACCESS_ZONE_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObject.AccessPoint),
                    Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObject.AccessZone),
                    Key = ACCESS_ZONE_ASSIGNED_IMAGE_KEY
                }
            };
        }

        /// <summary>
        /// Provides for derived classes to override command for opening current document.
        /// </summary>
        /// <returns>
        /// Command for opening current view document.
        /// </returns>
        protected override ICommand GetOpenCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            // Opening this node opens the access point, not the board it belongs to.
            return commandManager.GetCommand((int)SystemCommand.AccessPointOpen);
        }

        /// <summary>
        /// Provides for derived classes to override command for removing assignment with current document.
        /// </summary>
        /// <returns>
        /// Command for removing assignment with current view document.
        /// </returns>
        protected override ICommand GetRemoveAssignCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            // Removal uses the same zone remove-assign command as the perimeter-zone presenter.
            return commandManager.GetCommand((int)SystemCommand.AccessZoneRemoveAssign);
        }

        /// <summary>
        /// Gets node data from datasource.
        /// </summary>
        /// <returns>Node data.</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessService = serverProxy.GetService<IAccessPointProxyService>();

            try
            {
                var id = (int)View.GetNodeId();
                // The parent id, here the main board, is cached for the confirmation message and
                // the removal. It must be set by this method before either runs.
                _parentId = (int)View.GetParentNodeId();
                _accessPoint = accessService.GetListItemById(id);

                // A missing access point yields the not-loaded result, and NodeData is left as it
                // was.
                if (_accessPoint != null)
                {
                    // The node is a leaf with no children. Its identity pairs the access point ID
                    // with the board ID as its parent.
                    NodeData = new TreeNodeData
                    {
                        Caption = _accessPoint.Name.PrefixWith(_accessPoint.ID),
                        ChildNodesCount = 0,
                        Id = _accessPoint.ID,
                        ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IMainBoardAccessPointTreeNodeAssignView),
                        ParentIdentity = _parentId
                    };

                    return GetDataFromDatasourceResult.Success;
                }

                return GetDataFromDatasourceResult.CanceledOrObjustNotLoaded;
            }
            catch (Exception exception)
            {
                // Exceptions are stored in LastException and reported only as Error, never
                // rethrown.
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Reads current operator node access level.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            // With no operator the node is not read-write. Scope 0 grants read-write. Any other
            // scope leaves the flag at its previous value.
            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else if (CurrentOperator.Scope == 0)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
        }

        /// <summary>
        /// Provides a statement for carrying out the adding of a new child node and placing it in selected state.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        { }

        /// <summary>
        /// Shows the modal accept removing assign message.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if accept removing assign dialog has been  accpeted; otherwise <c>false</c>.
        /// </returns>
        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            // The entry-point wording is the default and is used whenever ExitFromID differs from
            // the board id, or no access point is loaded.
            var msg = RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedZoneEntryPointConfirmation;

            // Here the exit check compares ExitFromID against the board id held in _parentId.
            if (_accessPoint?.ExitFromID == _parentId)
                msg = RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedZoneExitPointConfirmation;

            // Anything other than confirmation yields Cancel.
            return viewLoader.QueryConfirmation(msg,
                                                StandardMessageBoxTitles.Confirmation)
                              ? AcceptQueryMessageDialogResult.Accept
                              : AcceptQueryMessageDialogResult.Cancel;
        }

        /// <summary>
        /// Removes selected row assign from datasource.
        /// </summary>
        /// <returns>
        /// Rmoving remove row assign from datasource result.
        /// </returns>
        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessPointProxy = serverProxy.GetService<IMainBoardProxyService>();

            try
            {
                // The board is fetched by the parent id cached during the node data load.
                var mainBoardId = _parentId;
                var mainBoard = accessPointProxy.GetById(mainBoardId);

                // The current operator is stamped on the board. A null operator throws here and
                // the method returns Error.
                mainBoard.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                return RemoveSelectedRowAssignFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return RemoveSelectedRowAssignFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Shows the document view.
        /// </summary>
        public override void ShowDocumentView()
        {
            var id = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // An open detail presenter for this access point id is reused before a new one is
            // created. Both calls run outside the try block.
            var documentPresenter = viewPresenterManager.GetPresenterInstance<IAccessPointMasterDetailsViewPresenter>(id.ToString())
                                    ?? viewPresenterManager.CreatePresenterInstance<IAccessPointMasterDetailsViewPresenter>(id.ToString());

            var serverProxy = Services.GetService<IServerProxy>();
            var accessPointProxy = serverProxy.GetService<IAccessPointProxyService>();
            try
            {
                // A missing list item makes the Name read throw. The error is stored and no view
                // is shown.
                var accessPoint = accessPointProxy.GetListItemById(id);

                // The detail view opens in read-only Reader mode as an independent window.
                documentPresenter.ShowView(ShowMode.IndependentView,
                    new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.Reader,
                        Id = id,
                        Caption = accessPoint.Name
                    });

            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// Gets node used images.
        /// </summary>
        /// <returns>Node images.</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // The cached array is shared across calls.
            return _usedNodeImages;
        }


        /// <summary>
        /// Gets or sets the View.
        /// </summary>
        /// <value>
        /// The View.
        /// </value>
        public new IMainBoardAccessPointTreeNodeAssignView View
        {
            // The cast fails if the base view is of another type.
            get { return (IMainBoardAccessPointTreeNodeAssignView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Gets the node data.
        /// </summary>
        /// <returns></returns>
        public TreeNodeData GetNodeData()
        {
            // The state is refreshed before NodeData is returned, so the result matches the latest
            // data source load.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }


        /// <summary>
        /// Gets system object code for each realization of ISystemObject.
        /// </summary>
        public override short SystemObjectCode { get { return SystemObjects.MainBoardAccessPoint; } }
    }
}
