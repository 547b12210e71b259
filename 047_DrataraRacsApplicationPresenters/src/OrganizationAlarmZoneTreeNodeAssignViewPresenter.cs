/*
 * Presents one alarm zone assigned to an organization as a leaf node in a tree of assignments.
 * Node data is read from IRacsOrganizationsService by the node id, and a missing zone yields
 * Deleted. Removal of the assignment is confirmed through a yes/no query and then sent to the same
 * service with the parent and node ids. The node has no children: child data is unsupported and
 * adding a child does nothing.
 */
using System;
using System.Drawing;

using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Services.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Domain.Security.Enumerations;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class OrganizationAlarmZoneTreeNodeAssignViewPresenter
		: TreeNodeAssignViewPresenter<IOrganizationAlarmZoneTreeNodeAssignView>,
		  IOrganizationAlarmZoneTreeNodeAssignViewPresenter
	{
		private const string ORGANIZATION_IMAGE_KEY = "Organization";
		private const string ACCESS_ZONE_SHORTCUT_IMAGE_KEY = "AlarmZoneShortcut";
		/// <summary>
		/// Two images, one for organization nodes and one for the alarm zone shortcut key that this
		/// node's ImageKey uses.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;

		public OrganizationAlarmZoneTreeNodeAssignViewPresenter(IServiceProvider services,
															  string viewRunParameters)
			: base(services, viewRunParameters)
		{
			_usedNodeImages = new TreeNodeImage[]
			{
				new TreeNodeImage()
				{
					Image = (Image) GetSystemImageService().GetVectorSystemObjectImage(CommonSystemObjectCodes.Organization),
					Key = ORGANIZATION_IMAGE_KEY
				},
				new TreeNodeImage()
				{
					Image = (Image) GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.OrganizationAlarmZone),
					Key = ACCESS_ZONE_SHORTCUT_IMAGE_KEY
				}
			};
		}

        /// <summary>
        /// Both command overrides look up their command in the command manager by a system object
        /// code cast to short.
        /// </summary>
        protected override ICommand GetOpenCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)CommonSystemObjectCodes.AccessZone);
        }

        protected override ICommand GetRemoveAssignCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)RacsSystemObjectCodes.RemoveAccessZoneFromOrganization);
        }

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
		    var organizationsService = serverProxy.GetService<IRacsOrganizationsService>();

			try
			{
				// A null zone is not an error and returns Deleted, while an exception is stored in
				// LastException and returns Error.
				int accessZoneId = (int)View.GetNodeId();

				OrganizationAlarmZone accessZone = organizationsService.GetOrganizationAlarmZoneById(accessZoneId);
				if (accessZone != null)
				{
					NodeData = new TreeNodeData()
					{
						Caption = accessZone.AlarmZoneName,
						ChildNodesCount = 0,
						Id = accessZone.ID,
						ImageKey = ACCESS_ZONE_SHORTCUT_IMAGE_KEY,
						ViewType = typeof(IOrganizationAlarmZoneTreeNodeAssignView),
						ParentIdentity = accessZone.OrganizationID,
					};

					return GetDataFromDatasourceResult.Successfull;
				}

				return GetDataFromDatasourceResult.Deleted;
			}
			catch (Exception exception)
			{
				LastException = exception;
				return GetDataFromDatasourceResult.Error;
			}
		}

		/// <summary>
		/// The node is a leaf, so there is no child to add or select.
		/// </summary>
		public override void AddChildNodeAndSelectIt()
		{
			
		}

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            bool userAnswer = viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization
                                                    .RemoveAssignedOrganizationAlarmZoneConfirmation, StandardMessageBoxTitles
                                                   .Confirmation);
            // A true answer maps to Ok and false to No; there is no cancel outcome.
            return userAnswer ? AcceptQueryMessageDialogResult.Ok : AcceptQueryMessageDialogResult.No;
        }

        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var organizationProxyService = serverProxy.GetService<IRacsOrganizationsService>();

            try
            {
                // The node id and parent node id are passed to RemoveAssignedAlarmZone as its
                // second and first arguments; an exception is kept in LastException and reported
                // as Error.
                int organizationId = (int) View.GetNodeId();
                int accessZoneId = (int) View.GetParentNodeId();
                organizationProxyService.RemoveAssignedAlarmZone(accessZoneId, organizationId);
                return RemoveSelectedRowAssignFromDatasourceResult.Successfull;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return RemoveSelectedRowAssignFromDatasourceResult.Error;
            }
        }
        
        public override void ShowDocumentView()
        {
           
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Leaf nodes have no children to read, so any call throws NotSupportedException.
            throw new NotSupportedException();
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public new IOrganizationAlarmZoneTreeNodeAssignView View
        {
            // Casts base.View to the alarm zone assign view; another view type makes the getter
            // throw InvalidCastException.
            get { return (IOrganizationAlarmZoneTreeNodeAssignView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Runs the current state's refresh and then returns NodeData.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            get { return (short)CommonSystemObjectCodes.Organization; }
        }
    }
}
