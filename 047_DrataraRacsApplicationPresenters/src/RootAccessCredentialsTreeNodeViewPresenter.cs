/*
 * Presents the root node that groups access credentials in the navigation tree. The root's data
 * carries a credential count from the server. Each child entry gets an image chosen by whether the
 * credential is assigned to a user, and a child count taken from its authentication factors. New
 * credentials reach the tree through the add dialog or through Update on a New event; both store
 * the id in LastAddedRowId before AddChildNodeAndSelectIt loads it. Whether children are sorted by
 * caption depends on a system parameter read on every access.
 */
using System;
using System.Linq;
using System.Drawing;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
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
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Commands.System;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessCredentialsTreeNodeViewPresenter: RootTreeNodeViewPresenter<IRootAccessCredentialsTreeNodeView>, 
        /* IPresenter Interface */   IRootAccessCredentialsTreeNodeViewPresenter, IRootAccessCredentialsTreeNodeViewEvents
    {
        #region Member

        /// <summary>
        /// The assigned or unassigned key is chosen by whether the credential's AccessUserGlobalID
        /// has a value.
        /// </summary>
        private const String ACCESS_CREDENTIAL_FOLDER_IMAGE_KEY = "access_credential";
        private const String ACCESS_CREDENTIAL_ASSIGNED_IMAGE_KEY = "access_credential_with_person";
        private const String ACCESS_CREDENTIAL_UNASSIGNED_IMAGE_KEY = "access_credential_without_person";


        /// <summary>
        /// Built once in the constructor, and each GetUsedNodeImages call returns this same array.
        /// </summary>
        private readonly TreeNodeImage[]   _usedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback and read right after ShowDialog. It keeps the last
        /// dialog's result until the callback runs again.
        /// </summary>
        private          AddViewDialogResult _modalAddingViewResult; 
        #endregion

        #region Constructor Destructor
        public RootAccessCredentialsTreeNodeViewPresenter(IServiceProvider services, String viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The folder and assigned entries carry the same base credential image under different
            // keys. The unassigned entry uses the image fetched with variant byte 0.
            _usedNodeImages = new[]
                              {
                                  new TreeNodeImage
                                  {
                                      Image =  GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodeList.AccessCredential),
                                      Key = ACCESS_CREDENTIAL_FOLDER_IMAGE_KEY
                                  },
                                  new TreeNodeImage 
                                  { 
                                      Image = 
                                          GetSystemImageService().
                                          GetRasterSystemObjectImage((short)SystemObjectCodeList.AccessCredential), 
                                      Key = ACCESS_CREDENTIAL_ASSIGNED_IMAGE_KEY 
                                  },
                                  new TreeNodeImage 
                                  { 
                                      Image = 
                                        GetSystemImageService().
                                            GetRasterSystemObjectImage((short)SystemObjectCodeList.AccessCredential, (byte)0), 
                                          
                                        Key = ACCESS_CREDENTIAL_UNASSIGNED_IMAGE_KEY 
                                  }
                              };
        }  
        #endregion

        #region Overriden Abstract Methods Implementation
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            // Looked up before the try, so a failure in the lookup propagates instead of returning
            // Error.
            IAccessCredentialProxyService accessCredentialProxyService =
                serverProxy.GetService<IAccessCredentialProxyService>();
            try
            {            
                // Id is null for the root, and ChildNodesCount is the server count, independent of
                // ChildNodesData.
                NodeData = new TreeNodeData
                            {
                                Caption = SystemObjectNames.AccessCredentialPlural,
                                ChildNodesCount =
                                    accessCredentialProxyService.Count(),
                                Id = null,
                                ImageKey = ACCESS_CREDENTIAL_FOLDER_IMAGE_KEY,
                                ViewType = typeof(IRootAccessCredentialsTreeNodeView)
                            };

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception exception)
            {
                // Kept in LastException and reported as Error rather than rethrown.
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override Boolean IsSelectedAddAbleNode()
        {                   
            // Adding is allowed for this node with no condition checked.
            return true;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessCredentialAddViewPresenter accessCredentialAddViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IAccessCredentialAddViewPresenter>();
            // The callback sets _modalAddingViewResult, which the next line reads. LastAddedRowId
            // changes only on Proceed.
            accessCredentialAddViewPresenter.ShowDialog(AddDialogResultCallback);
            if (_modalAddingViewResult == AddViewDialogResult.Proceed)
            {
                LastAddedRowId = accessCredentialAddViewPresenter.AddedRowId;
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
            IAccessCredentialProxyService accessCredentialProxyService =
                serverProxy.GetService<IAccessCredentialProxyService>();
            try
            {
                // Loads the list item whose id the add dialog or Update stored last.
                AccessCredential accessCredential = accessCredentialProxyService.GetListItemById(LastAddedRowId);
                // A null Factors collection counts as zero children instead of throwing.
                Int32 accessCredentialChildrenCount = (accessCredential.Factors ?? new CredentialAuthenticationFactor[0]).Count;

                // For example, a credential with AccessUserGlobalID set gets the with-person key,
                // and one without it gets the without-person key. NodeData describes the new
                // child, not the root, when the base call runs.
                NodeData = new TreeNodeData
                            {
                                Caption = accessCredential.Name.PrefixWith(accessCredential.ID),
                                ChildNodesCount = accessCredentialChildrenCount,
                                Id = accessCredential.ID,
                                ImageKey = accessCredential.AccessUserGlobalID
                                               .HasValue ?
                                                         ACCESS_CREDENTIAL_ASSIGNED_IMAGE_KEY:
                                                                                             ACCESS_CREDENTIAL_UNASSIGNED_IMAGE_KEY,
                                ViewType = typeof(IAccessCredentialTreeNodeView)
                            };
                // Skipped when loading throws; the exception is stored in LastException instead.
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
            IAccessCredentialMasterDetailsViewPresenter accessCredentialMasterDetailsViewPresenter = 
                viewPresenterManager.GetPresenterInstance<IAccessCredentialMasterDetailsViewPresenter>() ??
                 viewPresenterManager.CreatePresenterInstance<IAccessCredentialMasterDetailsViewPresenter>();

            // ClearOpenedFilter is sent on every call, together with the plural caption.
            var masterDetailsViewParameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.AccessCredentialPlural,
                ParametersType = MasterDetailsViewParametersType.ClearOpenedFilter
            };

            accessCredentialMasterDetailsViewPresenter.ShowView(ShowMode.Docked, masterDetailsViewParameters);            
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessCredentialProxyService accessCredentialProxyService =
                 serverProxy.GetService<IAccessCredentialProxyService>();
            try
            {
                // Unlike the controllers root, no permission check gates ChildNodesData here, so a
                // successful fetch always replaces it.
                var childrenViews = accessCredentialProxyService.GetAllTreeListItems().ToList();                 
                     
                // Follows the same per-credential rules as AddChildNodeAndSelectIt: a null factor
                // list gives a count of 0, and the user id picks the image key. An empty result
                // yields an empty array.
                ChildNodesData = childrenViews.
                                ConvertAll(
                                    credential => new TreeNodeData
                                          {
                                              Caption = credential.Name.PrefixWith(credential.ID),
                                              ChildNodesCount = credential.Factors?.Count ?? 0,
                                              Id = credential.ID,
                                              ImageKey =  credential.AccessUserGlobalID.HasValue
                                                         ?ACCESS_CREDENTIAL_ASSIGNED_IMAGE_KEY
                                                         :ACCESS_CREDENTIAL_UNASSIGNED_IMAGE_KEY,
                                              ViewType = typeof(IAccessCredentialTreeNodeView)
                                          }
                               ).ToArray();

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region Implementation of IAccessCredentialsTreeNodeViewPresenter

        public IRootAccessCredentialsTreeNodeView View
        {
            get
            {
                // A non-null base view of another type makes this cast throw InvalidCastException.
                return (IRootAccessCredentialsTreeNodeView) base.View; 
            }
            set
            {
                base.View = value;
            }
        }

        public TreeNodeData GetNodeData()
        {
            // Updates through the current state first, then returns NodeData as it stands
            // afterwards.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // Bypasses the current state and drops the Ok or Error result, so after an Error the
            // caller gets whatever NodeData held before.
            GetNodeDataFromDatasource();
            return NodeData;
        }
        #endregion 

        #region Implementation of ObservableListNodeViewPresenter<IAccessCredentialView>
        public override void Update(Int32 key, ObservableEventType observableEventType)
        {
            // Only New events act: the key overwrites LastAddedRowId and the credential is loaded
            // and added as after the add dialog. Remove, Change and any other event type leave the
            // tree untouched.
            switch(observableEventType)
            {
                case ObservableEventType.New:
                {
                    LastAddedRowId = key;
                    AddChildNodeAndSelectIt();
                }
                break;
                case ObservableEventType.Remove:
                break;
                case ObservableEventType.Change:
                break;
            }
        }
        #endregion

        public override short SystemObjectCode
        {
            get
            {
                return (short)SystemObjectCodeList.AccessCredential;
            }
        }

        protected override Boolean SortChildsByCaption
        {
            get
            {
                // Asked of the system parameters service on every read, so a changed setting takes
                // effect at the next read. Only Alphabetically gives true; any other field gives
                // false.
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService =
                    serverProxy.GetService<ISystemParametersService>();
                SortByField navigationTreeSortByField = systemParametersService.GetNavigationTreeSortByField();
                return navigationTreeSortByField == SortByField.Alphabetically;
            }
        }
    }
}
