/*
 * Builds the organization-view tree node for the Polon 4000 virtual terminal folder and its
 * children, and opens the matching master-details view. Node and child data come from the virtual
 * terminal proxy service, resolved through the server proxy on each call. Both data methods store
 * any exception thrown while querying on LastException and report it through the returned result,
 * instead of rethrowing. The presenter also supplies its own updating state, which adjusts the
 * commands offered for this node.
 */
using System;
using System.Linq;

using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class OrganizationViewFpsPolon4000VirtualTerminalsTreeNodeViewPresenter : FpsPolon4000VirtualTerminalsTreeNodeViewPresenter
	{
		#region Constructors

		public OrganizationViewFpsPolon4000VirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
		}

		#endregion

		#region Overrides

		protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
		{
			// The presenter passes itself three times, as state machine, actions and command
			// states, so the state acts directly on this presenter.
			return new OrganizationViewFpsPolon4000VirtualTerminalsTreeNodeViewUpdatingState(this, this, this);
		}

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IFireProtectionSystemVirtualTerminalProxyService virtualTerminalProxyService =
				serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

			try
			{
				// Only the count is read here; the terminal items are loaded separately by
				// GetChildNodesDataFromDatasource.
				int childNodeCount = virtualTerminalProxyService.Count<FpsPolon4000VirtualTerminal>();

				NodeData = new TreeNodeData
				{
					Caption = SystemObjectNames.FpsPolon4000VirtualTerminalPlural,
					ChildNodesCount = childNodeCount,
					Id = 0,
					ImageKey = FPS_Polon4000_TERMINAL_FOLDER_IMAGE_KEY,
					ViewType = typeof(IFpsPolon4000VirtualTerminalsTreeNodeView)
				};

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception exception)
			{
				// The caller learns of the failure from the Exception result and can read the
				// cause from LastException.
				LastException = exception;
				return GetDataFromDatasourceResult.Exception;
			}
		}
		
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IFireProtectionSystemVirtualTerminalProxyService  virtualTerminalProxyService =
				serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();

			try
			{
				// The query result is materialized into a list before being turned into child node
				// data by the inherited GetChildNodes.
				var childNodes = virtualTerminalProxyService.GetAllListItems<FpsPolon4000VirtualTerminal>().ToList();

				ChildNodesData = GetChildNodes(childNodes).ToArray();
				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception exception)
			{
				LastException = exception;
				return GetDataFromDatasourceResult.Exception;
			}
		}

		public override void ShowDocumentView()
		{
			IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
			
			// An existing presenter instance is reused when the manager returns one; a new one is
			// created only when it returns null.
			IFpsPolon4000VirtualTerminalMasterDetailsViewPresenter viewPresenter =
				viewPresenterManager.GetPresenterInstance<IFpsPolon4000VirtualTerminalMasterDetailsViewPresenter>() ??
				viewPresenterManager.CreatePresenterInstance<IFpsPolon4000VirtualTerminalMasterDetailsViewPresenter>();

			MasterDetailsViewParameters parameters = new MasterDetailsViewParameters
			{
				Caption = SystemObjectNames.FpsPolon4000VirtualTerminalPlural,
				ParametersType = MasterDetailsViewParametersType.AllObjects
			};

			viewPresenter.ShowView(ShowMode.Default, parameters);
		}

		#endregion
	}
}
