/*
 * Presents the folder node under an access point that groups its assigned inputs, and loads those
 * inputs as leaf child nodes. The folder's node id is the access point id: it drives the child
 * count, lists the children and is passed to the add dialog. Adding takes two steps.
 * ShowModalAddingView opens the add presenter and records the new row id in LastAddedRowId, then
 * AddChildNodeAndSelectIt reads that row back to build the child's node data. Construction also
 * binds the assign command, whose reported state comes from AssignInputCommandState, and child
 * sorting follows a system parameter read from the server.
 */
using System;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class AccessPointInputsTreeNodeViewPresenter : RootTreeNodeViewPresenter<Application.Views.TreeView.IAccessPointInputsTreeNodeView>, IAccessPointInputsTreeNodeViewPresenter, Dratara.Racs.Application.Views.TreeView.IAccessPointInputsTreeNodeViewEvents
	{
		#region Constants
		/// <summary>
		/// Folder and child nodes all use this one key, which matches the only image registered in
		/// _usedNodeImages.
		/// </summary>
		protected const string ACCESS_POINT_INPUTS_IMAGE_KEY = "input";
		#endregion

		#region Variables
		private readonly TreeNodeImage[] _usedNodeImages;

		/// <summary>
		/// Set by AddDialogResultCallback and read by ShowModalAddingView after ShowDialog returns;
		/// a dialog that never calls back leaves the previous result in place.
		/// </summary>
		AddViewDialogResult _modalAddingViewResult;
		#endregion

		#region Constructor
		public AccessPointInputsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
			: base(services, viewRunParameters)
		{
			// Sets the initial value that the state-query handler will report once the command is
			// bound.
			InitCommandStates();
			BindCommands();

			_usedNodeImages = new[]
                              {
                                  new TreeNodeImage
                                  {
                                      Image = GetSystemImageService().GetRasterSystemObjectImage(1049),
                                      Key = ACCESS_POINT_INPUTS_IMAGE_KEY
                                  }
                              };
		}
		#endregion

		#region Command Methods
		private void InitCommandStates()
		{
			AssignInputCommandState = CommandState.ExecuteOrNavigate;
		}

		/// <summary>
		/// Registers the execute and state-query handlers for the command fetched from the command
		/// manager, and also adds that command to the command source adapter.
		/// </summary>
		private void BindCommands()
		{
			var commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
			var assignInputCommand = commandManager.GetCommand(1039);
			CommandTargetBindings.AddBinding(assignInputCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
			CommandSourceAdapter.AddBinding(assignInputCommand);
		}

		/// <summary>
		/// Marks the command handled and performs no further action itself.
		/// </summary>
		private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Answers every state query from AssignInputCommandState, so assigning that property
		/// changes what the command reports on the next query.
		/// </summary>
		private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
		{
			e.CommandState = AssignInputCommandState;
			e.Handled = true;
		}
		#endregion

		#region IBaseTreeNodeViewPresenter Members
		/// <summary>
		/// A null input list counts as zero children, and the caption is the localized plural name
		/// rather than data from the access point. ParentIdentity and Entity are left unset. The
		/// service lookups sit outside the try; an exception inside it is stored and reported as
		/// UnknownError.
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var proxyServer = Services.GetService<IServerProxy>();
			var accessPointService = proxyServer.GetService<IAccessPointProxyService>();
			try
			{
				var accessPointId = (int)View.GetNodeId();
				var accessPointInputs = accessPointService.GetAccessPointInputs(accessPointId);

				NodeData = new TreeNodeData
				{
                    Caption = SystemObjectNames.InputPlural,
                    ChildNodesCount = accessPointInputs == null ? 0 : accessPointInputs.Count,
                    Id = accessPointId,
                    ImageKey = ACCESS_POINT_INPUTS_IMAGE_KEY,
                    ViewType = typeof (Application.Views.TreeView.IAccessPointInputsTreeNodeView)
				};

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception exception)
			{
				LastException = exception;
				return GetDataFromDatasourceResult.UnknownError;
			}
		}

		/// <summary>
		/// Passes the access point id to the add presenter. This relies on ShowDialog invoking the
		/// callback before it returns. LastAddedRowId is taken from AddedRowId only on Success, and
		/// AddChildNodeAndSelectIt then reads it.
		/// </summary>
		public override AddViewDialogResult ShowModalAddingView()
		{
			var accessPointId = (int)View.GetNodeId();
			var viewPresenterManager = Services.GetService<IViewPresenterManager>();
			var accessPointAddView = (IAccessPointInputAddViewPresenter)viewPresenterManager.CreatePresenterInstance<IAccessPointInputAddViewPresenter>();
			accessPointAddView.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = accessPointId});

			if (_modalAddingViewResult == AddViewDialogResult.Success)
			{
				LastAddedRowId = accessPointAddView.AddedRowId;
			}
			return _modalAddingViewResult;
		}

		private void AddDialogResultCallback(object result)
		{
			_modalAddingViewResult = (AddViewDialogResult)result;
		}

		/// <summary>
		/// Builds the child's data from the LastAddedRowId row using the single-input view type,
		/// then hands it to the base add-and-select. If anything throws first, the exception is
		/// stored and the base call is skipped.
		/// </summary>
		public override void AddChildNodeAndSelectIt()
		{
			var proxyServer = Services.GetService<IServerProxy>();
			var accessPointService = proxyServer.GetService<IAccessPointProxyService>();
			try
			{
				var accessPointsInput = accessPointService.GetAccessPointInputById(LastAddedRowId);

				NodeData = new TreeNodeData
					{
						Caption = GetChildNodeCaption(accessPointsInput),
						ChildNodesCount = 0,
						Id = accessPointsInput.ID,
						ImageKey = ACCESS_POINT_INPUTS_IMAGE_KEY,
						ViewType = typeof(Application.Views.TreeView.IAccessPointInputTreeNodeView),
                        Entity = accessPointsInput.Input
					};
				base.AddChildNodeAndSelectIt();
			}
			catch (Exception exception)
			{
				LastException = exception;
			}
		}
		#endregion

		#region ITreeNodeViewPresenter Members
		public override void ShowDocumentView() { }

		/// <summary>
		/// Turns each assigned input into a leaf node whose parent is this access point. For
		/// example, three inputs returned by the service give a three-element ChildNodesData array
		/// in the same order.
		/// </summary>
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			var proxyServer = Services.GetService<IServerProxy>();
			var accessPointService = proxyServer.GetService<IAccessPointProxyService>();
			try
			{
				var accessPointId = (int)View.GetNodeId();
				var accessPointInputs = accessPointService.GetAccessPointInputs(accessPointId).ToList();

				ChildNodesData = accessPointInputs.ConvertAll(accessPointInput =>
					new TreeNodeData
					{
						Caption = GetChildNodeCaption(accessPointInput),
						ChildNodesCount = 0,
						Id = accessPointInput.ID,
						ImageKey = ACCESS_POINT_INPUTS_IMAGE_KEY,
						ViewType = typeof(Application.Views.TreeView.IAccessPointInputTreeNodeView),
						ParentIdentity = accessPointId,
                        Entity = accessPointInput.Input
					}).ToArray();

				return GetDataFromDatasourceResult.Success;
			}
			catch (Exception exception)
			{
				LastException = exception;
				return GetDataFromDatasourceResult.UnknownError;
			}
		}

		/// <summary>
		/// Uses the same formula as the single input presenter's caption, so a child's text matches
		/// whether it was loaded here or refreshed by its own node.
		/// </summary>
		protected virtual string GetChildNodeCaption(AccessPointInput accessPointInput)
		{
			return accessPointInput.Input.Name.PrefixWith(accessPointInput.InputID);
		}
		#endregion

		#region RootTreeNodeViewPresenter Members
		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}
		#endregion

		#region IRootTreeNodeViewPresenter Members
		/// <summary>
		/// Hides the base View with the typed interface. The getter casts, so a base view of
		/// another type throws InvalidCastException.
		/// </summary>
		public new Application.Views.TreeView.IAccessPointInputsTreeNodeView View
		{
			get { return (Application.Views.TreeView.IAccessPointInputsTreeNodeView)base.View; }
			set { base.View = (Dratara.Application.Views.TreeView.Core.TreeNode.IRootTreeNodeView) value; }
		}

		/// <summary>
		/// Runs CurrentState.UpdateViewFromDatasource before returning NodeData, so the caller gets
		/// whatever that refresh leaves in place.
		/// </summary>
		public TreeNodeData GetNodeData()
		{
			CurrentState.UpdateViewFromDatasource();
			return NodeData;
		}
		#endregion

		#region ISystemObject Members
		public override short SystemObjectCode
		{
			get { return 1031; }
		}
		#endregion

		#region IAccessPointInputsTreeNodeViewPresenterCommandStates Members
		/// <summary>
		/// Starts as ExecuteOrNavigate from InitCommandStates and is read by
		/// AssignCommandStateQueryHandler on every query.
		/// </summary>
		public CommandState AssignInputCommandState { get; set; }
		#endregion

        #region Protected Members
        /// <summary>
        /// Asks the server for the navigation tree sort field on every read, so a changed parameter
        /// applies without recreating the presenter. It is true only when the field is
        /// SortByField.Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var proxyServer = Services.GetService<IServerProxy>();
                var systemParametersService = proxyServer.GetService<ISystemParametersService>();
                var sortBy = systemParametersService.GetNavigationTreeSortByField();
                return sortBy == SortByField.Name;
            }
        }
        #endregion
    }
}
