/*
 * Organization-wide variant of the key depositor terminals root node, tied to no virtual
 * controller. It counts and lists every terminal and gives the node a null id. It opens an unkeyed
 * master-details document with AllData, reports no add-able selection, and uses an idle state that
 * hides the Add command. The controller lookup in the base GetNodeDataFromDatasource is replaced,
 * so the communication server id passed to the dump dialog stays null here.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;

using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

using Dratara.Infrastructure.Utils.Extensions;

using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

#endregion

namespace Dratara.Racs.Application.Presenters.TreeView
{
		public class RootOrganizationViewKeyDepositorVirtualTerminalsTreeNodeViewPresenter : RootKeyDepositorVirtualTerminalsTreeNodeViewPresenter
		{
				public RootOrganizationViewKeyDepositorVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
					: base(services, viewRunParameters)
				{
				}

				protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
				{
						// This idle state hides the Add command when the selection is not
						// add-able, which always holds because IsSelectedAddAbleNode returns
						// false.
						return new RootOrganizationViewKeyDepositorVirtualTerminalsTreeNodeViewIdleState(this, this, this);
				}

				public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
				{
						IServerProxy serverProxy = Services.GetService<IServerProxy>();
						IKeyDepositorVirtualTerminalProxyService keyDepositorVirtualTerminalProxyService = serverProxy.GetService<IKeyDepositorVirtualTerminalProxyService>();
						try
						{
								// Count without a parent id covers all terminals.
								int childNodesCount = keyDepositorVirtualTerminalProxyService.Count();

								// Id is null because this node stands for no single controller.
								NodeData = new TreeNodeData
								{
									Caption = SystemObjectNames.KeyDepositorVirtualTerminalPlural,
									ChildNodesCount = childNodesCount,
									Id = null,
									ImageKey = KEY_DEPOSITOR_TERMINAL_IMAGE_KEY,
									ViewType = typeof(IRootKeyDepositorVirtualTerminalsTreeNodeView)
								};

								return GetDataFromDatasourceResult.Ok;
						}
						catch (Exception ex)
						{
								LastException = ex;

								return GetDataFromDatasourceResult.Error;
						}
				}

				#region Actions

				public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
				{
						IServerProxy serverProxy = Services.GetService<IServerProxy>();
						IKeyDepositorVirtualTerminalProxyService keyDepositorVirtualTerminalProxyService = serverProxy.GetService<IKeyDepositorVirtualTerminalProxyService>();

						try
						{
								// GetAllListItems replaces the per-controller query; node building
								// and the online colour rule match the base.
								List<KeyDepositorVirtualTerminal> keyDepositorVirtualTerminals = keyDepositorVirtualTerminalProxyService.GetAllListItems().ToList();

								ChildNodesData = keyDepositorVirtualTerminals.ConvertAll(
									keyDepositorVirtualTerminal => new TreeNodeData
									{
										Caption = keyDepositorVirtualTerminal.Name.PrefixWith(keyDepositorVirtualTerminal.ID) + " (" + keyDepositorVirtualTerminal.OnlineStateDisplayText + ")",
										ChildNodesCount = 0,
										Id = keyDepositorVirtualTerminal.ID,
										ImageKey = KEY_DEPOSITOR_TERMINAL_IMAGE_KEY,
										ViewType = typeof(IKeyDepositorVirtualTerminalTreeNodeView),
										UseBackColor = true,
										BackColor = keyDepositorVirtualTerminal.IsOnline.HasValue && keyDepositorVirtualTerminal.IsOnline.Value ? RacsSystemColors.GetFor(OnlineStates.Online) : RacsSystemColors.GetFor(OnlineStates.NotOnline),
									}).ToArray();

								return GetDataFromDatasourceResult.Ok;
						}
						catch (Exception ex)
						{
								LastException = ex;

								return GetDataFromDatasourceResult.Error;
						}
				}

				public override void ShowDocumentView()
				{

						IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

						// Unlike the base, the document presenter is looked up and created without
						// a key, so the same unkeyed lookup is used every time.
						IKeyDepositorVirtualTerminalMasterDetailsViewPresenter keyDepositorVirtualTerminalMasterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IKeyDepositorVirtualTerminalMasterDetailsViewPresenter>() ?? viewPresenterManager.CreatePresenterInstance<IKeyDepositorVirtualTerminalMasterDetailsViewPresenter>();

						// No Id is set; AllData parameters go with the plural caption.
						MasterDetailsViewParameters masterDetailsViewParameters = new MasterDetailsViewParameters{Caption = SystemObjectNames.KeyDepositorVirtualTerminalPlural, ParametersType = MasterDetailsViewParametersType.AllData};

						keyDepositorVirtualTerminalMasterDetailsViewPresenter.ShowView(ShowMode.New, masterDetailsViewParameters);
				}

				public override Boolean IsSelectedAddAbleNode()
				{
						// Adding is not offered at organization level; the base adds terminals
						// only under a controller id.
						return false;
				}

				#endregion

		}
}
