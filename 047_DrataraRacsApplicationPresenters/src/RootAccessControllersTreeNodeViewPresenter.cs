/*
 * Presents the root node that groups access controllers in the navigation tree. It fills the
 * root's own data with a caption and a controller count from the server, builds one child entry
 * per controller, and opens the add, creation wizard, configuration synchronization and document
 * views on request. Each call fetches proxy services through the server proxy, and the data
 * methods store failures in LastException instead of throwing them. Modal dialogs report back
 * through callbacks that store their result in a field, which the opening method reads once
 * ShowDialog returns. The add dialog or the wizard sets LastAddedRowId, and
 * AddChildNodeAndSelectIt later reads it to load the new controller, while view commands are
 * forwarded to the current state object.
 */
using System;
using System.Linq;
using System.Drawing;
using Dratara.Application.Services.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Commands.System;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllersTreeNodeViewPresenter: RootTreeNodeViewPresenter<IRootAccessControllersTreeNodeView>, 
        /* IPresenter Interface */       IRootAccessControllersTreeNodeViewPresenter, IRootAccessControllersTreeNodeViewEvents
    {
        #region Member
        /// <summary>
        /// The folder, plain and normal keys hold the same string, so they all name one image
        /// entry.
        /// </summary>
        private const String ACCESS_CONTROLLER_FOLDER_IMAGE_KEY = "access_controller";
        private const String ACCESS_CONTROLLER_IMAGE_KEY = "access_controller";
        private const String ACCESS_CONTROLLER_NORMAL_IMAGE_KEY = "access_controller";
        /// <summary>
        /// These three protected keys match the three variant images built in the constructor, and
        /// GetAccessControllerImageKey chooses among them together with the plain key.
        /// </summary>
        protected const String ACCESS_CONTROLLER_DISABLED_IMAGE_KEY = "access_controller_disabled";
        protected const String ACCESS_CONTROLLER_NOT_SYNCHRONIZED_IMAGE_KEY = "access_controller_not_synchronize";
        protected const String ACCESS_CONTROLLER_DISABLED_NOT_SYNCHRONIZED_IMAGE_KEY = "access_controller_disabled_not_synchronize";

        /// <summary>
        /// Built once in the constructor, and every GetUsedNodeImages call returns this same array.
        /// </summary>
        private readonly TreeNodeImage[]   _usedNodeImages;
        /// <summary>
        /// Each of these three result fields is written only by its dialog callback and read back
        /// by the method that opened the dialog. Each keeps the previous dialog's result until its
        /// callback runs again.
        /// </summary>
        private          AddViewDialogResult         _modalAddingViewResult; 
        private          StandardDialogResult        _modalControllerCreateWizardResult; 
        private ConfigurationSynchronizationViewDialogResult _modalConfigurationSynchronizationViewResult; 
        #endregion

        #region Constructor Destructor
        public RootAccessControllersTreeNodeViewPresenter(IServiceProvider services, String viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Five entries: the first two carry the same base image under the same key string, and
            // the last three take the base image fetched with variant byte 0, 1 or 2, keyed in
            // that order as disabled, not synchronized and disabled-not-synchronized.
            _usedNodeImages = new[]
                              {
                                  new TreeNodeImage
                                  {
                                      Image = 
                                        GetSystemImageService().
                                            GetRasterSystemObjectImage((short)SystemObjectCodeList.AccessController),
                                                                     Key = ACCESS_CONTROLLER_FOLDER_IMAGE_KEY
                                  },
                                  new TreeNodeImage 
                                  { 
                                      Image =  
                                        GetSystemImageService().
                                            GetRasterSystemObjectImage((short)SystemObjectCodeList.AccessController), 
                                      Key = ACCESS_CONTROLLER_IMAGE_KEY
                                  },
                                  new TreeNodeImage { Image =  GetSystemImageService().
                                                                    GetRasterSystemObjectImage((short)SystemObjectCodeList.AccessController, (byte)0), 
                                                      Key = ACCESS_CONTROLLER_DISABLED_IMAGE_KEY },
                                  new TreeNodeImage { Image =  GetSystemImageService().
                                                                    GetRasterSystemObjectImage((short)SystemObjectCodeList.AccessController, (byte)1), 
                                                      Key = ACCESS_CONTROLLER_NOT_SYNCHRONIZED_IMAGE_KEY },
                                  new TreeNodeImage { Image =  GetSystemImageService().
                                                                    GetRasterSystemObjectImage((short)SystemObjectCodeList.AccessController, (byte)2), 
                                                      Key = ACCESS_CONTROLLER_DISABLED_NOT_SYNCHRONIZED_IMAGE_KEY }
                              };
        }  
        #endregion

        #region Private Methods

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            // The same presenter instance is passed for all three constructor arguments of the
            // idle state.
            return new RootAccessControllersTreeNodeViewIdleState(this, this, this);
        }
        #endregion

        #region Overriden Abstract Methods Implementation
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The proxies are looked up before the try, so a failure there propagates instead of
            // becoming an Error result.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService accessControllerProxyService =
                serverProxy.GetService<IAccessControllerProxyService>();
            try
            {            
                // Id is null because the root stands for the whole list rather than one
                // controller. ChildNodesCount comes from the server count, not from
                // ChildNodesData.
                NodeData = new TreeNodeData
                            {
                                Caption = SystemObjectNames.AccessControllerPlural,
                                ChildNodesCount =
                                    accessControllerProxyService.Count(),
                                Id = null,
                                ImageKey = ACCESS_CONTROLLER_IMAGE_KEY,
                                ViewType = typeof(IRootAccessControllersTreeNodeView)
                            };

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception exception)
            {
                // The exception is kept for callers to inspect, and the method reports Error
                // instead of rethrowing.
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override void AddChildNodesToView()
        {
            // Passes ChildNodesData as GetChildNodesDataFromDatasource last left it. That method
            // leaves the data unchanged when the permission check does not return Enabled.
            View.AddChildNodes(ChildNodesData);
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessControllerAddViewPresenter accessControllerAddViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IAccessControllerAddViewPresenter>();
            // AddDialogResultCallback sets _modalAddingViewResult, and the check below reads that
            // field. The check sees this dialog's result only if the callback ran before
            // ShowDialog returned.
            accessControllerAddViewPresenter.ShowDialog(AddDialogResultCallback);
            if (_modalAddingViewResult == AddViewDialogResult.Proceed)
            {
                // Only a Proceed result replaces LastAddedRowId, which AddChildNodeAndSelectIt
                // then loads; any other result leaves the previous id in place.
                LastAddedRowId = accessControllerAddViewPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }


        private void AddDialogResultCallback(Object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService accessControllerProxyService =
                serverProxy.GetService<IAccessControllerProxyService>();
            try
            {                          
                // Loads the controller whose id the add dialog or the wizard stored last.
                AccessController accessController  = accessControllerProxyService.GetById(LastAddedRowId);
                // NodeData describes the new child, not the root, when the base call runs. The
                // image key here is always the plain one, whatever the controller's state. Color
                // and italic style are always filled in, and the two Use flags follow the
                // controller's Disable alone, without the network check used for the child list.
                NodeData = new TreeNodeData
                            {
                                Caption = accessController.Name.PrefixWith(accessController.ID),
                                ChildNodesCount = accessController.ChildrenCount,
                                Id = accessController.ID,
                                ImageKey = ACCESS_CONTROLLER_IMAGE_KEY,
                                ViewType =typeof(IAccessControllerTreeNodeView),
                                UseFontStyle = accessController.Disable,
                                UseForeColor = accessController.Disable,
                                ForeColor = RacsSystemColors.GetFor(MiscColors.ObjectntDisable),
                                FontStyle = FontStyle.Italic
                            };
                // Skipped when loading or building throws; the exception goes to LastException.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override void ShowDocumentView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // A new master-details presenter is created only when GetPresenterInstance returns
            // null.
            IAccessControllerMasterDetailsViewPresenter accessControllerMasterDetailsViewPresenter = 
                viewPresenterManager.GetPresenterInstance<IAccessControllerMasterDetailsViewPresenter>() ??
                 viewPresenterManager.CreatePresenterInstance<IAccessControllerMasterDetailsViewPresenter>();

            // Docked, with ClearOpenedFilter sent on every call.
            accessControllerMasterDetailsViewPresenter.ShowView(ShowMode.Docked, 
                new MasterDetailsViewParameters
                {
                    Caption = SystemObjectNames.AccessControllerPlural,
                    ParametersType = 
                        MasterDetailsViewParametersType.ClearOpenedFilter
                });            
        }
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService accessControllerProxyService =
                 serverProxy.GetService<IAccessControllerProxyService>();
            try
            {
                // All controllers are fetched before the permission check, whether or not they end
                // up in ChildNodesData.
                var childrenViews = accessControllerProxyService.GetAll().ToList();
                // Child data is rebuilt only when the create-controller command is Enabled.
                // Otherwise ChildNodesData keeps its earlier value and the method still returns
                // Ok.
                if (CommandPermissionCache.Instance.HasPermission((short)SystemObjectCodeList.AccessController, (short)Commands.RacsViewCommands.CreateAccessController) == CommandState.Enabled)
                {
                    // An initialized controller reports one child and any other reports none. The
                    // disabled look applies when the controller or its network is disabled; for
                    // example, a controller with Disable false in a network with Disable true gets
                    // all three Use flags true. ParentIdentity reads ac.Network.ID, so a null
                    // Network throws inside the try and the method returns Error.
                    ChildNodesData = childrenViews.
                                    ConvertAll(
                                        ac => new TreeNodeData
                                              {
                                                  Caption = ac.Name.PrefixWith(ac.ID),
                                                  ChildNodesCount = ac.IsInitialized ? 1: 0,
                                                  Id = ac.ID,   
                                                  Entity = ac,                                            
                                                  ImageKey = GetAccessControllerImageKey(ac),
                                                  ViewType = typeof(IAccessControllerTreeNodeView),
                                                  ParentIdentity=ac.Network.ID,
                                                  UseFontStyle = ac.Disable ||  ac.Network.Disable ,
                                                  UseForeColor = ac.Disable ||  ac.Network.Disable ,
                                                  UseFocusedForeColor = ac.Disable ||  ac.Network.Disable ,
                                                  ForeColor = RacsSystemColors.GetFor(MiscColors.ObjectntDisable),
                                                  FocusedForeColor = RacsSystemColors.GetFor(MiscColors.FocusedObjectntDisable),
                                                  FontStyle = FontStyle.Italic
                                                 }
                                   ).ToArray();
                }
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        private String GetAccessControllerImageKey(AccessController accessController)
        {
            // Disable picks the pair of disabled or plain keys, and
            // LastConfigurationEndedWithSuccess picks within the pair. Disable true with success
            // false gives the disabled-not-synchronized key, and Disable false with success true
            // gives the plain key.
            if (accessController.Disable)
                return accessController.LastConfigurationEndedWithSuccess ? 
                       ACCESS_CONTROLLER_DISABLED_IMAGE_KEY: ACCESS_CONTROLLER_DISABLED_NOT_SYNCHRONIZED_IMAGE_KEY;
            return accessController.LastConfigurationEndedWithSuccess ? 
                   ACCESS_CONTROLLER_IMAGE_KEY : ACCESS_CONTROLLER_NOT_SYNCHRONIZED_IMAGE_KEY;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region Implementation of IAccessControllersTreeNodeViewPresenter

        public IRootAccessControllersTreeNodeView View
        {
            get
            {
                // Narrows the base view to this node's view interface; a non-null base view of
                // another type makes the cast throw InvalidCastException.
                return (IRootAccessControllersTreeNodeView) base.View; 
            }
            set
            {
                base.View = value;
            }
        }

        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state first, then returns whatever NodeData holds
            // afterwards.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion 

        #region Implementation of IDocumentViewPresenter
        public override short SystemObjectCode
        {
            get
            {
                return (short)SystemObjectCodeList.AccessController;
            }
        } 
        #endregion 

        #region Implementation of IAccessControllerTreeNodeViewEvents
        /// <summary>
        /// Forwards to the current state, which must implement
        /// IRootAccessControllersTreeNodeViewEvents or the cast throws.
        /// </summary>
        public void OnShowAccessControllerWizardCommand()
        {
            ((IRootAccessControllersTreeNodeViewEvents)CurrentState).OnShowAccessControllerWizardCommand();
        }
        #endregion 

        #region Implementation of IAccessControllerTreeNodeViewPresenterActions
        /// <summary>
        /// Forwards the configuration dump command to the current state through the same cast.
        /// </summary>
        public void OnSendConfigurationDumpCommand()
        {
            ((IRootAccessControllersTreeNodeViewEvents)CurrentState).OnSendConfigurationDumpCommand(); 
        }

        public StandardDialogResult ShowAccessControllerWizard()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            INetworkProxyService networkProxyService =
                 serverProxy.GetService<INetworkProxyService>();
            // The wizard parameters below are built from this default network. It is fetched
            // outside any try, so a failure here propagates to the caller.
            Network defaultNetwork = networkProxyService.GetLiteDefaultNetwork();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessControllerCreateWizardViewPresenter accessControllerCreateWizardViewPresenter = viewPresenterManager.GetPresenterInstance<IAccessControllerCreateWizardViewPresenter>() ??
                viewPresenterManager.CreatePresenterInstance<IAccessControllerCreateWizardViewPresenter>();
            // The wizard receives the default network's communication server id and network id,
            // and reports its result through ShowControllerCreatorView.
            accessControllerCreateWizardViewPresenter.ShowDialog(ShowControllerCreatorView,
                new AccessControllerCreateWizardViewParameters(defaultNetwork.CommunicationServerID, 
                                                               defaultNetwork.ID, true));

            // An id of zero or below leaves LastAddedRowId unchanged. This check does not depend
            // on the dialog result returned below.
            if (accessControllerCreateWizardViewPresenter.AddedControllerId > 0)
                LastAddedRowId = accessControllerCreateWizardViewPresenter.AddedControllerId; 

            return _modalControllerCreateWizardResult;
        }

        public ConfigurationSynchronizationViewDialogResult SendConfigurationDumpCommand()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();

            INetworkProxyService networkProxyService =
                serverProxy.GetService<INetworkProxyService>();
            Network defaultNetwork = networkProxyService.GetLiteDefaultNetwork();
            try
            {
                IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
                // A new synchronization presenter is created on every call rather than looked up
                // first.
                ISynchronizationMasterDetailsViewPresenter consoleConfigurationControllerViewPresenter =
                    viewPresenterManager.CreatePresenterInstance<ISynchronizationMasterDetailsViewPresenter>();
                // Requests access controller details with Id set to the default network's id, not
                // a controller's id.
                consoleConfigurationControllerViewPresenter.
                    ShowDialog(ConfigurationSynchronizationDialogResultCallback, 
                               new SynchronizationMasterDetailsViewParameters
                               {
                                   ParametersType = ConfigSynchronizationViewParameterType.AccessControllerDetails,
                                   ObjectType = (short) SystemObjectCodeList.AccessController,
                                   Id = defaultNetwork.ID
                               });


                // Holds the result set by ConfigurationSynchronizationDialogResultCallback, or the
                // previous call's value if that callback has not run.
                return _modalConfigurationSynchronizationViewResult;
            }
            catch(Exception exception)
            {
                LastException = exception; 
                // Failures from creating or showing the dialog are stored and reported as Error;
                // failures in the network lookup above are not caught here.
                return ConfigurationSynchronizationViewDialogResult.Error; 
            }
        }

        private void ConfigurationSynchronizationDialogResultCallback(Object result)
        {
            _modalConfigurationSynchronizationViewResult = (ConfigurationSynchronizationViewDialogResult) result;
        }

        /// <summary>
        /// Result callback handed to the wizard; it stores the cast result for
        /// ShowAccessControllerWizard to return, and a result of another type makes the cast throw.
        /// </summary>
        public void ShowControllerCreatorView(Object result)
        {
            _modalControllerCreateWizardResult = (StandardDialogResult) result;
        }
        #endregion    
    }
}
