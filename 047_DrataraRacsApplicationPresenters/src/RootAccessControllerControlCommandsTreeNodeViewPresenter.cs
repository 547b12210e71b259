/*
 * Presents a tree node that stands for the control commands of one access controller, and uses the
 * node's own id as that controller's id. Node data and child data come from the access controller
 * proxy service, reached through the server proxy. Load failures are stored in LastException and
 * reported as an Error result rather than thrown. Adding a command opens a modal add dialog, and
 * AddChildNodeAndSelectIt then builds the new child from LastAddedRowId. The controller name
 * cached while loading node data is reused in the document view caption, so that caption depends
 * on node data having been loaded first.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Linq;
using System.Drawing;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootAccessControllerControlCommandsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAccessControllerControlCommandsTreeNodeView>,
		IRootAccessControllerControlCommandsTreeNodeViewPresenter, IRootAccessControllerControlCommandsTreeNodeViewEvents
    {
	    /// <summary>
	    /// Node data refers to the entries of _usedNodeImages by these keys.
	    /// </summary>
	    private const string CONTROL_COMMAND_FOLDER_IMAGE_KEY = "control_command";
	    private const string CONTROL_COMMAND_IMAGE_KEY = "control_command";

	    /// <summary>
	    /// Set by GetNodeDataFromDatasource and read by ShowDocumentView for its caption. It stays
	    /// null until node data has loaded.
	    /// </summary>
	    private string _accessControllerName;
		private readonly TreeNodeImage[] _usedNodeImages;
		
	    public RootAccessControllerControlCommandsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) :
			base(services, viewRunParameters)
		{
	        // Built once per presenter, and GetUsedNodeImages returns this same array. Both
	        // entries request the raster image for the same code that SystemObjectCode returns.
	        _usedNodeImages = new TreeNodeImage[]
	        {
				new TreeNodeImage
					{
						Image = GetSystemImageService().GetRasterSystemObjectImage(1082),
						Key = CONTROL_COMMAND_FOLDER_IMAGE_KEY
					},
				new TreeNodeImage
				    {
						Image = GetSystemImageService().GetRasterSystemObjectImage(1082),
					    Key = CONTROL_COMMAND_IMAGE_KEY
				    }
			};
		}

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var proxyService = proxy.GetService<IAccessControllerProxyService>();
            
            try
            {
	            // The node id is used as the access controller id for both lookups below.
	            var entityId = (int) View.GetNodeId();
                
	            var entity = proxyService.GetById(entityId);
	            // Cached here so the document view caption can show the controller name without
	            // another lookup.
	            _accessControllerName = entity.Name;
                
                var controlCommands = proxyService.GetControlCommandsByControllerId(entityId);
                
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.ControlCommandPlural,
                    ChildNodesCount = controlCommands == null ? 0 : controlCommands.Count,
                    Id = entityId,
                    ImageKey = CONTROL_COMMAND_FOLDER_IMAGE_KEY,
                    ViewType = typeof (IRootAccessControllerControlCommandsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                // The error is recorded rather than rethrown, so the caller must inspect
                // LastException after an Error result.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }
		
		public override AddViewDialogResult ShowModalAddingView()
		{
			var parentId = (int) View.GetNodeId();
			var viewPresenterManager = Services.GetService<IViewPresenterManager>();

			// A fresh add presenter is created on every call, with no run parameters.
			var addItemPresenter = viewPresenterManager.CreatePresenterInstance<IControlCommandAddViewPresenter>(null);

			// The parent controller id is passed so the new command belongs to this controller.
			addItemPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters {Id = parentId});

			// This reads the field that AddDialogResultCallback sets, so it relies on ShowDialog
			// having invoked the callback before returning. The new row id is recorded only when
			// the result is Ok.
			if (_modalAddingViewResult == AddViewDialogResult.Ok)
				LastAddedRowId = addItemPresenter.AddedRowId;
			return _modalAddingViewResult;
		}

		private AddViewDialogResult _modalAddingViewResult;

		private void AddDialogResultCallback(object result)
		{
			_modalAddingViewResult = (AddViewDialogResult) result;
		}

		public override void AddChildNodeAndSelectIt()
		{
			var proxy = Services.GetService<IServerProxy>();
            var proxyService = proxy.GetService<IAccessControllerProxyService>();
			// Fetches the command stored by the last successful ShowModalAddingView through
			// LastAddedRowId.
			var entity = proxyService.GetControlCommandById(LastAddedRowId);
			try
			{
				NodeData = new TreeNodeData
				{
					Caption = entity.Name.PrefixWith(entity.ID),
					ChildNodesCount = 0,
					Id = entity.ID,
					ImageKey = CONTROL_COMMAND_IMAGE_KEY,
					ViewType = typeof (IControlCommandTreeNodeView),
					ParentIdentity = entity.AccessControllerID ?? 0
				};
				// When the base method runs, NodeData describes the new child rather than this
				// folder node.
				base.AddChildNodeAndSelectIt();
			}
			catch (Exception ex)
			{
				LastException = ex;
			}
		}

		public override void ShowDocumentView()
		{
			var viewId = (int) View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // Looks up an existing presenter under a key such as "7_ControlCommands" for
            // controller 7 and creates one only when none exists. Repeated opens for the same
            // controller therefore reach the same key.
            var masterDetailsPresenter = viewPresenterManager.GetPresenterInstance<IControlCommandMasterDetailsViewPresenter>("{0}_ControlCommands".FormatWith(viewId)) ??
                viewPresenterManager.CreatePresenterInstance<IControlCommandMasterDetailsViewPresenter>("{0}_ControlCommands".FormatWith(viewId));
		    masterDetailsPresenter.ShowView(ShowMode.New, new MasterDetailsViewParameters
				{
					ParametersType = MasterDetailsViewParametersType.MasterId,
					Id = viewId,
					Caption = "{0}_{1}".FormatWith(_accessControllerName, SystemObjectNames.ControlCommandPlural)
				});
		}

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var proxyService = proxy.GetService<IAccessControllerProxyService>();
            
            try
            {
	            var controllerId = (int) View.GetNodeId();
                
                // The command list is copied into a List so that ConvertAll can map it.
                var controlCommands = proxyService.GetControlCommandsByControllerId(controllerId).ToList();

                // Each command becomes a leaf node with zero children, captioned by its name
                // prefixed with its id.
                ChildNodesData = controlCommands.ConvertAll(controlCommand => new TreeNodeData
                {
					Caption = controlCommand.Name.PrefixWith(controlCommand.ID),
                    ChildNodesCount = 0,
                    Id = controlCommand.ID,
                    ImageKey = CONTROL_COMMAND_IMAGE_KEY,
                    ViewType = typeof (IControlCommandTreeNodeView),
					ParentIdentity = controlCommand.AccessControllerID ?? 0
                }).ToArray();

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

		#region IRootAccessControllerControlCommandsTreeNodeViewPresenter Members

        public new IRootAccessControllerControlCommandsTreeNodeView View
        {
            // The cast assumes the base view was assigned through this typed property or is of
            // this interface.
            get { return (IRootAccessControllerControlCommandsTreeNodeView)base.View; }
            set { base.View = value; }
        }

		public TreeNodeData GetNodeData()
		{
            // Asks the current state to update the view from the data source before returning
            // NodeData.
            CurrentState.UpdateViewFromDatasource();
			return NodeData;
		}

	    public override short SystemObjectCode
	    {
			get { return 1082; }
	    }

        protected override bool SortChildsByCaption
        {
            get
            {
				// Re-read from the system parameters service on every access. The result is true
				// only when the configured sort field is Name.
				var proxy = Services.GetService<IServerProxy>();
				var systemParametersService = proxy.GetService<ISystemParametersService>();

				SortByField field = systemParametersService.GetNavigationTreeSortByField();

				return (field == SortByField.Name ? true : false);
            }
        }

		#endregion

	}
}
