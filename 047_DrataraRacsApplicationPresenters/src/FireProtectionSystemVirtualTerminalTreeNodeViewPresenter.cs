/*
 * Presents one virtual fire protection terminal as a node in the navigation tree and acts as its
 * own state machine, action target and command-state holder, handing itself three times to the
 * idle and updating states it creates. Loading the node fetches the terminal by the view's node ID
 * and caches it, then builds a caption and back colour from the last known online status. Later
 * calls such as the access-level check, the deletability check and the initialize dialog read that
 * cached terminal. Children are always three fixed group nodes for zones, unassigned inputs and
 * outputs, and modal dialogs report back through callbacks that store their result in fields the
 * Show methods then return.
 */
using System;
using System.Linq;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Colors;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

using Dratara.Racs.Application.Services;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	/// <summary>
	/// Concrete subclasses supply data access and dialog presenters through the abstract methods; T
	/// constrains the view so View can be cast to the terminal view interface.
	/// </summary>
	public abstract class FireProtectionSystemVirtualTerminalTreeNodeViewPresenter<T> : TreeNodeViewPresenter<T>, IFireProtectionSystemVirtualTerminalTreeNodeViewPresenter, IFireProtectionSystemVirtualTerminalTreeNodeViewPresenterFSM, IFireProtectionSystemVirtualTerminalTreeNodeViewPresenterActions, IFireProtectionSystemVirtualTerminalTreeNodeViewPresenterCommandStates
		where T : IFireProtectionSystemVirtualTerminalTreeNodeView
	{
		#region Private members

		/// <summary>
		/// These keys tie node data to the images registered in _usedNodeImages; each ImageKey set
		/// below must match one of these four keys.
		/// </summary>
		private const string FIRE_PROTECTION_SYSTEM_TERMINAL_IMAGE_KEY = "fire_protection_system_terminal";
		private const string FIRE_PROTECTION_SYSTEM_INPUT_IMAGE_KEY = "fire_protection_system_input";
		private const string FIRE_PROTECTION_SYSTEM_OUTPUT_IMAGE_KEY = "fire_protection_system_output";
		private const string FIRE_PROTECTION_SYSTEM_ZONE_IMAGE_KEY = "fire_protection_system_zone";
		private readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Cached terminal set by GetNodeDataFromDatasource; it stays null until a load finds the
		/// terminal, and IsSelectedEditableNode and IsSelectedDeletableNode treat null as neither
		/// editable nor deletable.
		/// </summary>
		private Dratara.Racs.Domain.MainModule.Entities.FireProtectionSystemVirtualTerminal _fireProtectionSystemVirtualTerminal;
		/// <summary>
		/// Last result stored by the initialization dialog callback and returned by
		/// ShowTerminalInitializeDialogView.
		/// </summary>
		private StandardDialogResult _modalZonesConfigurationViewResult;
		private AddViewDialogResult _modalAddingViewResult;
		private EditViewDialogResult _modalEditingViewResult;

		#endregion Private members
     
		#region Abstract methods
		
		/// <summary>
		/// Callers treat a null result as the terminal missing from the data source.
		/// </summary>
		protected abstract Dratara.Racs.Domain.MainModule.Entities.FireProtectionSystemVirtualTerminal GetFireProtectionSystemTerminal(int terminalId);
		protected abstract IFireProtectionSystemVirtualTerminalProxyService GetFireProtectionSystemVirtualTerminalService();
		protected abstract IAddViewPresenter GetFireProtectionSystemTerminalAddViewPresenter();
		protected abstract IEditViewPresenter GetFireProtectionSystemTerminalEditViewPresenter(int terminalId);
		protected abstract IFireProtectionSystemTerminalInitializationViewPresenter GetFireProtectionSystemTerminalInitializationViewPresenter();

		#endregion Abstract methods

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FireProtectionSystemVirtualTerminalTreeNodeViewPresenter&lt;T&gt;"/> class.
		/// </summary>
		/// <param name="services">Parent services.</param>
		/// <param name="viewRunParameters">Parameters.</param>
		protected FireProtectionSystemVirtualTerminalTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// Both command states start Deactivated; the updating state switches the initialize
			// command on only once an editable node is selected.
			InitCommandStates();
			BindCommands();

			// Built once here and returned by GetUsedNodeImages; each entry pairs a system object
			// image with one of the key constants.
			_usedNodeImages = new TreeNodeImage[4]
			{
				new TreeNodeImage { Image = GetSystemImageService().GetRasterSystemObjectImage(2156), Key = FIRE_PROTECTION_SYSTEM_TERMINAL_IMAGE_KEY },
				new TreeNodeImage { Image = GetSystemImageService().GetRasterSystemObjectImage(2160), Key = FIRE_PROTECTION_SYSTEM_INPUT_IMAGE_KEY },
				new TreeNodeImage { Image = GetSystemImageService().GetRasterSystemObjectImage(2161), Key = FIRE_PROTECTION_SYSTEM_OUTPUT_IMAGE_KEY },
				new TreeNodeImage { Image = GetSystemImageService().GetRasterSystemObjectImage(2159), Key = FIRE_PROTECTION_SYSTEM_ZONE_IMAGE_KEY }
			};
		}

		#endregion Constructors

		#region Specialized initialization methods

		private void InitCommandStates()
		{
			AddVirtualControllerFunctionKeyCommandState = CommandState.Deactivated;
			InitializeCommandState = CommandState.Deactivated;
		}

		private void BindCommands()
		{
			// Binds the initialize command to this presenter's execute and state-query handlers,
			// and registers it with the command source adapter so the view can raise it.
			ICommandManager manager = Services.GetService<ICommandManager>();

			ICommand initializeCommand = manager.GetCommand(1065);
			CommandTargetBindings.AddBinding(initializeCommand, InitializeCommandExecuteHandler, InitializeCommandStateQueryHandler);
			CommandSourceAdapter.AddBinding(initializeCommand);
		}

		/// <param name="sender">Nadawca (obiekt wyzwalajacy).</param>
		/// <param name="e">Argument obsługi zdarzenia.</param>
		private void InitializeCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			// The command is marked handled only when the current state supports it; otherwise it
			// stays unhandled for other targets. In the idle state it opens the dialog, and in the
			// updating state it throws.
			if (CurrentState is IFireProtectionSystemVirtualTerminalTreeNodeViewState)
			{
				((IFireProtectionSystemVirtualTerminalTreeNodeViewState)CurrentState).OnShowTerminalInitializeViewCommand();
				//Zdarzenie przetworzone - nie wysyłaj go do innych obiektów.
				e.Handled = true;
			}
		}

		/// <param name="sender">Nadawca (obiekt wyzwalajacy).</param>
		/// <param name="e">Argument obsługi zdarzenia.</param>
		private void InitializeCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			// Reports the value kept in InitializeCommandState, which the updating state toggles
			// according to node editability.
			e.CommandState = InitializeCommandState;
			//Zdarzenie przetworzone - nie wysyłaj go do innych obiektów.
			e.Handled = true;
		}

		#endregion Specialized initialization methods

		#region State pattern members

		protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
		{
			// The presenter passes itself as FSM, actions and command states, so the states change
			// this object's properties directly.
			return new FireProtectionSystemVirtualTerminalTreeNodeViewIdleState(this, this, this);
		}

		protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
		{
			return new FireProtectionSystemVirtualTerminalTreeNodeViewUpdatingNodeViewState(this, this, this);
		}

		#endregion State pattern members

		#region Specialized update node's members

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			try
			{
				// The terminal is loaded again on every refresh, replacing the cached field; a
				// missing terminal gives ObjectNotFoundInDatasource without touching NodeData.
				int terminalId = View.GetNodeId();
				_fireProtectionSystemVirtualTerminal = GetFireProtectionSystemTerminal(terminalId);
				if (_fireProtectionSystemVirtualTerminal == null) return GetDataFromDatasourceResult.ObjectNotFoundInDatasource;
				(bool isOnline, string onlineStateText) = GetFireProtectionSystemVirtualTerminalOnlineState();

				// The caption is the name prefixed with the ID, followed by the online text in
				// parentheses. ChildNodesCount is fixed at 3 to match the three group nodes built
				// in GetChildNodesDataFromDatasource. The back colour follows the online flag, so
				// a terminal with no known state gets the offline colour.
				NodeData = new TreeNodeData
				{
					Caption = _fireProtectionSystemVirtualTerminal.Name.PrefixWith(_fireProtectionSystemVirtualTerminal.ID) + $" ({onlineStateText})",
					//Nie zaciągamy tutaj odgórnie OutputsCount, ponieważ może być niemożliwe ich wyświetlenie dla danego użytkownika.
					ChildNodesCount = 3,
					Id = _fireProtectionSystemVirtualTerminal.ID,
					Entity = _fireProtectionSystemVirtualTerminal,
					ImageKey = FIRE_PROTECTION_SYSTEM_TERMINAL_IMAGE_KEY,
					ViewType = ViewType,
					UseBackColor = true,
					BackColor = isOnline ? BaseSystemColors.GetFor(OnlineStates.Online) : BaseSystemColors.GetFor(OnlineStates.Offline)
				};
				return GetDataFromDatasourceResult.OK;
			}
			catch (Exception ex)
			{
				// Errors are not rethrown; the caller gets Error and can read the exception from
				// LastException.
				LastException = ex;
				return GetDataFromDatasourceResult.Error;
			}
		}

		public override void ReadCurrentOperatorNodeAccessLevel()
		{
			// No operator means no read-write access, and system administrators always get it. Any
			// other operator gets what the service reports for its organization identity and the
			// cached terminal's ID, so this must run after GetNodeDataFromDatasource has loaded
			// the terminal.
			if (CurrentOperator == null) HasCurrentOperatorNodeReadWriteAccessLevel = false;
			else if (CurrentOperator.Scope == OperatorScopes.SystemAdministrator) HasCurrentOperatorNodeReadWriteAccessLevel = true;
			else HasCurrentOperatorNodeReadWriteAccessLevel = GetFireProtectionSystemVirtualTerminalService().HasOrganizationSufficientAccessLevel(CurrentOperator.ScopeIdentity.Value, _fireProtectionSystemVirtualTerminal.ID);
		}

		public override bool IsSelectedEditableNode()
		{
			if (_fireProtectionSystemVirtualTerminal == null) return false;
			return base.IsSelectedEditableNode();
		}

		public override bool IsSelectedDeletableNode()
		{
			// Deleting needs a loaded terminal, system administrator scope and read-write access;
			// if any one is missing, the node is not deletable.
			if (_fireProtectionSystemVirtualTerminal == null || CurrentOperator.Scope != OperatorScopes.SystemAdministrator) return false;
			return HasCurrentOperatorNodeReadWriteAccessLevel;
		}

		#endregion Specialized update node's members

		#region Delete commands members

		public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
		{
			try
			{
				// Re-reads the terminal by node ID instead of using the cached one, stamps the
				// current operator as updater, and records the deleted ID only on success.
				int rowId = View.GetNodeId();
				Dratara.Racs.Domain.MainModule.Entities.FireProtectionSystemVirtualTerminal terminal = GetFireProtectionSystemTerminal(rowId);
				if (terminal != null)
				{
					terminal.ModificationInfo.UpdatedBy = CurrentOperator.ID;
					DeleteFireProtectionSystemTerminal(terminal, DeleteWithAutoUnlink, false);
					LastDeletedRowId = rowId;
					return DeleteSelectedRowDataFromDatasourceResult.OK;
				}
				return DeleteSelectedRowDataFromDatasourceResult.ObjectNotFoundInDatasource;
			}
			catch (OptimisticConcurrencyException ocex)
			{
				// Each kind of delete failure maps to its own result, so the caller can tell
				// concurrency conflicts, incomplete transactions and unlink failures apart from
				// other errors.
				LastException = ocex;
				return DeleteSelectedRowDataFromDatasourceResult.DeleteOperationConcurrency;
			}
			catch(DatabaseDeleteTransactionException ddtex)
			{
				LastException = ddtex;
				return DeleteSelectedRowDataFromDatasourceResult.DeleteOperationFailed;
			}
			catch(UnlinkRelatedObjectsException urex)
			{
				LastException = urex;
				return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsFailed;
			}
			catch(Exception ex)
			{
				LastException = ex;
				return DeleteSelectedRowDataFromDatasourceResult.Error;
			}
		}

		public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
		{
			try
			{
				// Same steps as DeleteNodeDataFromDatasource, but every failure collapses into
				// Error, with no separate concurrency result.
				int rowId = View.GetNodeId();
				Dratara.Racs.Domain.MainModule.Entities.FireProtectionSystemVirtualTerminal terminal = GetFireProtectionSystemTerminal(rowId);
				if (terminal != null)
				{
					terminal.ModificationInfo.UpdatedBy = CurrentOperator.ID;
					DeleteFireProtectionSystemTerminal(terminal, DeleteWithAutoUnlink, true);
					LastDeletedRowId = rowId;
					return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.OK;
				}
				return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ObjectNotFoundInDatasource;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
			}
		}

		/// <exception cref="T:Dratara.Infrastructure.Data.Transaction.UnlinkRelatedObjectsException">Nie można usunąć elementu danych, ponieważ pozostanie nietrwałe połączenie ze względu na <see cref="P:Dratara.Infrastructure.Data.DataLinkageRestrictionException.Restrictions"/>.</exception>
		/// <exception cref="T:Dratara.Infrastructure.Data.Transaction.DatabaseDeleteTransactionException">Nie można usunąć elementu danych, ponieważ nie całkowicie wykonano akcję usunięcia.</exception>
		/// <exception cref="T:Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrencyException">Nie można usunąć elementu danych, ponieważ dane w baza danych są nowsze</exception>
		private void DeleteFireProtectionSystemTerminal(Dratara.Racs.Domain.MainModule.Entities.FireProtectionSystemVirtualTerminal terminal, bool autoUnlinkRelatedObjects, bool clientWins)
		{
			// Deletion goes through the server proxy's terminal service rather than through
			// GetFireProtectionSystemVirtualTerminalService.
			IServerProxy proxy = Services.GetService<IServerProxy>();
			IFireProtectionSystemVirtualTerminalProxyService terminalService = proxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
			terminalService.Delete(terminal, DeleteWithAutoUnlink, true);
		}

		#endregion Delete commands members

		#region Others members

		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		public StandardDialogResult ShowTerminalInitializeDialogView()
		{
			try
			{
				// Opens the initialization dialog for the cached terminal's ID and returns
				// whatever the callback stored; if the callback has not run by the time ShowDialog
				// returns, the previously stored value comes back. Any exception gives Error.
				IFireProtectionSystemTerminalInitializationViewPresenter terminalInitializeViewPresenter = GetFireProtectionSystemTerminalInitializationViewPresenter();
				terminalInitializeViewPresenter.ShowDialog(FireProtectionSystemTerminalInitializationDialogResultCallback, new FireProtectionSystemTerminalInitializationViewParameters(_fireProtectionSystemVirtualTerminal.ID));
				return _modalZonesConfigurationViewResult;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return StandardDialogResult.Error;
			}
		}

		private void FireProtectionSystemTerminalInitializationDialogResultCallback(object result)
		{
			_modalZonesConfigurationViewResult = (StandardDialogResult)result;
		}

		public override AddViewDialogResult ShowModalAddingView()
		{
			IAddViewPresenter addViewPresenter = GetFireProtectionSystemTerminalAddViewPresenter();
			addViewPresenter.ShowDialog(AddDialogResultCallback);
			// The added row ID is taken only for an OK result, so AddChildNodeAndSelectIt later
			// loads the terminal that was just created.
			if (_modalAddingViewResult == AddViewDialogResult.OK)
			{
				LastAddedRowId = addViewPresenter.AddedRowId;
			}
			return _modalAddingViewResult;
		}

		private void AddDialogResultCallback(object result)
		{
			_modalAddingViewResult = (AddViewDialogResult)result;
		}

		public override void AddChildNodeAndSelectIt()
		{
			try
			{
				// Builds the new node from the freshly added terminal before the base adds and
				// selects it. Here the child count is the number of function keys, with a null
				// collection counted as zero. Exceptions are stored in LastException and not
				// rethrown.
				Dratara.Racs.Domain.MainModule.Entities.FireProtectionSystemVirtualTerminal terminal = GetFireProtectionSystemTerminal(LastAddedRowId);
				NodeData = new TreeNodeData
				{
					Caption = terminal.Name.PrefixWith(terminal.ID),
					ChildNodesCount = (terminal.FunctionKeys ?? new VirtualTerminalFunctionKey[0]).Count,
					Id = terminal.ID,
					ImageKey = FIRE_PROTECTION_SYSTEM_TERMINAL_IMAGE_KEY,
					ViewType = typeof(IFireProtectionSystemVirtualTerminalTreeNodeView)
				};
				base.AddChildNodeAndSelectIt();
			}
			catch (Exception ex)
			{
				LastException = ex;
			}
		}

		public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
		{
			IViewLoader viewLoader = Services.GetService<IViewLoader>();
			// Maps the confirmation answer to Yes or No; there is no cancel outcome.
			return viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.FireProtectionSystemVirtualTerminalDeleteConfirmation, StandardMessageBoxTitles.Confirmation) ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
		}

		public override EditViewDialogResult ShowModalEditingView()
		{
			// The same node ID feeds both the edit presenter and the edit parameters, and it
			// becomes LastUpdatedRowId only when the dialog returns OK.
			int id = View.GetNodeId();
			IEditViewPresenter editViewPresenter = GetFireProtectionSystemTerminalEditViewPresenter(id);
			editViewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = id });
			if (_modalEditingViewResult == EditViewDialogResult.OK)
			{
				LastUpdatedRowId = id;
			}
			return _modalEditingViewResult;
		}

		private void EditDialogResultCallback(object result)
		{
			_modalEditingViewResult = (EditViewDialogResult)result;
		}

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			var childNodesData = new System.Collections.Generic.List<TreeNodeData>();
			try
			{
				int parentNodeId = View.GetNodeId();
				// Three service calls fetch the terminal's zones, unassigned inputs and outputs;
				// only their counts are used here.
				var zoneList = ((IFireProtectionSystemVirtualTerminalService)GetFireProtectionSystemVirtualTerminalService()).GetZonesByTerminalId(parentNodeId);
				var unassignedInputList = ((IFireProtectionSystemVirtualTerminalService)GetFireProtectionSystemVirtualTerminalService()).GetUnassignedInputsByTerminalId(parentNodeId);
				var outputList = ((IFireProtectionSystemVirtualTerminalService)GetFireProtectionSystemVirtualTerminalService()).GetOutputsByTerminalId(parentNodeId);

				// Each group node carries the terminal's ID as both Id and ParentIdentity, plus a
				// root view type, so the child view knows which terminal's items to list. Example:
				// a terminal with 2 zones, 5 unassigned inputs and 0 outputs yields group nodes
				// with counts 2, 5 and 0.
				childNodesData.Add(new TreeNodeData
				{
					Caption = SystemObjectNames.FireProtectionSystemZonePlural,
					ChildNodesCount = zoneList.Count,
					Id = parentNodeId,
					ImageKey = FIRE_PROTECTION_SYSTEM_ZONE_IMAGE_KEY,
					ViewType = typeof(IRootFireProtectionSystemZonesTreeNodeView),
					ParentIdentity = parentNodeId
				});
				childNodesData.Add(new TreeNodeData
				{
					Caption = SystemObjectNames.FireProtectionSystemInputPlural,
					ChildNodesCount = unassignedInputList.Count,
					Id = parentNodeId,
					ImageKey = FIRE_PROTECTION_SYSTEM_INPUT_IMAGE_KEY,
					ViewType = typeof(IRootFireProtectionSystemInputsTreeNodeView),
					ParentIdentity = parentNodeId
				});
				childNodesData.Add(new TreeNodeData
				{
					Caption = SystemObjectNames.FireProtectionSystemOutputPlural,
					ChildNodesCount = outputList.Count,
					Id = parentNodeId,
					ImageKey = FIRE_PROTECTION_SYSTEM_OUTPUT_IMAGE_KEY,
					ViewType = typeof(IRootFireProtectionSystemOutputsTreeNodeView),
					ParentIdentity = parentNodeId
				});
				// ChildNodesData is replaced only when all three lists loaded; on error it keeps
				// its previous value.
				ChildNodesData = childNodesData.ToArray();
				return GetDataFromDatasourceResult.OK;
			}
			catch (Exception ex)
			{
				LastException = ex;
				return GetDataFromDatasourceResult.Error;
			}
		}
		#endregion Others members

		#region Interface implementation

		#region ITreeNodeViewPresenter implementation

		/// <summary>
		/// Hides the base View with the terminal view type; the getter casts, and the setter stores
		/// through the base.
		/// </summary>
		public new IFireProtectionSystemVirtualTerminalTreeNodeView View
		{
			get
			{
				return (IFireProtectionSystemVirtualTerminalTreeNodeView)base.View;
			}
			set
			{
				base.View = value;
			}
		}

		#endregion ITreeNodeViewPresenter implementation

		#region IFireProtectionSystemVirtualTerminalTreeNodeViewPresenter implementation

		/// <summary>
		/// Refreshes through the current state before returning NodeData, so the result reflects
		/// whatever that state's update did.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
			return NodeData;
		}

		#endregion IFireProtectionSystemVirtualTerminalTreeNodeViewPresenter implementation

		#region IFireProtectionSystemVirtualControllerTreeNodeViewEvents Members

		/// <summary>
		/// Forwards to the current state, which opens the dialog when idle and throws while
		/// updating.
		/// </summary>
		public void OnShowTerminalInitializeViewCommand()
		{
			((CurrentState as IFireProtectionSystemVirtualTerminalTreeNodeViewState)).OnShowTerminalInitializeViewCommand();
		}

		#endregion IFireProtectionSystemVirtualControllerTreeNodeViewEvents Members

		#region IFireProtectionSystemVirtualControllerTreeNodeViewPresenterCommandStates Members

		public CommandState AddVirtualControllerFunctionKeyCommandState { get; set; }

		public CommandState InitializeCommandState { get; set; }
		#endregion IFireProtectionSystemVirtualControllerTreeNodeViewPresenterCommandStates Members
		#endregion Interface implementation

		#region Private member methods

		private (bool online, string onlineText) GetFireProtectionSystemVirtualTerminalOnlineState()
		{
			// Looks up this terminal in the notifier's last known states by ID. With no entry,
			// FirstOrDefault yields a default pair whose Value is null, giving (false, offline
			// text); otherwise the online flag and display text come from the stored terminal
			// data.
			var virtualControllerTerminalStatusNotifier = VirtualControllerTerminalStatusNotifier.Instance;
			var lastKnownStates = virtualControllerTerminalStatusNotifier.GetLastKnownStates();
			var lastTerminalKnownState = lastKnownStates.FirstOrDefault(st => st.Key == _fireProtectionSystemVirtualTerminal.ID);
			if (lastTerminalKnownState.Value == null) return (false, CommonLocalization.OfflineText);

			var vtData = lastTerminalKnownState.Value.VirtualTerminalData;
			return (vtData.IsOnline, vtData.OnlineStateDisplayText);
		}

        protected override bool SortChildsByCaption
        {
			get
            {

				// Read anew on every access: children are sorted by caption only when the system
				// parameter for the navigation tree sort field is Name.
				IServerProxy proxy = Services.GetService<IServerProxy>();
				ISystemParametersService service = proxy.GetService<ISystemParametersService>();
				SortByField sortbyfield = service.GetNavigationTreeSortByField();
				return sortbyfield == SortByField.Name;
			}
        }

		#endregion Private member methods
	}
}
