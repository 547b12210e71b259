/*
 * Presents the group node under an access point that holds its assigned outputs. The node id is
 * the access point id, and the child count and child nodes come from that access point's outputs.
 * Each child is built to be shown by an IAccessPointOutputTreeNodeView. The constructor enables
 * and binds one command, whose handlers only mark it handled and report AssignOutputCommandState.
 * Adding opens a modal add presenter whose result arrives through a callback into a field. On
 * success the new row id goes to LastAddedRowId, which AddChildNodeAndSelectIt then loads and
 * inserts. Failures are stored in LastException and returned as result values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using System.Drawing;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Application.Commands.System;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class AccessPointOutputsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAccessPointOutputsTreeNodeView>,
	                                                       IAccessPointOutputsTreeNodeViewPresenter, IAccessPointOutputsTreeNodeViewEvents
	{
		/// <summary>
		/// Shared by the group node, every child node it builds and the single entry in
		/// _usedNodeImages, so all of them resolve to the same image.
		/// </summary>
		protected const string ACCESS_POINT_OUTPUT_IMAGE_KEY = "output";

		private readonly TreeNodeImage[] _usedNodeImages;
		/// <summary>
		/// Written only by AddDialogResultCallback and read right after ShowDialog returns in
		/// ShowModalAddingView.
		/// </summary>
		private AddViewDialogResult _modalAddingViewResult;

		public AccessPointOutputsTreeNodeViewPresenter( IServiceProvider services , string viewRunParameters )
			: base( services , viewRunParameters )
		{
			// The command state is set before the bindings are made, so a state query that arrives
			// as soon as the binding exists already reports Enabled.
			InitCommandStates();
			BindCommands();

			_usedNodeImages = new[]
			                  {
			                  	new TreeNodeImage
			                  	{
			                  		Image = GetSystemImageService().GetRasterSystemObjectImage( ( short )1050 ) ,
			                  		Key = ACCESS_POINT_OUTPUT_IMAGE_KEY
			                  	}
			                  };
		}

		private void InitCommandStates()
		{
			AssignOutputCommandState = CommandState.Enabled;
		}

		private void BindCommands()
		{
			var commandManager = Services.GetService<ICommandManager>();
			var commands = commandManager.GetCommand( ( short )1040 );

			// The execute handler and the state query handler are both registered for the one
			// command fetched by code.
			CommandTargetBindings.AddBinding( commands , AssignCommandExecuteHandler , AssignCommandStateQueryHandler );
			CommandSourceAdapter.AddBinding( commands );
		}

		private void AssignCommandExecuteHandler( object sender , CommandExecuteEventArgs e )
		{
			// Only marks the command as handled, so it goes no further.
			e.Handled = true;
		}

		private void AssignCommandStateQueryHandler( object sender , CommandStateEventArgs e )
		{
			// Reports whatever AssignOutputCommandState currently holds, so setting that property
			// changes the command state on the next query.
			e.CommandState = AssignOutputCommandState;
			e.Handled = true;
		}

		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();

			try
			{
				var accessPointId = ( int )View.GetNodeId();
				IList<AccessPointOutput> accessPointOutputs = accessPointProxyService.GetAccessPointOutputs( accessPointId );

				NodeData = new TreeNodeData
				           {
				           	Caption = SystemObjectNames.OutputPlural ,
				           	ChildNodesCount = ( accessPointOutputs == null ) ? 0 : accessPointOutputs.Count ,
				           	Id = accessPointId ,
				           	ImageKey = ACCESS_POINT_OUTPUT_IMAGE_KEY ,
				           	ViewType = typeof ( IAccessPointOutputsTreeNodeView )
				           };

				return GetDataFromDatasourceResult.Successfull;
			}
			catch ( Exception exc )
			{
				LastException = exc;
				return GetDataFromDatasourceResult.Error;
			}
		}

		public override AddViewDialogResult ShowModalAddingView()
		{
			// This is the group node's id, which GetNodeDataFromDatasource treats as the access
			// point id, and it is passed to the add dialog as AddViewParameters.Id.
			var accessPointOutputId = ( int )View.GetNodeId();
			var presenterManager = Services.GetService<IViewPresenterManager>();
			var accessPointOutpputAddViewPresenter = presenterManager
				.CreatePresenterInstance<IAccessPointOutputAddViewPresenter>();

			accessPointOutpputAddViewPresenter.ShowDialog( AddDialogResultCallback ,
			                                        new AddViewParameters { Id = accessPointOutputId } , null );
			// The result comes in through AddDialogResultCallback during ShowDialog. Only on
			// success is the new row id copied from the add presenter, for AddChildNodeAndSelectIt
			// to read.
			if ( _modalAddingViewResult == AddViewDialogResult.Successfull )
			{
				LastAddedRowId = accessPointOutpputAddViewPresenter.AddedRowId;
			}
			return _modalAddingViewResult;
		}

		private void AddDialogResultCallback( object result )
		{
			_modalAddingViewResult = ( AddViewDialogResult )result;
		}

		public override void AddChildNodeAndSelectIt()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();

			try
			{
				// If no output has this id, reading its ID throws. The exception is caught into
				// LastException and the base call is skipped, so no child node is added.
				var accessPointOutput = accessPointProxyService.GetAccessPointOutputById( LastAddedRowId );

				NodeData = new TreeNodeData
				           {
				           	Caption = GetChildNodeCaption( accessPointOutput ) ,
				           	ChildNodesCount = 0 ,
				           	Id = accessPointOutput.ID ,
				           	ImageKey = ACCESS_POINT_OUTPUT_IMAGE_KEY ,
				           	ViewType = typeof ( IAccessPointOutputTreeNodeView ) ,
				           	Entity = accessPointOutput.Output
				           };

				base.AddChildNodeAndSelectIt();
			}
			catch ( Exception exc )
			{
				LastException = exc;
			}
		}

		public override void ShowDocumentView()
		{
		}

		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
		{
			var serverProxy = Services.GetService<IServerProxy>();
			var accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();
			try
			{
				var accessPointId = ( int )View.GetNodeId();
				// ToList materialises the service result for ConvertAll. A null result makes
				// ToList throw, which the catch turns into Error.
				List<AccessPointOutput> accessPointOutputs =
					accessPointProxyService.GetAccessPointOutputs( accessPointId ).ToList();

				// Each output becomes one child node with no children of its own. ParentIdentity
				// is the access point id and Entity is the linked Output.
				ChildNodesData = accessPointOutputs.ConvertAll( accessPointOutput => new TreeNodeData
				                                                                     {
				                                                                     	Caption = GetChildNodeCaption( accessPointOutput ) ,
				                                                                     	ChildNodesCount = 0 ,
				                                                                     	Id = accessPointOutput.ID ,
				                                                                     	ImageKey = ACCESS_POINT_OUTPUT_IMAGE_KEY ,
				                                                                     	ViewType = typeof ( IAccessPointOutputTreeNodeView ) ,
				                                                                     	ParentIdentity = accessPointId ,
				                                                                     	Entity = accessPointOutput.Output
				                                                                     } )
				                  .ToArray();
				return GetDataFromDatasourceResult.Successfull;
			}
			catch ( Exception exc )
			{
				LastException = exc;
				return GetDataFromDatasourceResult.Error;
			}
		}

		protected virtual string GetChildNodeCaption( AccessPointOutput accessPointOutput )
		{
			// Same caption rule as the single-output presenter, namely the output name combined
			// with OutputID through PrefixWith. It is virtual so subclasses can change it.
			return accessPointOutput.Output.Name.PrefixWith( accessPointOutput.OutputID );
		}


		public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		#region IAccessPointOutputsTreeNodeViewPresenter Members

		/// <summary>
		/// Hides the base View with the typed interface. The getter casts base.View and the setter
		/// passes through to it.
		/// </summary>
		public new IAccessPointOutputsTreeNodeView View
		{
			get { return ( IAccessPointOutputsTreeNodeView )base.View; }
			set { base.View = value; }
		}

		public TreeNodeData GetNodeData()
		{
			// The current state refreshes before NodeData is returned.
			CurrentState.UpdateViewFromDatasource();
			return NodeData;
		}

		public override short SystemObjectCode
		{
			get { return 1031; }
		}

		#endregion

		#region IAccessPointOutputsTreeNodeViewPresenterCommandStates Members

		/// <summary>
		/// Set to Enabled in the constructor and read by AssignCommandStateQueryHandler each time
		/// the command state is queried.
		/// </summary>
		public CommandState AssignOutputCommandState { get; set; }

		#endregion


		protected override bool SortChildsByCaption
		{
			// The system parameter is fetched from the server on every read and is not cached.
			// Children are sorted by caption only when the configured field is SortByField.Name.
			get
			{
				var serverProxy = Services.GetService<IServerProxy>();
				var systemParametersService = serverProxy.GetService<ISystemParametersService>();
				SortByField sortBy =  systemParametersService.GetNavigationTreeSortByField();
				return sortBy == SortByField.Name;
			}
		}
	}
}
