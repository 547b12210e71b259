/*
 * A presenter for a tree node that lists the networks assigned to an organization. It implements
 * its own FSM, actions and command-state interfaces, and it passes itself to each state it
 * creates. The constructor binds the assign command, whose handlers forward to the current state,
 * and builds the assigning state. Node and child data come from IRacsOrganizationsService through
 * the server proxy. Any exception is stored in LastException instead of propagating. During
 * assignment, the dialog callback stores its result in a field.
 * ShowModalAssigningAccessNetworksView reads that field and, on success, records the last assigned
 * row id. AddChildNodeAndSelectIt later uses that id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationNetworksTreeNodeViewPresenter
        : RootTreeNodeViewPresenter<IRootOrganizationNetworksTreeNodeView>,
            IRootOrganizationNetworksTreeNodeViewPresenter,
            IRootOrganizationNetworksTreeNodeViewEvents,
            IRootOrganizationNetworksTreeNodeViewPresenterActions,
            IRootOrganizationNetworksTreeNodeViewPresenterCommandStates,
            IRootOrganizationNetworksTreeNodeViewPresenterFSM
    {  
        private const string ACCESS_NETWORK_FOLDER_IMAGE_KEY = "access_controller_group";
        private const string ACCESS_NETWORK_ASSIGN_IMAGE_KEY = "access_controller_group";
        /// <summary>
        /// Built once in the constructor and returned as is by GetUsedNodeImages. Each entry pairs
        /// an image with the key that TreeNodeData.ImageKey refers to.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set only by AssignDialogResultCallback. It is read right after ShowDialog returns, so
        /// the returned result is whatever the last callback stored.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;
       
        
        /// <summary>
        /// CreateStates fills StateAssigningAccessNetworks, which the states reach through the FSM
        /// interface.
        /// </summary>
        public RootOrganizationNetworksTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();
            CreateStates();
           
            _usedNodeImages = new TreeNodeImage[2]
            {
                new TreeNodeImage() {Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(1048, null), Key = ACCESS_NETWORK_FOLDER_IMAGE_KEY},
                new TreeNodeImage() {Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(1048, null), Key = ACCESS_NETWORK_ASSIGN_IMAGE_KEY }
            };
            
        }

        private void InitCommandStates()
        {
            AssignAccessNetworksCommandState = CommandState.Enabled;
            
        }
        private void BindCommands()
        {
            ICommandManager iCommandManager = Services.GetService<ICommandManager>();

            // The command fetched by this code from the command manager gets an execute handler
            // and a state-query handler. It is also registered with the command source adapter so
            // that UI sources can raise it.
            ICommand assignAccessNetworksCommand = iCommandManager.GetCommand(2230);
            CommandTargetBindings.AddBinding(assignAccessNetworksCommand, AssignAccessNetworksCommandExecuteHandler, AssignAccessNetworksCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignAccessNetworksCommand);

          
        }

        /// <summary>
        /// Forwards to the current state only if that state implements
        /// IRootOrganizationNetworksTreeNodeViewState. Otherwise nothing runs, but the event is
        /// still marked handled.
        /// </summary>
        private void AssignAccessNetworksCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            (CurrentState as IRootOrganizationNetworksTreeNodeViewState)?.OnAssignAccessNetworksCommand();
            e.Handled = true;
        }

        private void AssignAccessNetworksCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the stored property value, which InitCommandStates sets to Enabled.
            e.CommandState = AssignAccessNetworksCommandState;
            e.Handled = true;
        }

        private void CreateStates()
        {
            StateAssigningAccessNetworks = CreateOrganizationAssignAccessNetworkViewState();
        }

        private IRootTreeNodeViewState CreateOrganizationAssignAccessNetworkViewState()
        {
            // The presenter is passed three times because it serves as the FSM, the actions and
            // the command states for the state.
            return new RootOrganizationNetworksTreeNodeViewAssigningAccessNetworkState(this,this,this);
        }
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootOrganizationNetworksTreeNodeViewIdleState(this, this, this);
        }

        /// <summary>
        /// The node id is cast to int and used as the organization id. ChildNodesCount is the size
        /// of the returned list, or 0 when the service returns null. For example, three networks
        /// give a count of 3.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IRacsOrganizationsService iService = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                int selfOrganizationId = (int)View.GetNodeId();
                IList<OrganizationNetwork> vendingLockers = iService.GetNetworks(selfOrganizationId);



                NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.NetworkPlural ,
                    ChildNodesCount = vendingLockers != null ? vendingLockers.Count : 0,
                    Id = selfOrganizationId,
                    ImageKey = ACCESS_NETWORK_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootOrganizationNetworksTreeNodeView),
                    
                };
                return GetDataFromDatasourceResult.Success;

            }
            catch (Exception e)
            {
                // On failure NodeData is left unchanged and the caller gets Error. The exception
                // stays available in LastException for ShowAssigningError.
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }
        public override AddViewDialogResult ShowModalAddingView()
        {
            throw new NotSupportedException();
        }
      

        /// <summary>
        /// Loads the network by LastAddedRowId, which ShowModalAssigningAccessNetworksView sets
        /// after a successful dialog. It builds NodeData with ParentIdentity set to the
        /// organization id and then lets the base insert and select it. If the service call throws,
        /// only LastException is set and the base is not called.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IRacsOrganizationsService iService = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {

               

                OrganizationNetwork organizationNetwork = iService.GetOrganizationNetworkById(LastAddedRowId);
                
                NodeData = new TreeNodeData()
                {
                    Caption = organizationNetwork.Network.Name.PrefixWith(organizationNetwork.ID), 
                    ChildNodesCount = 0, 
                    Id = organizationNetwork.ID,
                    ImageKey = ACCESS_NETWORK_FOLDER_IMAGE_KEY,
                    ViewType = typeof(INetworkTreeNodeView),
                    ParentIdentity = organizationNetwork.OrganizationID
                };
     
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        public override void ShowDocumentView()
        {
           
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IRacsOrganizationsService iService = serverProxy.GetService<IRacsOrganizationsService>();
            try
            {
                // Each assigned network becomes one child node with no children of its own. Its Id
                // is the link row's ID and its ParentIdentity is this organization's id.
                int organizationId = (int)View.GetNodeId();

                List<OrganizationNetwork> organizationNetworks = iService.GetNetworks(organizationId).ToList();
              
                
                ChildNodesData = organizationNetworks.ConvertAll(organizationNetwork => new TreeNodeData()
                {
                    Caption = organizationNetwork.Network.Name.PrefixWith(organizationNetwork.NetworkID),
                    ChildNodesCount = 0,
                    Id = organizationNetwork.ID,
                    ImageKey = ACCESS_NETWORK_ASSIGN_IMAGE_KEY,
                    ViewType = typeof(IOrganizationNetworkTreeNodeAssignView),
                    ParentIdentity = organizationId
                }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }                         

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
       
       

       
        /// <summary>
        /// Shadows the base View with the specific view type by casting the stored base view on
        /// each read.
        /// </summary>
        public new IRootOrganizationNetworksTreeNodeView View
        {
            get { return (IRootOrganizationNetworksTreeNodeView) base.View; }
            set => base.View = value;
        }
        /// <summary>
        /// The direct cast throws InvalidCastException if the current state does not implement
        /// IBaseTreeNodeViewState. NodeData is returned after the state has refreshed it.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode => 2;

       
        public void OnAssignAccessNetworksCommand()
        {
            (CurrentState as IRootOrganizationNetworksTreeNodeViewState)?.OnAssignAccessNetworksCommand();
        }
        /// <summary>
        /// The node id serves both as the presenter instance key, as a string, and as
        /// AssignViewParameters.Id. After ShowDialog returns, a Success result takes the last entry
        /// of AssignedRowIds. For example, [7, 9] sets LastAddedRowId to 9. Last() throws on an
        /// empty sequence.
        /// </summary>
        public AssignViewDialogResult ShowModalAssigningAccessNetworksView()
        {
            int currentLockerOrganizationAccessNetworkId = (int) View.GetNodeId();
            IViewPresenterManager iViewPresenterManager = Services.GetService<IViewPresenterManager>();
            IOrganizationNetworkAssignViewPresenter iOrganizationNetworkAssignViewPresenter = iViewPresenterManager.CreatePresenterInstance<IOrganizationNetworkAssignViewPresenter>(currentLockerOrganizationAccessNetworkId.ToString());
            iOrganizationNetworkAssignViewPresenter.ShowDialog(AssignDialogResultCallback, new AssignViewParameters { Id = currentLockerOrganizationAccessNetworkId }, null);
            if (_modalAssignViewResult == AssignViewDialogResult.Success)
            {
                LastAddedRowId = iOrganizationNetworkAssignViewPresenter.AssignedRowIds.Last();
            }

            return _modalAssignViewResult;
            
        }

        /// <summary>
        /// Casts the boxed callback argument to AssignViewDialogResult. A result of another type
        /// throws InvalidCastException.
        /// </summary>
        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }

        /// <summary>
        /// Combines the standard assigning message with LastException and shows the text on the
        /// parent tree view.
        /// </summary>
        public void ShowAssigningError()
        {
            var errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            ((IBaseView)View.ParentTreeView).ShowError(errorText);
        }
        public CommandState AssignAccessNetworksCommandState { get; set; }
        public IRootTreeNodeViewState StateAssigningAccessNetworks { get; private set; }
        /// <summary>
        /// Queries the server's system parameters on every read. The result is true only when the
        /// navigation tree sort field is Name.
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
