/*
 * Builds one controller's Galaxy virtual terminals folder node and its child nodes, using the node
 * id as the controller id and reading terminals from the alarm system virtual terminal proxy
 * service. GetNodeDataFromDatasource fills NodeData with the folder's caption and a server-side
 * count. GetChildNodesDataFromDatasource turns each terminal into child data through
 * CreateTerminalNodeData. To add a terminal, ShowModalAddingView runs the add dialog presenter and
 * keeps the new row id in LastAddedRowId, which AddChildNodeAndSelectIt then reads back from the
 * server. Failures inside the data methods are stored in LastException instead of being thrown.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Tree folder listing the Galaxy virtual terminals of one controller (the node id is the
    /// controller id); new terminals are added to that controller.
    /// </summary>
    public class RootGalaxyVirtualTerminalsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootGalaxyVirtualTerminalsTreeNodeView>, IRootGalaxyVirtualTerminalsTreeNodeViewPresenter
    {
        protected const string GALAXY_TERMINAL_FOLDER_IMAGE_KEY = "alarm_system_terminal";

        /// <summary>
        /// One image, loaded at construction and returned as is by GetUsedNodeImages; the folder
        /// and every terminal child both use its key.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by the dialog callback in ShowModalAddingView and read right after ShowDialog
        /// returns; it keeps its value from one call to the next.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        public RootGalaxyVirtualTerminalsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // The image is loaded once per presenter from the system image service, using the same
            // number that SystemObjectCode returns, and cast to Image.
            _usedNodeImages = new[]
            {
                new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(2114), Key = GALAXY_TERMINAL_FOLDER_IMAGE_KEY }
            };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The service is fetched before the try, so a failure here reaches the caller instead
            // of being stored in LastException.
            var service = Services.GetService<IServerProxy>().GetService<IAlarmSystemVirtualTerminalProxyService>();
            try
            {
                var controllerId = (int)View.GetNodeId();
                // ChildNodesCount comes from a separate Count call rather than from the loaded
                // children, so the folder can show a count before its children are listed.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.GalaxyVirtualTerminalPlural,
                    ChildNodesCount = service.Count<GalaxyVirtualTerminal>(controllerId),
                    Id = controllerId,
                    ImageKey = GALAXY_TERMINAL_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootGalaxyVirtualTerminalsTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var service = Services.GetService<IServerProxy>().GetService<IAlarmSystemVirtualTerminalProxyService>();
            try
            {
                // Each terminal of the controller becomes one child; an empty result gives an
                // empty array and still returns Success.
                ChildNodesData = service.GetByControllerId<GalaxyVirtualTerminal>((int)View.GetNodeId())
                    .Select(CreateTerminalNodeData).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Used both by the child listing and by AddChildNodeAndSelectIt, so a newly added terminal
        /// gets the same caption, image and view type as the loaded ones; each terminal node
        /// reports a fixed three children without asking the server.
        /// </summary>
        private TreeNodeData CreateTerminalNodeData(VirtualTerminal terminal)
        {
            return new TreeNodeData
            {
                Caption = terminal.Name.PrefixWith(terminal.ID),
                ChildNodesCount = 3,
                Id = terminal.ID,
                ImageKey = GALAXY_TERMINAL_FOLDER_IMAGE_KEY,
                ViewType = typeof(IGalaxyVirtualTerminalTreeNodeView)
            };
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IGalaxyVirtualTerminalAddViewPresenter>();
            // The dialog receives this folder's node id as AddViewParameters.Id, so the new
            // terminal is created under that controller.
            presenter.ShowDialog(result => _modalAddingViewResult = (AddViewDialogResult)result, new AddViewParameters { Id = (int)View.GetNodeId() });
            // Only a Success result copies the new row id; any other result leaves LastAddedRowId
            // unchanged.
            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = presenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var service = Services.GetService<IServerProxy>().GetService<IAlarmSystemVirtualTerminalProxyService>();
            try
            {
                // Reads back the row named by LastAddedRowId, so a successful ShowModalAddingView
                // must come first; the new terminal's data replaces NodeData before the base call
                // runs.
                NodeData = CreateTerminalNodeData(service.GetListItemById(LastAddedRowId));
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                // If the lookup throws, the base call is skipped and the method still returns
                // normally, with the error only recorded.
                LastException = e;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View behind the node's own interface; the getter casts base.View, so it
        /// throws InvalidCastException if a view of another type was set through the base.
        /// </summary>
        public new IRootGalaxyVirtualTerminalsTreeNodeView View
        {
            get { return (IRootGalaxyVirtualTerminalsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state rather than calling the datasource method
            // directly, then returns whatever NodeData holds afterwards.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // Reloads NodeData without involving the state and ignores the result code; on Error,
            // NodeData keeps its previous value.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            // Same number as the one passed to the image service in the constructor.
            get { return 2114; }
        }
    }
}
