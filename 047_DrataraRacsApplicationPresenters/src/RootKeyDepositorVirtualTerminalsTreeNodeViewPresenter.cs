/*
 * Tree-node presenter for the key depositor virtual terminals under one virtual controller, whose
 * id is the node id. It loads the node's own caption and child count, then one child node per
 * terminal coloured by online state. It also opens the add dialog, the master-details document
 * view and the configuration dump dialog. The presenter is its own FSM, actions object and
 * command-state object, so the states it creates call back into it. The dump command is bound
 * through the command manager and forwarded to whichever state is current, which must implement
 * IRootKeyDepositorVirtualTerminalsTreeNodeViewState.
 */
#region Using Directives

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
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Domain.Security;

using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

#endregion

namespace Dratara.Racs.Application.Presenters.TreeView
{
		public class RootKeyDepositorVirtualTerminalsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootKeyDepositorVirtualTerminalsTreeNodeView>, IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenter, IRootKeyDepositorVirtualTerminalsTreeNodeViewEvents, IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenterActions, IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenterCommandStates
		{
				/// <summary>
				/// Holds one image entry, keyed by KEY_DEPOSITOR_TERMINAL_IMAGE_KEY, which every
				/// node built here refers to through ImageKey.
				/// </summary>
				private readonly TreeNodeImage[] _usedNodeImages;
				/// <summary>
				/// Set by AddDialogResultCallback; ShowModalAddingView reads it right after
				/// ShowDialog returns.
				/// </summary>
				private AddViewDialogResult _modalAddingViewResult;
				/// <summary>
				/// Set by ConfigurationSynchronizationDialogResultCallback and returned by
				/// SendConfigurationDumpCommand. If a dialog returns without calling back, the
				/// value from the previous call is returned.
				/// </summary>
				private ConfigurationSynchronizationViewDialogResult _modalConfigurationSynchronizationViewResult;
				/// <summary>
				/// Filled by GetNodeDataFromDatasource from the parent virtual controller and
				/// passed to the dump dialog. It stays null until that method has read the
				/// controller.
				/// </summary>
				private int? _communicationServerId;

				protected const string KEY_DEPOSITOR_TERMINAL_IMAGE_KEY = "key_depositor";

				public RootKeyDepositorVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
					: base(services, viewRunParameters)
				{
						// Command state is set before binding, so the state query handler answers
						// Disable until a state enables the dump command.
						InitCommandStates();

						BindCommands();

						_usedNodeImages = new[]
						{
							new TreeNodeImage{Image = GetSystemImageService().GetRasterSystemObjectImage((short)  SystemObjectType.KeyDepositorVirtualTerminal), Key = KEY_DEPOSITOR_TERMINAL_IMAGE_KEY}
						};
				}

				protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
				{
						// The presenter passes itself three times, as FSM, actions and command
						// states.
						return new RootKeyDepositorVirtualTerminalsTreeNodeViewIdleState(this, this, this);
				}

				public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
				{
						IServerProxy serverProxy = Services.GetService<IServerProxy>();
						IKeyDepositorVirtualTerminalProxyService keyDepositorVirtualTerminalProxyService = serverProxy.GetService<IKeyDepositorVirtualTerminalProxyService>();
						IVirtualControllerProxyService virtualControllerProxyService = serverProxy.GetService<IVirtualControllerProxyService>();
						try
						{
								// The node id is the parent virtual controller's id; the same id
								// is used to count that controller's terminals.
								int parentNodeId = (int)View.GetNodeId();

								// Stored before the count is taken, so it is kept even if counting
								// then fails.
								_communicationServerId = virtualControllerProxyService.GetById(parentNodeId).CommunicationServerID;

								// The proxy is cast to IKeyDepositorVirtualTerminalsService for
								// the count by controller. A failing cast throws inside the try
								// and ends as Error.
								int childNodesCount = ((IKeyDepositorVirtualTerminalsService)keyDepositorVirtualTerminalProxyService).Count(parentNodeId);

								NodeData = new TreeNodeData
								{
									Caption = SystemObjectNames.KeyDepositorVirtualTerminalPlural,
									ChildNodesCount = childNodesCount,
									Id = parentNodeId,
									ImageKey = KEY_DEPOSITOR_TERMINAL_IMAGE_KEY,
									ViewType = typeof(IRootKeyDepositorVirtualTerminalsTreeNodeView)
								};

								return GetDataFromDatasourceResult.Ok;
						}
						catch (Exception ex)
						{
								// Any failure, including a server call, is recorded in
								// LastException and reported as Error instead of being rethrown.
								LastException = ex;

								return GetDataFromDatasourceResult.Error;
						}
				}

				#region Command handling

				private void InitCommandStates()
				{
						// Stays Disable until the filling state decides otherwise after the
						// children are loaded.
						DumpConfigurationDumpCommandState = CommandState.Disable;
				}

				/// <summary>
				///   Binds object commands and source control with presenter sink methods.
				/// </summary>
				private void BindCommands()
				{
						ICommandManager cmdManager = Services.GetService<ICommandManager>();

						ICommand dumpConfigurationCommand = cmdManager.GetCommand((short)CommandCode.DumpConfiguration);

						// The execute handler forwards to the current state; the query handler
						// reports DumpConfigurationDumpCommandState.
						CommandTargetBindings.AddBinding(dumpConfigurationCommand, SendingConfigurationDumpCommandExecuteHandler, SendingConfigurationDumpCommandStateQueryHandler);

						CommandSourceAdapter.AddBinding(dumpConfigurationCommand);
				}

				private void SendingConfigurationDumpCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
				{
						((IRootKeyDepositorVirtualTerminalsTreeNodeViewState) CurrentState).OnConfigurationDumpCommand();

						e.Handled = true;
				}

				private void SendingConfigurationDumpCommandStateQueryHandler(object sender, CommandStateEventArgs e)
				{
						e.CommandState = DumpConfigurationDumpCommandState;

						e.Handled = true;
				}

				#endregion

				#region Actions

				public override bool IsSelectedAddAbleNode()
				{
						// Terminals can always be added under a controller node; the
						// organization-wide subclass returns false instead.
						return true;
				}

				public override AddViewDialogResult ShowModalAddingView()
				{
						// The new terminal is added under the controller this node represents.
						int virtualControllerId = (int)View.GetNodeId();

						IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

						IKeyDepositorVirtualTerminalAddViewPresenter keyDepositorVirtualTerminalAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IKeyDepositorVirtualTerminalAddViewPresenter>();

						keyDepositorVirtualTerminalAddViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters{Id = virtualControllerId});

						// AddedRowId is taken only on Ok; LastAddedRowId is what
						// AddChildNodeAndSelectIt later loads.
						if (_modalAddingViewResult == AddViewDialogResult.Ok)
						{
								LastAddedRowId = keyDepositorVirtualTerminalAddViewPresenter.AddedRowId;
						}

						return _modalAddingViewResult;
				}

				private void AddDialogResultCallback(object result)
				{
						_modalAddingViewResult = (AddViewDialogResult)result;
				}

				public ConfigurationSynchronizationViewDialogResult SendConfigurationDumpCommand()
				{
						try
						{
								// Creating and showing the dialog both happen inside the try, so a
								// failure to open it is reported as Error with LastException set.
								IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

								ISynchronizationMasterDetailsViewPresenter configurationSynchronizationMasterDetailsViewPresenter = viewPresenterManager.CreatePresenterInstance<ISynchronizationMasterDetailsViewPresenter>();

								// CommunicationServerId comes from the last
								// GetNodeDataFromDatasource call and may be null.
								configurationSynchronizationMasterDetailsViewPresenter.ShowDialog(ConfigurationSynchronizationDialogResultCallback, new SynchronizationMasterDetailsViewParameters
								{
									ParametersType = ConfigSynchronizationViewParameterType.ConfigSynchronization,
									ObjectType = (short) SystemObjectType.KeyDepositorVirtualTerminal,
									CommunicationServerId = _communicationServerId
								});

								return _modalConfigurationSynchronizationViewResult;
						}
						catch (Exception exception)
						{
								LastException = exception;
								return ConfigurationSynchronizationViewDialogResult.Error;
						}
				}

				public Boolean IsCurrentControllerInitialized()
				{
						// With no child nodes loaded, the dump is not allowed, whatever the
						// operator's rights.
						if (ChildNodesData.Length == 0)
						{
								return false;
						}

						// Otherwise an operator must be logged in and have read-write access to
						// this node.
						return CurrentOperator != null && HasCurrentOperatorNodeReadWriteAccessLevel;
				}

				private void ConfigurationSynchronizationDialogResultCallback(object result)
				{
						_modalConfigurationSynchronizationViewResult = (ConfigurationSynchronizationViewDialogResult)result;
				}

				public override void AddChildNodeAndSelectIt()
				{
						IServerProxy serverProxy = Services.GetService<IServerProxy>();
						IKeyDepositorVirtualTerminalProxyService keyDepositorVirtualTerminalProxyService = serverProxy.GetService<IKeyDepositorVirtualTerminalProxyService>();
						try
						{

								// Loads the row recorded by ShowModalAddingView, which must have
								// returned Ok for LastAddedRowId to point at the new terminal.
								KeyDepositorVirtualTerminal addedKeyDepositorVirtualTerminal = ((IKeyDepositorVirtualTerminalsService)keyDepositorVirtualTerminalProxyService).GetListItemById(LastAddedRowId);

								// NodeData is set to the new terminal, a leaf with the ID-prefixed
								// name, before the base call.
								NodeData = new TreeNodeData
								{
									Caption = addedKeyDepositorVirtualTerminal.Name.PrefixWith(addedKeyDepositorVirtualTerminal.ID),
									ChildNodesCount = 0,
									Id = addedKeyDepositorVirtualTerminal.ID,
									ImageKey = KEY_DEPOSITOR_TERMINAL_IMAGE_KEY,
									ViewType = typeof(IKeyDepositorVirtualTerminalTreeNodeView)
								};

								base.AddChildNodeAndSelectIt();
						}
						catch (Exception ex)
						{
								// On failure the base call is skipped and only LastException is
								// set.
								LastException = ex;
						}
				}

				public override void ShowDocumentView()
				{
						int virtualControllerId = (int)View.GetNodeId();

						IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

						// The document presenter is looked up by a key built from the controller
						// id, for example controller 7 gives 7_KeyDepositorVirtualTerminals. It is
						// created under that key only when the lookup returns null, so each
						// controller gets its own instance.
						IKeyDepositorVirtualTerminalMasterDetailsViewPresenter keyDepositorVirtualTerminalMasterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IKeyDepositorVirtualTerminalMasterDetailsViewPresenter>("{0}_KeyDepositorVirtualTerminals".FormatWith(virtualControllerId)) ?? viewPresenterManager.CreatePresenterInstance<IKeyDepositorVirtualTerminalMasterDetailsViewPresenter>("{0}_KeyDepositorVirtualTerminals".FormatWith(virtualControllerId));

						// Passes the controller id with Data parameters, next to the plural
						// caption.
						MasterDetailsViewParameters masterDetailsViewParameters = new MasterDetailsViewParameters{Id = virtualControllerId, Caption = SystemObjectNames.KeyDepositorVirtualTerminalPlural, ParametersType = MasterDetailsViewParametersType.Data};

						keyDepositorVirtualTerminalMasterDetailsViewPresenter.ShowView(ShowMode.New, masterDetailsViewParameters);
				}

				public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
				{
						int parentNodeId = (int)View.GetNodeId();

						IServerProxy serverProxy = Services.GetService<IServerProxy>();
						IKeyDepositorVirtualTerminalProxyService keyDepositorVirtualTerminalProxyService = serverProxy.GetService<IKeyDepositorVirtualTerminalProxyService>();

						try
						{
								// Terminals are fetched by the controller id that this root node
								// carries.
								List<KeyDepositorVirtualTerminal> keyDepositorVirtualTerminals = keyDepositorVirtualTerminalProxyService.GetByControllerId(parentNodeId).ToList();

								// Each terminal becomes a leaf node. For terminal 12 named Gate,
								// the caption is Gate prefixed with 12 by PrefixWith, followed by
								// the online text in parentheses. The back colour is the Online
								// colour only when IsOnline is true; null and false both get the
								// NotOnline colour.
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

				#endregion

				#region Interface IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenter

				public IRootKeyDepositorVirtualTerminalsTreeNodeView View
				{
						// Casts the base view to the key depositor view type.
						get { return (IRootKeyDepositorVirtualTerminalsTreeNodeView) base.View; }
						set { base.View = value; }
				}

				public TreeNodeData GetNodeData()
				{
						// Goes through the current state, so that state decides how the view is
						// refreshed before NodeData is returned.
						CurrentState.UpdateViewFromDatasource();

						return NodeData;
				}

				public TreeNodeData GetNodeDataWithoutViewUpdate()
				{
						// The result is not checked; on Error, NodeData keeps whatever it held
						// before.
						GetNodeDataFromDatasource();

						return NodeData;
				}

				#endregion Interface IRootKeyDepositorVirtualTerminalsTreeNodeViewPresenter

				#region Implementation of IViewPresenter<IRootKeyDepositorVirtualTerminalsTreeNodeView>

				public override short SystemObjectCode
				{
						get { return (short)SystemObjectType.KeyDepositorVirtualTerminal; }
				}

				public override TreeNodeImage[] GetUsedNodeImages()
				{
						return _usedNodeImages;
				}

				#endregion

				#region Properties

				protected override Boolean SortChildsByCaption
				{
						get
						{
								// Asks the server each time it is read; children are sorted by
								// caption only when the navigation tree setting is Name.
								IServerProxy serverProxy = Services.GetService<IServerProxy>();
								ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();

								SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();

								return sortByField == SortByField.Name;
						}
				}

				#endregion

				/// <summary>
				/// Forwards to the current state like the bound execute handler, here through an as
				/// cast.
				/// </summary>
				public void OnConfigurationDumpCommand()
				{
						(CurrentState as IRootKeyDepositorVirtualTerminalsTreeNodeViewState).OnConfigurationDumpCommand();
				}

				/// <summary>
				/// Shared with the states through the command-states interface; the filling state
				/// sets it after loading the children.
				/// </summary>
				public CommandState DumpConfigurationDumpCommandState { get; set; }
		}
}
