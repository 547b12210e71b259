/*
 * Shared abstract base for fire protection system objects shown as leaf tree nodes. It decides the
 * operator's read/write access for the node's virtual terminal and plugs fire-protection states
 * into the tree node state machine. Adding, generic editing, optimistic concurrency dialogs and
 * deletion without concurrency handling are refused, and child loading and the document view do
 * nothing. Derived presenters load the node, set FireProtectionSystemVirtualTerminalId and supply
 * the delete confirmation. GetNodeData refreshes through the current state before returning
 * NodeData.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Images;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	#region FireProtectionSystemObjectTreeNodeViewPresenter

	public abstract class FireProtectionSystemObjectTreeNodeViewPresenter<T> : 
		TreeNodeViewPresenter<T>, IFireProtectionSystemObjectTreeNodeViewPresenter, IFireProtectionSystemObjectTreeNodeViewPresenterFSM, IFireProtectionSystemObjectTreeNodeViewPresenterActions, IFireProtectionSystemObjectTreeNodeViewPresenterCommandStates
		where T: IFireProtectionSystemObjectTreeNodeView
	{
		/// <summary>
		/// Holds 0 until a derived presenter loads its node. It is the terminal id sent to
		/// HasOrganizationSufficientAccessLevel.
		/// </summary>
		protected int FireProtectionSystemVirtualTerminalId;

	    public abstract override GetDataFromDatasourceResult GetNodeDataFromDatasource();

		protected FireProtectionSystemObjectTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
		}

		/// <summary>
		/// With no operator there is no access, and Local scope always grants read/write. Any other
		/// scope asks the server with ScopeIdentity.Value, which throws InvalidOperationException
		/// if the nullable has no value.
		/// </summary>
		public override void ReadCurrentOperatorNodeAccessLevel()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var proxy = serverProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>();
			if (CurrentOperator == null)
			{
				HasCurrentOperatorNodeReadWriteAccessLevel = false;
			}
			else if (CurrentOperator.Scope == Scope.Local)
			{
				HasCurrentOperatorNodeReadWriteAccessLevel = true;
			}
			else
			{
				HasCurrentOperatorNodeReadWriteAccessLevel = proxy.HasOrganizationSufficientAccessLevel(CurrentOperator.ScopeIdentity.Value, FireProtectionSystemVirtualTerminalId);
			}
		}

		protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
		{
			// this is passed three times, as FSM, actions and command states, because the class
			// implements all three interfaces.
			return new FireProtectionSystemObjectTreeNodeViewIdleState(this, this, this);
		}

		protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
		{
			return new FireProtectionSystemObjectTreeNodeViewUpdatingNodeViewState(this, this, this);
		}

		public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
		{
			// Returns NotSupported instead of throwing, so callers get a result code for this
			// path.
			return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.NotSupported;
		}

		public abstract override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage();

		public override AddViewDialogResult ShowModalAddingView()
		{
			throw new NotSupportedException();
		}

		/// <summary>
		/// Intentionally empty: these nodes open no document view.
		/// </summary>
		public override void ShowDocumentView()
		{}
		
		public override void AddChildNodeAndSelectIt()
		{
			throw new NotSupportedException();
		}

		public override EditViewDialogResult ShowModalEditingView()
		{
			// Derived presenters that allow editing override this; reaching the base version
			// throws.
			throw new NotSupportedException();
		}

		public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
		{
			throw new NotSupportedException();
		}

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			// Reports Success without fetching anything, since these nodes list no children.
			return GetDataFromDatasourceResult.Success;
		}

		public new IFireProtectionSystemObjectTreeNodeView View
		{
			get 
			{ 
				return (IFireProtectionSystemObjectTreeNodeView)base.View; 
			}
			set
			{
				base.View = value;
			}
		}

		/// <summary>
		/// Hides the base GetNodeData. The current state's UpdateViewFromDatasource runs first, so
		/// the returned NodeData reflects that refresh.
		/// </summary>
		public new TreeNodeData GetNodeData()
		{
			CurrentState.UpdateViewFromDatasource();
			return NodeData;
		}
	
		protected override bool SortChildsByCaption
		{
			get
			{
				// The server is queried on each read, so a changed sort setting takes effect
				// without caching.
				var serverProxy = Services.GetService<IServerProxy>();
				var proxy = serverProxy.GetService<ISystemParametersService>();
				var parameter = proxy.GetNavigationTreeSortByField();
				// True only for CaptionAscending; any other sort field disables caption sorting.
				return parameter == Dratara.Racs.Domain.MainModule.Entities.SortByField.CaptionAscending;
			}
		}
	}
	#endregion
}
