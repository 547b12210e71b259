/*
 * Presents a root tree node that lists the credential authentication factors assigned to an
 * organization, loading them through the organizations service of the server proxy. The
 * constructor enables the assign command, binds it through the command manager and creates the
 * assigning state. Running the command forwards it to the current state, which opens the assign
 * dialog through ShowModalAssigningAccessCredentialAuthenticationFactorsView. On OK that method
 * stores the last assigned row id in LastAddedRowId, which AddChildNodeAndSelectIt reads to build
 * a node. Data-loading failures are kept in LastException, and ShowAssigningError builds its
 * message from it.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Image = System.Drawing.Image;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootOrganizationCredentialAuthenticationFactorsTreeNodeViewPresenter :
		RootTreeNodeViewPresenter<IRootOrganizationCredentialAuthenticationFactorsTreeNodeView>,
		IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewPresenter, IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewEvents
	{
		/// <summary>
		/// These keys link each node's ImageKey to an entry in _usedNodeImages: the folder key for
		/// the root node and the assign key for each factor node.
		/// </summary>
		private const string CREDENTIAL_AUTHENTICATION_FACTOR_FOLDER_IMAGE_KEY = "cardbox";
		private const string CREDENTIAL_AUTHENTICATION_FACTOR_ASSIGN_IMAGE_KEY = "authentication_factor";

		/// <summary>
		/// Built once in the constructor, and GetUsedNodeImages returns this same array.
		/// </summary>
		private readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Set by AssignDialogResultCallback when the dialog reports its result, and read right
		/// after ShowDialog returns.
		/// </summary>
		private AssignViewDialogResult _modalAssignViewResult;

		public RootOrganizationCredentialAuthenticationFactorsTreeNodeViewPresenter(IServiceProvider services,
			string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// The command state is set before binding, so the state query handler reports Enabled
			// as soon as the binding exists.
			InitCommandStates();
			BindCommands();
			CreateStates();
			_usedNodeImages = new TreeNodeImage[]
			{
				new TreeNodeImage
				{
					// Each image is fetched from the system image service by its system object
					// code and cast to System.Drawing.Image.
					Image = (Image)GetSystemImageService()
						.GetRasterSystemObjectImage((short)SystemObject.tblCredentialAuthenticationFactor),
					Key = CREDENTIAL_AUTHENTICATION_FACTOR_FOLDER_IMAGE_KEY
				},
				new TreeNodeImage
				{
					Image = (Image)GetSystemImageService()
						.GetRasterSystemObjectImage((short)SystemObject.tblOrganizationObjectAccessCredential),
					Key = CREDENTIAL_AUTHENTICATION_FACTOR_ASSIGN_IMAGE_KEY
				}
			};
		}


		private void InitCommandStates()
		{
			AssignAccessCredentialAuthenticationFactorsCommandState = CommandState.Enabled;
		}

		private void BindCommands()
		{
			// The command is looked up by the organization credential authentication factor system
			// object code, bound to the execute and state-query handlers, and then registered with
			// the command source adapter.
			ICommandManager commandManager = Services.GetService<ICommandManager>();
			ICommand cmd;

			// Assign Credential Authentication Factors
			cmd = commandManager.GetCommand((short)SystemObject
				.tblOrganizationCredentialAuthenticationFactor);
			CommandTargetBindings.AddBinding(cmd, AssignAccessCredentialAuthenticationFactorsCommandExecuteHandler,
				AssignAccessCredentialAuthenticationFactorsCommandStateQueryHandler);
			CommandSourceAdapter.AddBinding(cmd);
		}


		/// <summary>
		/// Forwards the command to the current state, which decides what assigning does in that
		/// state, and then marks the event handled.
		/// </summary>
		private void AssignAccessCredentialAuthenticationFactorsCommandExecuteHandler(object sender,
			CommandExecuteEventArgs e)
		{
			((IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewEvents)CurrentState as
				IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewState)
				.OnAssignAccessCredentialAuthenticationFactorsCommand();
			e.Handled = true;
		}

		private void AssignAccessCredentialAuthenticationFactorsCommandStateQueryHandler(object sender,
			CommandStateEventArgs e)
		{
			// Reports the stored property, so setting
			// AssignAccessCredentialAuthenticationFactorsCommandState is how the command is
			// enabled or disabled.
			e.CommandState = AssignAccessCredentialAuthenticationFactorsCommandState;
			e.Handled = true;
		}

		private void CreateStates()
		{
			// states Organizations
			StateAssigningAccessCredentialAuthenticationFactors = CreateOrganizationAssignCredentialAuthenticationFactorsViewState();
		}

		/// <summary>
		/// The presenter passes itself as FSM, actions and command states, so the state switches
		/// states and calls actions on this same object.
		/// </summary>
		private IRootTreeNodeViewState CreateOrganizationAssignCredentialAuthenticationFactorsViewState()
		{
			return new RootOrganizationCredentialAuthenticationFactorsTreeNodeViewAssigningCredentialAuthenticationFactorsState(this,
				this, this);
		}

		/// <summary>
		/// Supplies the idle state to the base class, wired to this presenter in the same way.
		/// </summary>
		protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
		{
			return new RootOrganizationCredentialAuthenticationFactorsTreeNodeViewIdleState(this, this, this);
		}

		#region Methods IViewPresenter Members

		/// <summary>
		/// Получает данные родительского <seealso cref="TreeNodeData"/> узла из источника данных.
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			// The view's node id is used as the organization id. The child count is the number of
			// factors returned, or 0 when the service returns null. Any exception is stored in
			// LastException and reported as Error rather than thrown.
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IRacsOrganizationsService organizationsService = serverProxy.GetService<IRacsOrganizationsService>();

			try
			{
				int objectId = (int)View.GetNodeId();
				IList<OrganizationCredentialAuthenticationFactor> organizationCredentialAuthenticationFactors
					= organizationsService.GetCredentialAuthenticationFactors(objectId);
				NodeData = new TreeNodeData
				{
					Caption = SystemObjectNames.CardBox,
					ChildNodesCount = organizationCredentialAuthenticationFactors == null
						? 0
						: organizationCredentialAuthenticationFactors.Count,
					Id = objectId,
					ImageKey = CREDENTIAL_AUTHENTICATION_FACTOR_FOLDER_IMAGE_KEY,
					ViewType = typeof(IRootOrganizationCredentialAuthenticationFactorsTreeNodeView)
				};
				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception exception)
			{
				LastException = exception;
				return GetDataFromDatasourceResult.Error;
			}
		}

		#endregion


		#region Methods IRootTreeNodeViewPresenter Members

		/// <summary>
		/// Показывает модальное окно добавления.
		/// </summary>
		public override AddViewDialogResult ShowModalAddingView()
		{
			// This node gets its children by assigning, so the add dialog is not available here.
			throw new NotSupportedException();
		}

		public override void AddChildNodeAndSelectIt()
		{
			// Loads the assignment with LastAddedRowId and builds NodeData for it before the base
			// class adds and selects the node. The caption is the factor name prefixed with the
			// assignment ID. On failure the exception is stored in LastException and the base call
			// is skipped.
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IRacsOrganizationsService organizationsService = serverProxy.GetService<IRacsOrganizationsService>();

			try
			{
				OrganizationCredentialAuthenticationFactor credentialAuthenticationFactor
					= organizationsService.GetOrganizationCredentialAuthenticationFactorById(LastAddedRowId);

				NodeData = new TreeNodeData
				{
					Caption = credentialAuthenticationFactor
						.CredentialAuthenticationFactor.Name.PrefixWith(credentialAuthenticationFactor.ID),
					ChildNodesCount = 0,
					Id = credentialAuthenticationFactor.ID,
					ImageKey = CREDENTIAL_AUTHENTICATION_FACTOR_ASSIGN_IMAGE_KEY,
					ViewType = typeof(ICredentialAuthenticationFactorTreeNodeView),
					ParentIdentity = credentialAuthenticationFactor.OrganizationID
				};

				base.AddChildNodeAndSelectIt();
			}
			catch (Exception exception)
			{
				LastException = exception;
			}
		}

		/// <summary>
		/// Показывает представление документа.
		/// </summary>
		public override void ShowDocumentView()
		{
		}

		/// <summary>
		/// Получает данные дочерних <seealso cref="TreeNodeData"/> узлов из источника данных.
		/// </summary>
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			// Builds one child node per factor assigned to the organization. A null result from
			// the service makes ToList throw, and the catch turns that into Error with
			// LastException set.
			IServerProxy serverProxy = Services.GetService<IServerProxy>();
			IRacsOrganizationsService organizationsService = serverProxy.GetService<IRacsOrganizationsService>();

			try
			{
				int organizationId = (int)View.GetNodeId();
				List<OrganizationCredentialAuthenticationFactor>
					organizationCredentialAuthenticationFactors =
						organizationsService.GetCredentialAuthenticationFactors(organizationId).ToList();
				// Each caption is the factor name prefixed with CredentialAuthenticationFactorID.
				// Id is the assignment's own ID, and ParentIdentity is the organization id.
				ChildNodesData = organizationCredentialAuthenticationFactors.ConvertAll(
					organizationCredentialAuthenticationFactor =>
						new TreeNodeData
						{
							Caption = organizationCredentialAuthenticationFactor.CredentialAuthenticationFactor.Name
								.PrefixWith(organizationCredentialAuthenticationFactor.CredentialAuthenticationFactorID),
							ChildNodesCount = 0,
							Id = organizationCredentialAuthenticationFactor.ID,
							ImageKey = CREDENTIAL_AUTHENTICATION_FACTOR_ASSIGN_IMAGE_KEY,
							ViewType = typeof(IOrganizationCredentialAuthenticationFactorTreeNodeAssignView),
							ParentIdentity = organizationId
						}).ToArray();
				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception exception)
			{
				LastException = exception;
				return GetDataFromDatasourceResult.Error;
			}
		}

		/// <summary>
		/// Gets the used node images.
		/// </summary>
		/// <remarks>
		/// Эти изображения загружаются первыми, чтобы обеспечить показ
		/// корректной иконки, если будет задержка при загрузке источника данных.
		/// </remarks>
		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		#endregion


		#region IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewPresenter Members

		/// <summary>
		/// Gets the view associated with this presenter.
		/// </summary>
		public new IRootOrganizationCredentialAuthenticationFactorsTreeNodeView View
		{
			// Casts the base view, so a base view of another type throws InvalidCastException.
			get => (IRootOrganizationCredentialAuthenticationFactorsTreeNodeView)base.View;
			set => base.View = value;
		}

		/// <summary>
		/// Refreshes NodeData through the current state before returning it, so the result reflects
		/// whatever that state loads.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();

			return NodeData;
		}

		/// <summary>
		/// The node reports the organization system object code, not a factor code.
		/// </summary>
		public override short SystemObjectCode => (short)SystemObject.tblOrganization;

		/// <summary>
		/// Uses the same routing to the current state as the command execute handler, but has no
		/// event to mark handled.
		/// </summary>
		public void OnAssignAccessCredentialAuthenticationFactorsCommand()
		{
			((IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewEvents)CurrentState as
				IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewState)
				.OnAssignAccessCredentialAuthenticationFactorsCommand();
		}

		public AssignViewDialogResult ShowModalAssigningAccessCredentialAuthenticationFactorsView()
		{
			// The node id serves both as the presenter instance key, as a string, and as the Id
			// passed to the dialog.
			int id = (int)View.GetNodeId();

			// Получаем/создаем презентер привязывания факторов аутентификации и настраиваем его под нужды текущего режима.
			IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
			IOrganizationCredentialAuthenticationFactorAssignViewPresenter
				organizationCredentialAuthenticationFactorAssignViewPresenter
					= viewPresenterManager
						.CreatePresenterInstance<IOrganizationCredentialAuthenticationFactorAssignViewPresenter>(id
							.ToString());

			// показываем окно редактирования
			organizationCredentialAuthenticationFactorAssignViewPresenter.ShowDialog(
				AssignDialogResultCallback, new AssignViewParameters { Id = id }, null);

			// On OK the last entry of AssignedRowIds becomes LastAddedRowId, and Last throws
			// InvalidOperationException if that collection is empty. Any other result leaves
			// LastAddedRowId unchanged.
			if (_modalAssignViewResult == AssignViewDialogResult.OK)
			{
				LastAddedRowId = organizationCredentialAuthenticationFactorAssignViewPresenter.AssignedRowIds.Last();
			}

			return _modalAssignViewResult;
		}

		/// <summary>
		/// Unboxes the dialog result, so a value that is not an AssignViewDialogResult throws
		/// InvalidCastException.
		/// </summary>
		private void AssignDialogResultCallback(object result)
		{
			_modalAssignViewResult = (AssignViewDialogResult)result;
		}


		public void ShowAssigningError()
		{
			// Combines the standard assigning error text with LastException and shows the message
			// through the parent tree view.
			string errorText =
				ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
			View.ParentTreeView.ShowError(errorText);
		}

		public CommandState AssignAccessCredentialAuthenticationFactorsCommandState
		{
			get; set;
		}

		public IRootTreeNodeViewState StateAssigningAccessCredentialAuthenticationFactors
		{
			get; private set;
		}

		/// <summary>
		/// Asks the server for the navigation tree sort setting on every read. The result is true
		/// only for SortByField.Caption, so any other field gives false.
		/// </summary>
		protected override bool SortChildsByCaption
		{
			get
			{
				IServerProxy serverProxy = Services.GetService<IServerProxy>();
				ISystemParametersService systemParameters = serverProxy.GetService<ISystemParametersService>();
				SortByField sortByField = (SortByField)systemParameters.GetNavigationTreeSortByField();

				return sortByField == SortByField.Caption;
			}
		}

		#endregion
	}
}
