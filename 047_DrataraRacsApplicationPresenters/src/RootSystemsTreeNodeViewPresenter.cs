/*
 * Presents the top "system" node of an access-configuration tree and builds the folder nodes
 * beneath it. The constructor prepares an image list whose keys match the ImageKey values the node
 * data uses, so every folder can find its icon. When children are requested, the presenter shows a
 * wait dialog, asks the server proxy for object counts, and adds one folder per area that the
 * cached command permissions enable. Each data-loading override reports failure by storing the
 * exception in LastException and returning Failed, instead of letting the exception escape.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Localization;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	/// <summary>
	/// Presenter for the root systems node; it also handles the node view's events through
	/// IRootSystemsTreeNodeViewEvents.
	/// </summary>
	public class RootSystemsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootSystemsTreeNodeView>,
		IRootSystemsTreeNodeViewPresenter, IRootSystemsTreeNodeViewEvents
    {
        /// <summary>
        /// Image keys shared by the UsedNodeImages entries and the ImageKey of each child
        /// TreeNodeData; a key set on a node must match one of these entries for that node to get
        /// its icon.
        /// </summary>
        private const string ACCESS_USER_FOLDER_IMAGE_KEY = "users";
        private const string ACCESS_CREDENTIAL_FOLDER_IMAGE_KEY = "access_credential";
        private const string CARD_BOX_IMAGE_KEY = "cardbox";
        private const string CALENDAR_FOLDER = "calendar";
        private const string SCHEDULE_FOLDER = "scheduler";
        private const string ACCESS_RIGHTS_FOLDER = "access_right";
        private const string AUTHENTICATION_POLICY_FOLDER = "authentication_policy";
        private const string CREDENTIAL_AUTHENTICATION_FACTOR_TYPE_FOLDER = "authentication_factor_type";
        private const string NETWORK_AND_DEVICES_FOLDER_IMAGE_KEY = "network";
        /// <summary>
        /// Child node data built during the last GetChildNodesDataFromDatasource call; a field is
        /// replaced only when its permission check passes, so a skipped branch leaves whatever
        /// value the field held before.
        /// </summary>
        private TreeNodeData _accessUsersTreeNodeData;
        private TreeNodeData _accessCredentialsTreeNodeData;
        private TreeNodeData _cardBoxTreeNodeData;
        private TreeNodeData _accessRightsesTreeNodeData;
        private TreeNodeData _schedulesTreeNodeData;
        private TreeNodeData _authenticationPoliciesTreeNodeData;
        private TreeNodeData _credentialAuthenticationFactorTypesTreeNodeData;
        private TreeNodeData _calendarsTreeNodeData;
        private TreeNodeData _networkAndDevicesTreeNodeData;
        private const string SYSTEM_FOLDER_IMAGE_KEY = "system";
        private const string SYSTEM_IMAGE_KEY = "system";
        /// <summary>
        /// Image list handed to the tree through GetUsedNodeImages; it is built once in the
        /// constructor.
        /// </summary>
        protected TreeNodeImage[] UsedNodeImages;

	    #region Construction and Destruction

		/// <summary>
		/// Builds the image list from the system image service, one raster image per folder type,
		/// each paired with the key that child nodes refer to.
		/// </summary>
		public RootSystemsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
            UsedNodeImages = new[]
            {
                new TreeNodeImage()
                {
                    // The GetRasterSystemObjectImage result is cast to Image, so the cast throws
                    // if the service returns anything that is not a System.Drawing image.
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.SystemSystemObject), Key = "system"},
                new TreeNodeImage()
            {
                Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(CommonSystemObjectCodes.SystemSystemObject),
                Key = "system"},

                new TreeNodeImage()
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.AccessUserSystemObject),
                    Key = ACCESS_USER_FOLDER_IMAGE_KEY
                },
                
                new TreeNodeImage()
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.AccessCredentialSystemObject),
                    Key = ACCESS_CREDENTIAL_FOLDER_IMAGE_KEY
                },
                
                new TreeNodeImage()
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.CardBoxSystemObject),
                    Key = CARD_BOX_IMAGE_KEY
                },

                new TreeNodeImage()
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.Calendar),
                    Key = CALENDAR_FOLDER
                },

                new TreeNodeImage()
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.AccessControlSchedulerSystemObject),
                    Key = SCHEDULE_FOLDER
                },

                  new TreeNodeImage()
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.AccessRightSystemObject),
                    Key = ACCESS_RIGHTS_FOLDER
                },

                new TreeNodeImage()
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.AuthenticationPolicyConfigurationSystemObject),
                    Key = AUTHENTICATION_POLICY_FOLDER
                },
                
                new TreeNodeImage()
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.CredentialAuthenticationFactorTypeSystemObject),
                    Key = CREDENTIAL_AUTHENTICATION_FACTOR_TYPE_FOLDER
                },

                new TreeNodeImage()
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.CommunicationServerSystemObject, (byte)CommunicationServerCodes.CommunicationServer),
                    Key = NETWORK_AND_DEVICES_FOLDER_IMAGE_KEY
                }
            };
		}

		#endregion //Construction and Destruction

		#region RootSystemsTreeNodeViewPresenter Members

		/// <summary>
		/// Describes this root node itself: it has no Id, uses the "system" image key, and names
		/// IRootSystemsTreeNodeView as the view type.
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			// Any exception while building the caption or node data is caught, and the method
			// returns Failed instead of propagating it.
			try
			{
				NodeData = new TreeNodeData
				           	{
				           		Caption = AccessConfigurationTreeViewLocalization.TreeNodeSystemText,
				           		ChildNodesCount = 8,
				           		Id = null,
				           		ImageKey = "system",
				           		ViewType = typeof (IRootSystemsTreeNodeView)
				           	};

                // NodeData is assigned before Success is returned, so a caller that sees Success
                // can read it straight away.
                return GetDataFromDatasourceResult.Success;
            }
			catch (Exception ex)
			{
				// The exception is kept in LastException so the caller can inspect it after
				// receiving Failed.
				LastException = ex;
				return GetDataFromDatasourceResult.Failed;
			}
		}

        /// <summary>
        /// Adding items under the root systems node through a modal dialog is not offered; calling
        /// this throws.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Child folders come only from GetChildNodesDataFromDatasource, so adding and selecting a
        /// child directly is not supported.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Selecting this node opens no document view; the override does nothing on purpose.
        /// </summary>
        public override void ShowDocumentView()
        {
            
        }

        /// <summary>
        /// Fills ChildNodesData with the folder nodes the current operator may see, in a fixed
        /// order: users, credentials, card box, factor types, policies, calendars, schedules,
        /// access rights, then network and devices.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // The view loader is fetched outside the try block because both the success path and
            // the catch block need it to close the wait dialog.
            IViewLoader _viewLoader = Services.GetService<IViewLoader>();

            try
            {
                // The wait dialog is parented to the tree view that owns this node, and it stays
                // open until one of the CloseWaitDialog calls below.
                _viewLoader.ShowWaitDialog(((IBaseTreeNodeView)View).ParentTreeView, StandardWaitDialogMessages.LoadingDataText,
                    StandardWaitDialogMessages.PleaseWaitTitle);

				// A single ObjectsCountInformation call supplies the child counts for several
				// folders, so one server round trip serves every branch below.
				IServerProxy proxy = Services.GetService<IServerProxy>();
				ISystemInformationProxyService systemInformationService = proxy.GetService<ISystemInformationProxyService>();
				ObjectsCountInformation objectsCountInformation = systemInformationService.GetObjectsCountInformation();
                // If the main tree presenter cannot be found, no branch runs and ChildNodesData
                // ends up as an empty array, yet the method still reports Success.
                IAccessConfigurationTreeViewPresenter _mainTreeViewPresenter = Services.GetService<IViewPresenterManager>().GetPresenterInstance<IAccessConfigurationTreeViewPresenter>(null);
                List<TreeNodeData> childNodeDatas = new List<TreeNodeData>();


                if (_mainTreeViewPresenter != null)
                {
                    // The access users folder appears when any one of four user-related commands
                    // is enabled, for example when only list search is allowed; its child count is
                    // a fixed 1, not a server count.
                    if (CommandPermissionCache.Instance.HasPermission(SystemObjectUiCommandCodes.AccessUserLogManagement) == CommandState.Enabled ||
                        CommandPermissionCache.Instance.HasPermission(SystemObjectUiCommandCodes.AccessUserServicesManagement) == CommandState.Enabled ||
                        CommandPermissionCache.Instance.HasPermission(SystemObjectUiCommandCodes.AccessUserOperationalManagement) == CommandState.Enabled ||
                        CommandPermissionCache.Instance.HasPermission(SystemObjectUiCommandCodes.AccessUserListSearch) == CommandState.Enabled)
                    {
                        // Each folder node has a null Id, because it groups objects rather than
                        // standing for one entity.
                        _accessUsersTreeNodeData = new TreeNodeData
                        {
                            Caption = AccessConfigurationTreeViewLocalization.TreeNodeAccessUsersText,
                            ChildNodesCount = 1,
                            Id = null,
                            ImageKey = ACCESS_USER_FOLDER_IMAGE_KEY,
                            ViewType = typeof(IRootAccessUsersTreeNodeView)
                        };

                        childNodeDatas.Add(_accessUsersTreeNodeData);
                    }

                    // The credentials folder uses the credential count returned by the server as
                    // its child count.
                    if (CommandPermissionCache.Instance.HasPermission(SystemObjectUiCommandCodes.AccessCredentialListSearch) == CommandState.Enabled)
                    {
                        _accessCredentialsTreeNodeData = new TreeNodeData
                        {
                            Caption = SystemObjectNames.AccessCredentialPlural,
                            ChildNodesCount = objectsCountInformation.AccessCredentialsCount,
                            Id = null,
                            ImageKey = ACCESS_CREDENTIAL_FOLDER_IMAGE_KEY,
                            ViewType = typeof(IRootAccessCredentialsTreeNodeView)
                        };

                        childNodeDatas.Add(_accessCredentialsTreeNodeData);
                    }

                    // The card box node needs two things: list search permission on the credential
                    // template target, and an operator with system administrator scope. Both are
                    // checked before the server is asked for the template.
                    if (CommandPermissionCache.Instance.HasPermission(
                        SystemObjectUiCommandCodes.AccessCredentialListSearch, CommandTargetCodes.Template) == CommandState.Enabled &&
                        CurrentOperator.HasSystemAdministratorScope)
                    {
                        // The proxy service is cast to IAccessCredentialsService to call
                        // GetTemplate. If that cast fails, the InvalidCastException reaches the
                        // catch block and the whole load returns Failed.
                        AccessCredential template = ((IAccessCredentialsService)proxy.GetService<IAccessCredentialProxyService>()).GetTemplate();

                        // When no template exists, no card box node is added; the other folders
                        // still load.
                        if (template != null)
                        {
                            // Unlike the folders, the card box node carries the template's ID and
                            // opens the single credential view for that template.
                            _cardBoxTreeNodeData = new TreeNodeData
                            {
                                Caption = SystemObjectNames.CardBox,
                                ChildNodesCount = template.Factors.Count - 1,
                                Id = template.ID,
                                ImageKey = CARD_BOX_IMAGE_KEY,
                                ViewType = typeof(IAccessCredentialTreeNodeView)
                            };

                            childNodeDatas.Add(_cardBoxTreeNodeData);
                        }
                    }

                    // Each of the following folders takes its child count from the matching field
                    // of objectsCountInformation.
                    if (CommandPermissionCache.Instance.HasPermission(SystemObjectUiCommandCodes.CredentialAuthenticationFactorTypeListSearch) == CommandState.Enabled)
                    {
                        _credentialAuthenticationFactorTypesTreeNodeData = new TreeNodeData
                        {
                            Caption = SystemObjectNames.CredentialAuthenticationFactorTypePlural,
                            ChildNodesCount = objectsCountInformation.CredentialAuthenticationFactorTypesCount,
                            Id = null,
                            ImageKey = CREDENTIAL_AUTHENTICATION_FACTOR_TYPE_FOLDER,
                            ViewType = typeof(IRootCredentialAuthenticationFactorTypesTreeNodeView)
                        };

                        childNodeDatas.Add(_credentialAuthenticationFactorTypesTreeNodeData);
                    }

                    if (CommandPermissionCache.Instance.HasPermission(SystemObjectUiCommandCodes.AuthenticationPolicyConfigurationListSearch) == CommandState.Enabled)
                    {
                        _authenticationPoliciesTreeNodeData = new TreeNodeData
                        {
                            Caption = SystemObjectNames.AuthenticationPolicyPlural,
                            ChildNodesCount = objectsCountInformation.AuthenticationPoliciesCount,
                            Id = null,
                            ImageKey = AUTHENTICATION_POLICY_FOLDER,
                            ViewType = typeof(IRootAuthenticationPoliciesTreeNodeView)
                        };

                        childNodeDatas.Add(_authenticationPoliciesTreeNodeData);
                    }

                    if (CommandPermissionCache.Instance.HasPermission(SystemObjectUiCommandCodes.CalendarListSearch) == CommandState.Enabled)
                    {
                        _calendarsTreeNodeData = new TreeNodeData
                        {
                            Caption = CommonSystemObjectNames.CalendarPlural,
                            ChildNodesCount = objectsCountInformation.CalendarsCount,
                            Id = null,
                            ImageKey = CALENDAR_FOLDER,
                            ViewType = typeof(IRootCalendarsTreeNodeView)
                        };

                        childNodeDatas.Add(_calendarsTreeNodeData);
                    }

                    if (CommandPermissionCache.Instance.HasPermission(SystemObjectUiCommandCodes.AccessControlSchedulerListSearch) == CommandState.Enabled)
                    {
                        _schedulesTreeNodeData = new TreeNodeData
                        {
                            Caption = SystemObjectNames.SchedulePlural,
                            ChildNodesCount = objectsCountInformation.SchedulesCount,
                            Id = null,
                            ImageKey = SCHEDULE_FOLDER,
                            ViewType = typeof(IRootSchedulesTreeNodeView)
                        };

                        childNodeDatas.Add(_schedulesTreeNodeData);
                    }

                    // The access rights folder has a fixed child count of 3 instead of a server
                    // count.
                    if (CommandPermissionCache.Instance.HasPermission(SystemObjectUiCommandCodes.AccessRightListSearch) == CommandState.Enabled)
                    {
                        _accessRightsesTreeNodeData = new TreeNodeData
                        {
                            Caption = SystemObjectNames.AccessRightsPlural,
                            ChildNodesCount = 3,
                            Id = null,
                            ImageKey = ACCESS_RIGHTS_FOLDER,
                            ViewType = typeof(IRootAccessRightsTreeNodeView)
                        };

                        childNodeDatas.Add(_accessRightsesTreeNodeData);
                    }
                    // The network and devices folder is gated by communication server list search,
                    // and its child count is the number of communication servers.
                    if (CommandPermissionCache.Instance.HasPermission(SystemObjectUiCommandCodes.CommunicationServerListSearch) == CommandState.Enabled)
                    {
                        _networkAndDevicesTreeNodeData = new TreeNodeData
                        {
                            Caption = AccessConfigurationTreeViewLocalization.TreeNodeNetworkAndDevicesText,
                            ChildNodesCount = objectsCountInformation.CommunicationServersCount,
                            Id = null,
                            ImageKey = NETWORK_AND_DEVICES_FOLDER_IMAGE_KEY,
                            ViewType = typeof(IRootCommunicationServersTreeNodeView)
                        };

                        childNodeDatas.Add(_networkAndDevicesTreeNodeData);
                    }
                }

                // The list is turned into an array before the dialog closes, so the node always
                // gets an array, empty when nothing was allowed.
                ChildNodesData = childNodeDatas.ToArray();
                // The dialog is closed before returning Success; the catch block closes it too, so
                // it never stays open after this method ends.
                _viewLoader.CloseWaitDialog();
                return GetDataFromDatasourceResult.Success;

            }
            catch (Exception ex)
            {
                // Closing the dialog comes first, so a failed load does not leave the wait dialog
                // on screen.
                _viewLoader.CloseWaitDialog();
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }

        }

		/// <summary>
		/// Returns the same array built in the constructor on every call, so the icons match the
		/// image keys used in the node data.
		/// </summary>
		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return UsedNodeImages;
		}

		#endregion //RootSystemsTreeNodeViewPresenter Members

		#region IRootSystemsTreeNodeViewPresenter Members

		/// <summary>
		/// Hides the base View with a typed version; the getter casts base.View and throws
		/// InvalidCastException if the stored view is not an IRootSystemsTreeNodeView.
		/// </summary>
		public new IRootSystemsTreeNodeView View
		{
			get
			{
				return (IRootSystemsTreeNodeView)base.View;
			}
			set
			{
				base.View = value;
			}
		}

		/// <summary>
		/// Asks the current state object to update the view from the data source, then returns
		/// NodeData, which GetNodeDataFromDatasource assigns.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			CurrentState.UpdateViewFromDatasource();

			return NodeData;
		}

		#endregion //IRootSystemsTreeNodeViewPresenter Members

		#region ICommandTarget Members

		/// <summary>
		/// Command target code for this node, a fixed value that does not depend on node state.
		/// </summary>
		public override short SystemObjectCode
		{
			get
			{
				return 11;
			}
		}

		#endregion //ICommandTarget Members
	}
}
