/*
 * Presents the group node that lists every output assigned to one access zone; its node id is the
 * access zone id. It builds its own node from the count of assigned outputs and its children from
 * the full list, each child captioned from the output name and id and typed as an access zone
 * output leaf. Adding goes through a modal add presenter whose callback stores the result. The new
 * assignment's id, held in LastAddedRowId, then drives construction of the child node. The
 * assign-output command is bound in the constructor, and its state queries are answered from a
 * stored property.
 */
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
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessZoneOutputsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAccessZoneOutputsTreeNodeView>,
        IAccessZoneOutputsTreeNodeViewPresenter, IAccessZoneOutputsTreeNodeViewEvents
    {
        /// <summary>
        /// Matches the key the child nodes carry, linking them to the single image built in the
        /// constructor.
        /// </summary>
        protected const string ACCESS_ZONE_OUTPUT_IMAGE_KEY = "output";

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Set by AddDialogResultCallback during ShowDialog and read right after it; it holds its
        /// previous value if the callback is not invoked.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        public AccessZoneOutputsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The command state is set to Enabled before the command is bound, so the first state
            // query already answers Enabled.
            InitCommandStates();
            BindCommands();
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.OUTPUT_CODE),
                    Key = ACCESS_ZONE_OUTPUT_IMAGE_KEY
                }
            };
        }

        private void InitCommandStates()
        {
            AssignOutputCommandState = CommandState.Enabled;
        }

        /// <summary>
        /// Registers this presenter's handlers for the assign-output command and adds the command
        /// to the source adapter.
        /// </summary>
        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            ICommand assignOutputCommand = commandManager.GetCommand(CommandCodes.ASSIGN_OUTPUT_CODE);
            CommandTargetBindings.AddBinding(assignOutputCommand, AssignCommandExecuteHandler,
                AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignOutputCommand);
        }

        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Answers state queries from AssignOutputCommandState, so changing that property changes
        /// what the next query reports.
        /// </summary>
        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignOutputCommandState;
            e.Handled = true;
        }

        #region IRootTreeNodeViewPresenter Members

        /// <summary>
        /// Builds only this node. The caption is the plural output name, and ChildNodesCount is the
        /// number of assigned outputs, or 0 when the service returns null; a zone with three
        /// outputs gets a count of 3. Errors are stored and give Failed.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy proxy = Services.GetService<IServerProxy>();
            var accessZonesProxyService = proxy.GetService<IAccessZoneProxyService>();
            try
            {
                int accesZoneId = (int) View.GetNodeId();
                IList<AccessZoneOutput> accessZoneOutputs = accessZonesProxyService.GetAccessZoneOutputs(accesZoneId);
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.OutputPlural,
                    ChildNodesCount = accessZoneOutputs == null ? 0 : accessZoneOutputs.Count,
                    Id = accesZoneId,
                    ImageKey = ACCESS_ZONE_OUTPUT_IMAGE_KEY,
                    ViewType = typeof(IAccessZoneOutputsTreeNodeView)
                };
                return GetDataFromDatasourceResult.Succeeded;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }




        /// <summary>
        /// The node id here is the access zone id, passed to the add dialog as its parameter. The
        /// added row id is copied only when the dialog is confirmed, and AddChildNodeAndSelectIt
        /// depends on it.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            int accessZoneId = (int) View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessZoneOutputAddViewPresenter presenter =
                viewPresenterManager.CreatePresenterInstance<IAccessZoneOutputAddViewPresenter>(null);
            presenter.ShowDialog(
                result => AddDialogResultCallback(result),
                new AddViewParameters {Id = accessZoneId});
            if (_modalAddingViewResult == AddViewDialogResult.Confirmed)
            {
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        /// <summary>
        /// Loads the assignment by LastAddedRowId, so it must follow a confirmed
        /// ShowModalAddingView. It then hands NodeData to the base class to insert and select; an
        /// exception skips the base call.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy proxy = Services.GetService<IServerProxy>();
            var accessZonesProxyService = proxy.GetService<IAccessZoneProxyService>();
            try
            {
                var accessZoneOutput = accessZonesProxyService.GetAccessZoneOutputById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = GetChildNodeCaption(accessZoneOutput),
                    ChildNodesCount = 0,
                    Id = accessZoneOutput.ID,
                    ImageKey = ACCESS_ZONE_OUTPUT_IMAGE_KEY,
                    ViewType = typeof(IAccessZoneOutputTreeNodeView),
                    Entity = accessZoneOutput.Output
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
        }

        /// <summary>
        /// Loads all assignments of the zone and maps each one to a leaf node whose ParentIdentity
        /// is the zone id. A null list makes ToList throw, which is caught and reported as Failed.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy proxy = Services.GetService<IServerProxy>();
            var accessZonesProxyService = proxy.GetService<IAccessZoneProxyService>();
            try
            {
                int accessZoneId = (int) View.GetNodeId();
                var accessZoneOutputs = accessZonesProxyService.GetAccessZoneOutputs(accessZoneId).ToList();
                ChildNodesData =
                    accessZoneOutputs.ConvertAll(
                        accessZoneOutput => new TreeNodeData
                        {
                            Caption = GetChildNodeCaption(accessZoneOutput),
                            ChildNodesCount = 0,
                            Id = accessZoneOutput.ID,
                            ImageKey = ACCESS_ZONE_OUTPUT_IMAGE_KEY,
                            ViewType = typeof(IAccessZoneOutputTreeNodeView),
                            ParentIdentity = accessZoneId,
                            Entity = accessZoneOutput.Output
                        }).ToArray();
                return GetDataFromDatasourceResult.Succeeded;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        /// <summary>
        /// Virtual; the default caption is the output name passed through PrefixWith with the
        /// OutputID, the same form the leaf presenter uses.
        /// </summary>
        protected virtual string GetChildNodeCaption(AccessZoneOutput accessZoneOutput)
        {
            return accessZoneOutput.Output.Name.PrefixWith(accessZoneOutput.OutputID);
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region IAccessZonesTreeNodeViewPresenter Members

        public IAccessZoneOutputsTreeNodeView View
        {
            get { return (IAccessZoneOutputsTreeNodeView) base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #region ISystemObject Members

        public override short SystemObjectCode
        {
            get { return SystemObjectCodes.ACCESS_ZONE_OUTPUT_CODE; }
        }

        #endregion


        #region IAccessZoneOutputTreeNodeViewPresenterCommandStates Members

        /// <summary>
        /// Backs the state reported by AssignCommandStateQueryHandler; the constructor initialises
        /// it to Enabled.
        /// </summary>
        public CommandState AssignOutputCommandState { get; set; }

        #endregion

        /// <summary>
        /// Read on each access, this asks the server for the navigation tree sort setting. Children
        /// are sorted by caption only when the setting is Name, and a failing server call
        /// propagates because nothing here catches it.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy proxy = Services.GetService<IServerProxy>();
                var systemParametersService = proxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Name;
            }
        }
    }
}
